/*
 * Dialog that inserts the text of textBox1 as a new line at a 1-based line number, handing a
 * per-file text transform to getfile.convertinputfiles under the job name 插入行 and closing once
 * that call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class insertline : Form
    {
        public insertline()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int linenum;
            // Empty insert text, a non-integer line number, or a number below 1 shows the prompt
            // and keeps the dialog open.
            if (textBox1.Text == string.Empty || !int.TryParse(textBox2.Text, out linenum) || linenum < 1)
            {
                MessageBox.Show("请输入插入内容和行号");
                return;
            }
            new getfile().convertinputfiles("插入行", text =>
            {
                // With text "a\r\nb" and line number 2, index 1 is used and the lines become a,
                // the new line, b.
                List<string> lines = Regex.Split(text, "\r\n").ToList();
                // A line number past the end appends the line.
                lines.Insert(Math.Min(linenum - 1, lines.Count), textBox1.Text);
                return string.Join("\r\n", lines);
            });
            Close();
        }
    }
}
