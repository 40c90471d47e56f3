/*
 * Renames the input files to names typed one per line, in input order, and records the resulting
 * paths in Program for later steps.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class filerename : Form
    {
        public filerename()
        {
            InitializeComponent();
            // Fills the box with the current file names, one per line, so the user edits them in
            // place.
            textBox1.Text = string.Join("\r\n", Regex.Split(Program.inputlist, "\r\n").Select(Path.GetFileName));
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            getfile getfile = new getfile();
            string[] oldfiles = Regex.Split(Program.inputlist, "\r\n");
            // Trailing line breaks are trimmed so that an empty last line does not count as a
            // name.
            string newnames = string.Join("\r\n", textBox1.Lines).TrimEnd('\r', '\n');
            if (!getfile.IsValidatefilelist(newnames))
                return;
            string[] names = Regex.Split(newnames, "\r\n");
            // This count check is what pairs names[i] with oldfiles[i]; a mismatch stops before
            // any file is moved.
            if (names.Length != oldfiles.Length)
            {
                MessageBox.Show("文件名个数与输入文件个数不同");
                return;
            }
            if (getfile.Isrepfilename(newnames))
            {
                MessageBox.Show("文件名有重复");
                return;
            }
            StringBuilder outlist = new StringBuilder();
            for (int i = 0; i < oldfiles.Length; i++)
            {
                // Each file keeps its folder; a name left as it was is not moved.
                string newfile = Path.GetDirectoryName(oldfiles[i]) + "\\" + names[i];
                // A failed move is logged and that file is left out of the output list; the
                // remaining files are still processed.
                try
                {
                    if (Path.GetFileName(oldfiles[i]) != names[i])
                        File.Move(oldfiles[i], newfile);
                    outlist.Append(newfile + "\r\n");
                }
                catch
                {
                    Program.msglist = Program.msglist + "文件[" + oldfiles[i] + "]更名错误\r\n";
                }
            }
            // Set even when some moves failed.
            Program.outputfilename = getfile.removetailreturn(outlist.ToString());
            Program.doflag = true;
            Close();
        }
    }
}
