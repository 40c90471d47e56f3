/*
 * Dialog that pulls every 11-digit number starting with 1 out of all input files and writes them
 * to one output file per area, found by looking up each number's first seven digits in the segment
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace telv4
{
    public partial class makemobilearea : Form
    {
        public makemobilearea()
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
            // Keys are matched against seven-digit prefixes, so 13800138000 is looked up as
            // 1380013.
            Dictionary<string, string> segmenttable = getfile.readtable(Program.appfolder + "\\common\\手机号段对照表.txt");
            // The lookarounds reject matches inside longer digit runs: a 12-digit run yields
            // nothing, so every match has the seven digits Substring needs.
            string mobiles = new textconvert().getstring(getfile.readallinputfile(Program.inputlist), @"(?<!\d)1\d{10}(?!\d)", 0, RegexOptions.None);
            // 所有输入文件的手机号码按前七位号段分到<区号>.txt，号段不在对照表中的放入未识别号码.txt
            getfile.writeoutputfiles("手机分类提取", Regex.Split(mobiles, "\r\n").Where(mobile => mobile != string.Empty)
                .GroupBy(mobile => segmenttable.TryGetValue(mobile.Substring(0, 7), out string area) ? area : "未识别号码")
                .Select(area => new KeyValuePair<string, string>(area.Key + ".txt", string.Join("\r\n", area))));
            Close();
        }
    }
}
