using System.Windows.Forms;

namespace telv4
{
    public partial class FileProcessBar : Form
    {
        public FileProcessBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the file now in work; the dialog closes itself after the last file.
        /// </summary>
        public bool Increase(int filenum, int allfiles, string filename)
        {
            progressBar1.Maximum = allfiles;
            progressBar1.Value = filenum;
            label1.Text = "正在处理第" + filenum + "/" + allfiles + "个文件：" + filename;
            if (filenum >= allfiles)
                this.Close();
            return true;
        }
    }
}
