/*
 * Dialog that cuts each file named in Program.inputlist into parts of a chosen number of lines,
 * numbering parts from 1, and hands all parts to getfile.writeoutputfiles under the job name 分割文件.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class splitfile : Form
    {
        public splitfile()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int linecount;
            // A count below 1 is refused; zero would divide by zero in the part count below.
            if (!int.TryParse(textBox1.Text, out linecount) || linecount < 1)
            {
                MessageBox.Show("请输入每个文件的行数");
                return;
            }
            getfile getfile = new getfile();
            // a.txt is cut into a_1.txt, a_2.txt, ... of linecount lines each
            getfile.writeoutputfiles("分割文件", Regex.Split(Program.inputlist, "\r\n").SelectMany(each =>
            {
                string[] lines = Regex.Split(getfile.readtextfile(each), "\r\n");
                // The part count is a ceiling division: 2500 lines with 1000 per file gives (2500
                // + 999) / 1000 = 3 parts of 1000, 1000 and 500 lines. A trailing CRLF leaves an
                // empty last element that counts as a line.
                return Enumerable.Range(0, (lines.Length + linecount - 1) / linecount).Select(part => new KeyValuePair<string, string>(
                    Path.GetFileNameWithoutExtension(each) + "_" + (part + 1) + Path.GetExtension(each),
                    string.Join("\r\n", lines.Skip(part * linecount).Take(linecount))));
            }));
            Close();
        }
    }
}
