/*
 * Replaces city names in the input files with values from a lookup table in the common folder
 * under the startup folder, then closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace telv4
{
    public partial class city2area : Form
    {
        public city2area()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            getfile getfile = new getfile();
            // Each key is replaced in turn, in enumeration order, so a later key can also match
            // text that an earlier replacement produced.
            Dictionary<string, string> areatable = getfile.readtable(Program.appfolder + "\\common\\固话区号对照表.txt");
            getfile.convertinputfiles("城市转区号", text =>
            {
                foreach (KeyValuePair<string, string> city in areatable)
                    text = text.Replace(city.Key, city.Value);
                return text;
            });
            Close();
        }
    }
}
