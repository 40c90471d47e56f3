// Stand-in for Microsoft Office Word's interop (Microsoft.Office.Interop.Word): Word is not on this
// machine. Only the members that fileconvert calls; a .docx is read through DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat
    {
        wdFormatText = 2
    }

    public class Application
    {
        public Documents Documents = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        /// <summary>
        /// Throws for a file that is not a Word document (.doc, a broken file), as Word does.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open((string)FileName, false))
            {
                return new Document(doc.MainDocumentPart.Document.Body
                    .Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText).ToList());
            }
        }
    }

    public class Document
    {
        private readonly List<string> paragraphs;

        public Document(List<string> paragraphs)
        {
            this.paragraphs = paragraphs;
        }

        /// <summary>
        /// Plain text, one paragraph a line, in the system's ANSI code page.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            File.WriteAllText((string)FileName, string.Join("\r\n", paragraphs) + "\r\n", System.Text.Encoding.Default);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }
}
