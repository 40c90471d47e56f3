/*
 * Removes every line of each input file that matches the typed regular expression, as judged by
 * textconvert.checkmatch, then closes.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class filterfile : Form
    {
        public filterfile()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                MessageBox.Show("请输入正则表达式");
                return;
            }
            textconvert textconvert = new textconvert();
            // Lines are split and rejoined on CRLF, so any other line ending stays inside a single
            // line.
            new getfile().convertinputfiles("文本过滤", text => string.Join("\r\n",
                Regex.Split(text, "\r\n").Where(line => !textconvert.checkmatch(line, textBox1.Text, RegexOptions.None))));
            Close();
        }
    }
}
