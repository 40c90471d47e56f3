/*
 * Extracts or replaces regex matches in each input file, depending on the checked radio button,
 * through textconvert with multiline matching.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class getandreplace : Form
    {
        public getandreplace()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int group;
            // An empty pattern or a non-integer group number is rejected before any file is
            // touched.
            if (textBox1.Text == string.Empty || !int.TryParse(textBox3.Text, out group))
            {
                MessageBox.Show("请输入正则表达式和组号");
                return;
            }
            try
            {
                // The regex is built here only to test its syntax; ArgumentException means the
                // pattern cannot be parsed.
                new Regex(textBox1.Text);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("正则表达式有误");
                return;
            }
            textconvert textconvert = new textconvert();
            // The group number is used only in extract mode; replace mode always passes 0 and -1
            // to replacealong.
            if (radioButton1.Checked)
                new getfile().convertinputfiles("提取替换", text => textconvert.getstring(text, textBox1.Text, group, RegexOptions.Multiline));
            else
                new getfile().convertinputfiles("提取替换", text => textconvert.replacealong(text, textBox1.Text, textBox2.Text, 0, -1, RegexOptions.Multiline));
            Close();
        }
    }
}
