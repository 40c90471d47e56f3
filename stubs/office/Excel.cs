// Stand-in for Microsoft Office Excel's interop (Microsoft.Office.Interop.Excel): Excel is not on this
// machine. Only the members that fileconvert calls; an .xlsx is read through DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlUnicodeText = 42
    }

    public class Application
    {
        public bool Visible;
        public bool DisplayAlerts = true;
        public Workbooks Workbooks;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;

        public Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// Throws for a file that is not an Excel workbook (.xls, a broken file), as Excel does.
        /// </summary>
        public Workbook Open(string Filename, params object[] options)
        {
            Workbook book = new Workbook(application);
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(Filename, false))
            {
                WorkbookPart part = doc.WorkbookPart;
                SharedStringTable strings = part.SharedStringTablePart == null ? null : part.SharedStringTablePart.SharedStringTable;
                foreach (Sheet sheet in part.Workbook.Sheets.Elements<Sheet>())
                {
                    Worksheet worksheet = new Worksheet();
                    foreach (Row row in ((WorksheetPart)part.GetPartById(sheet.Id)).Worksheet.Descendants<Row>())
                    {
                        List<string> cells = new List<string>();
                        foreach (Cell cell in row.Elements<Cell>())
                        {
                            // A cell keeps its column: cells left out of the file stay empty between tabs.
                            int column = cell.CellReference == null ? cells.Count
                                : cell.CellReference.Value.TakeWhile(char.IsLetter).Aggregate(0, (n, c) => n * 26 + c - 'A' + 1) - 1;
                            while (cells.Count < column)
                                cells.Add(string.Empty);
                            cells.Add(celltext(cell, strings));
                        }
                        worksheet.rows.Add(string.Join("\t", cells));
                    }
                    book.Worksheets.Add(worksheet);
                }
            }
            return book;
        }

        private static string celltext(Cell cell, SharedStringTable strings)
        {
            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
                return strings.ElementAt(int.Parse(cell.CellValue.Text)).InnerText;
            if (cell.CellValue == null)
                return cell.InnerText;
            return cell.CellValue.Text;
        }
    }

    public class Workbook
    {
        public Application Application;
        public List<Worksheet> Worksheets = new List<Worksheet>();

        public Workbook(Application application)
        {
            Application = application;
        }
    }

    public class Worksheet
    {
        internal List<string> rows = new List<string>();

        /// <summary>
        /// Unicode text: the sheet's rows, cells separated by tabs, in UTF-16.
        /// </summary>
        public void SaveAs(string Filename, object FileFormat, params object[] options)
        {
            File.WriteAllText(Filename, string.Join("\r\n", rows) + "\r\n", Encoding.Unicode);
        }
    }
}
