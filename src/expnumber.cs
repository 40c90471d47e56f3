/*
 * Expands short all-digit lines in the input files into every number of the length typed in the
 * box by adding zero-padded suffixes.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class expnumber : Form
    {
        public expnumber()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int numberlength;
            // A non-number stops here with a prompt. Each short line later yields 10^(numberlength
            // minus its length) lines, so each missing digit multiplies that line's output
            // tenfold.
            if (!int.TryParse(textBox1.Text, out numberlength))
            {
                MessageBox.Show("请输入号码位数");
                return;
            }
            // 1390100 gives 13901000000 to 13901009999; other lines stay as they are
            new getfile().convertinputfiles("号码扩展", text => string.Join("\r\n", Regex.Split(text, "\r\n").SelectMany(line =>
                Regex.IsMatch(line, @"^\d+$") && line.Length < numberlength
                    ? Enumerable.Range(0, (int)Math.Pow(10, numberlength - line.Length)).Select(n => line + n.ToString("D" + (numberlength - line.Length)))
                    : new[] { line })));
            Close();
        }
    }
}
