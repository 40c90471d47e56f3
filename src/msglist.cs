/*
 * Read-only window showing Program.msglist as it was at construction.
 */
using System.Windows.Forms;

namespace telv4
{
    public partial class msglist : Form
    {
        public msglist()
        {
            InitializeComponent();
            textBox1.Text = Program.msglist;
        }
    }
}
