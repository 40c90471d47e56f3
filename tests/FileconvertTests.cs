/*
 * Tests the conversion job "文件转换". The first test builds a real .docx and a two-sheet .xlsx with
 * the OpenXml SDK, adds a broken .docx, and sets Program.inputlist directly; after the job,
 * Program.inputlist lists the outputs. The second turns a number list into contacts through the
 * template chosen in listBox1 and button3. The third calls the private gettemplate by reflection
 * and compares its result with the shipped template file.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace telv4.Tests
{
    public class FileconvertTests
    {
        [Fact]
        public void WordAndExcelBecomeText()
        {
            string folder = Ui.NewFolder();
            using (WordprocessingDocument doc = WordprocessingDocument.Create(folder + "/a.docx", WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Paragraph(new W.Run(new W.Text("姓名"))), new W.Paragraph(new W.Run(new W.Text("13900000001"))), new W.Paragraph()));
            }
            using (SpreadsheetDocument xls = SpreadsheetDocument.Create(folder + "/b.xlsx", SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart book = xls.AddWorkbookPart();
                book.Workbook = new Workbook(new Sheets());
                // Each sheet has A1 as inline text and C1 as a number, with no B1 cell. The
                // missing cell shows up as an empty field between two tabs in that sheet's output.
                for (uint i = 1; i <= 2; i++)
                {
                    WorksheetPart sheet = book.AddNewPart<WorksheetPart>();
                    sheet.Worksheet = new Worksheet(new SheetData(new Row(
                        new Cell { CellReference = "A1", DataType = CellValues.InlineString, InlineString = new InlineString(new Text("表" + i)) },
                        new Cell { CellReference = "C1", CellValue = new CellValue("1390000000" + i) })));
                    book.Workbook.Sheets.AppendChild(new Sheet { Id = book.GetIdOfPart(sheet), SheetId = i, Name = "S" + i });
                }
            }
            // This is plain text under a .docx name, so opening it fails. The job records the
            // failure in msglist and writes no output for it.
            File.WriteAllText(folder + "/c.docx", "not a document");
            Program.inputlist = folder + "\\a.docx\r\n" + folder + "\\b.xlsx\r\n" + folder + "\\c.docx";
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("文件转换"), form =>
            {
                Ui.Click(form, "button1");
                // The UI thread stays busy past the worker's first pause.
                System.Threading.Thread.Sleep(200);
            });
            string[] outputs = System.Text.RegularExpressions.Regex.Split(Program.inputlist, "\r\n");
            // Outputs are numbered by input position, 1 for a.docx and 2 for b.xlsx, with the
            // sheet number appended to each sheet, so the two sheets give three files in all.
            Assert.Equal(new[] { "文件转换1_word2txt.txt", "文件转换2_excel2txt1.txt", "文件转换2_excel2txt2.txt" }, System.Array.ConvertAll(outputs, Path.GetFileName));
            // The Word output is read in the system code page and the Excel output as UTF-16,
            // matching how each converter writes.
            Assert.Equal("姓名\r\n13900000001\r\n\r\n", File.ReadAllText(outputs[0], Encoding.Default));
            Assert.Equal("表2\t\t13900000002\r\n", File.ReadAllText(outputs[2], Encoding.Unicode));
            Assert.Contains("c.docx]转换失败", Program.msglist);
        }

        [Fact]
        public void NumbersBecomeContactsThroughTheShippedTemplate()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "13900000001\r\n13900000002\r\n");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("文件转换"), form =>
            {
                ((ListBox)Ui.Find(form, "listBox1")).SelectedItem = "通讯录.csv";
                Ui.Click(form, "button3");
            });
            // The template adds a header line and sequential names xm001 and xm002, one for each
            // number. The trailing newline in the input adds no contact.
            Assert.Equal(new[] { "姓名,电话", "xm001,13900000001", "xm002,13900000002" }, Ui.Results()["in1.csv"]);
        }

        [Fact]
        public void AddedTemplateFromASampleExportMatchesTheShippedOne()
        {
            Ui.NewFolder();
            // The sample is a header plus one exported contact. The template derived from it must
            // equal, as text, the file shipped under appfolder/template/convertmobile.
            string template = (string)typeof(fileconvert).GetMethod("gettemplate", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new fileconvert(), new object[] { "姓名,电话\r\nxm001,12345678901\r\n" });
            Assert.Equal(File.ReadAllText(Program.appfolder + "/template/convertmobile/通讯录.csv"), template);
        }
    }
}
