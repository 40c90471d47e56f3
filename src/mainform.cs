/*
 * Main window: textBox1 holds the input file list, one path per line, and the two add buttons
 * append to it. Every job button shares one handler, which copies the list, output folder and
 * encoding into Program's static fields, creates the output folder and sends the button text to a
 * mainsubcommoncode method. Afterwards the box and encoding are reloaded from those fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace telv4
{
    public partial class mainform : Form
    {
        public mainform()
        {
            InitializeComponent();
            // The default output folder is the output subfolder of Program.appfolder.
            textBox2.Text = Program.appfolder + "\\output";
            comboBox1.SelectedItem = Program.outputcodestyle;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            file.Multiselect = true;
            if (file.ShowDialog() == DialogResult.OK)
                addfilelist(string.Join("\r\n", file.FileNames));
        }

        private void button2_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
                addfilelist(new getfolder().getfolderfilelist(folder.SelectedPath));
        }

        /// <summary>
        /// A blank box is replaced outright; otherwise trailing whitespace and blank lines are
        /// trimmed first, so no empty line separates old and new paths.
        /// </summary>
        private void addfilelist(string filelist)
        {
            if (textBox1.Text.Trim() == string.Empty)
                textBox1.Text = filelist;
            else
                textBox1.Text = textBox1.Text.TrimEnd() + "\r\n" + filelist;
        }

        /// <summary>
        /// 所有功能按钮共用：按钮文字即功能名，结果文件列表成为下一步的输入列表
        /// </summary>
        private void jobbutton_Click(object sender, EventArgs e)
        {
            // The button text is the job name, so it must match the case labels and the names the
            // job code checks.
            string strbutton = ((Button)sender).Text;
            // Blank lines are left out, so the list has no trailing CRLF.
            Program.inputlist = string.Join("\r\n", textBox1.Lines.Where(line => line.Trim() != string.Empty).ToArray());
            // The job methods receive only the button text, so the list, folder and encoding reach
            // them through Program's fields.
            Program.outputpath = textBox2.Text;
            Program.outputcodestyle = comboBox1.Text;
            new getfolder().createfolder(Program.outputpath);
            mainsubcommoncode common = new mainsubcommoncode();
            // 排序, 乱序 and 去重 share one method, 合并文件 has its own, and every other text, such as 插入行
            // or 分割文件, goes to the third.
            switch (strbutton)
            {
                case "排序":
                case "乱序":
                case "去重":
                    common.mainsubcommoncode_fun(strbutton);
                    break;
                case "合并文件":
                    common.mainsubcommoncode_fun3(strbutton);
                    break;
                default:
                    common.mainsubcommoncode_fun2(strbutton);
                    break;
            }
            textBox1.Text = Program.inputlist;
            comboBox1.SelectedItem = Program.outputcodestyle;
        }
    }
}
