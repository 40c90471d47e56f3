/*
 * A dialog that pulls phone numbers out of the input files and sorts them into mobile, landline,
 * home-phone and unrecognised lists. Clicking 提取 loads lengths, separator characters and the
 * area-code table through getiniconfig, then runs searchtel on a background thread. searchtel
 * shows the progress dialog via ShowProcessBar, scans each file with one combined regex and passes
 * every match to analysis. analysis keeps curarea from match to match and file to file, so a bare
 * number takes the last area code seen, and checktel can change that code too. timer1_Tick closes
 * the form when the thread ends, and Program.doflag and Program.outputfilename tell the caller
 * what was written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;

namespace telv4
{
    public partial class gettel : Form
    {
        public gettel()
        {
            InitializeComponent();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// getiniconfig must run before the thread starts, because analysis, checktel and istellen
        /// read the lengths, separators and myareadic that it fills.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            getiniconfig();
            thdSub = new Thread(searchtel);
            thdSub.IsBackground = true;
            thdSub.Start();
            // One run a dialog: a second click would load the area-code table again and start a
            // second scan over the same lists.
            button1.Enabled = false;
            timer1.Enabled = true;

        }
        /// <summary>
        /// 分类添加电话号码
        /// </summary>
        /// <param name="num"></param>
        private void addtel(string num)
        {
            if (tellist == null || tellist.Length == 0)
                tellist.Append(num);
            else
                tellist.Append("\r\n" + num);
        }
        private void addhometel(string num)
        {
            if (hometellist == null || hometellist.Length == 0)
                hometellist.Append(num);
            else
                hometellist.Append("\r\n" + num);
        }
        private void addunknowtel(string num)
        {
            if (unknowlist == null || unknowlist.Length == 0)
                unknowlist.Append(num);
            else
                unknowlist.Append("\r\n" + num);
        }
        /// <summary>
        /// 主线程
        /// </summary>
        private void searchtel()
        {
            // Results go to a new subfolder under Program.outputpath\号码提取, named by
            // inputfile.gettimenow(). If the folder can't be created, createfolder only logs the
            // error in Program.msglist.
            string outfolderpath = Program.outputpath + "\\号码提取\\" + inputfile.gettimenow();
            getfolder myfolder = new getfolder();
            myfolder.createfolder(outfolderpath); 
            // Program.inputlist holds one input path per CRLF-separated line.
            string[] fileslist = Regex.Split(Program.inputlist, "\r\n");
            getfile readfile = new getfile();
            textconvert myconvert = new textconvert();
            int filenum = fileslist.Length;
            int i = 0;
            string strtxt;
            // 读取配置文件首先建立从外部txt文件中读取的正则表达式
            string config = readfile.readtextfile(Program.appfolder + "\\common\\号码提取配置.txt");
            //  提取规则
            string gethome = myconvert.getoncestringwithsub(config, @"\[固话\](.+)\[/固话\]", 1, RegexOptions.Singleline);
            string gethomesimple = myconvert.getoncestringwithsub(gethome, @"\[宅电规则\](.+)\[/宅电规则\]", 1, RegexOptions.Singleline);
            regtelwitharea = myconvert.getoncestringwithsub(gethome, @"\[普通规则\](.+)\[/普通规则\]", 1, RegexOptions.Singleline);
            string regareacode = myconvert.getoncestringwithsub(gethome, @"\[区号规则\](.+)\[/区号规则\]", 1, RegexOptions.Singleline);
            string strreg = string.Empty;
            // Alternatives are tried left to right at each position, so a line that fits the
            // area-code rule is taken as one before the number rules are tried. With 区分宅电 checked,
            // the home-phone rule is tried before the general rule.
            if (checkBox2.Checked)
                strreg = regareacode + "|" + gethomesimple + "|" + regtelwitharea;
            else
                strreg = regareacode + "|" + regtelwitharea;
            // Multiline lets ^ and $ in the configured rules anchor at every line of a file, not
            // only at its start and end.
            Regex reg = new Regex(strreg, RegexOptions.Multiline);  // 建立匹配所有带有电话号码的行
            MatchCollection mg;
            //显示进度条
            // The progress dialog is shown modally on the UI thread; the worker sleeps until it
            // has created myIncrease, which the first Invoke below uses.
            BeginInvoke(new MethodInvoker(ShowProcessBar));
            while (myIncrease == null)
                Thread.Sleep(50);
            //读取处理文件
            foreach (string file in fileslist)
            {
                i = i + 1;
                strtxt = inputfile.readtextfile(file);
                mg = reg.Matches(strtxt);
                for (int j = 0; j < mg.Count; j++)
                {
                    // Empty matches and matches of one or two characters are skipped, so analysis
                    // only sees longer text.
                    if (mg[j].Value.Length > 2)
                    {
                        analysis(mg[j].Value);
                    }
                }
                // Invoke runs the progress dialog's Increase on the UI thread and waits for it to
                // finish. It passes the number of files done, the total and the current path; for
                // example, the third of ten files sends (3, 10, path).
                Invoke(myIncrease, new object[3] { i, filenum, file });
            }
            // The files are written only after the last input has been read, so each list holds
            // numbers from every file. All four files are written whether or not their lists have
            // entries.
            inputfile.writetextfile(outfolderpath + "\\手机.txt", Program.outputcodestyle, readfile.removetailreturn(mobilelist.ToString()));
            inputfile.writetextfile(outfolderpath + "\\固话.txt", Program.outputcodestyle, readfile.removetailreturn(tellist.ToString()));
            inputfile.writetextfile(outfolderpath + "\\宅电.txt", Program.outputcodestyle, readfile.removetailreturn(hometellist.ToString()));
            inputfile.writetextfile(outfolderpath + "\\未识别号码.txt", Program.outputcodestyle, readfile.removetailreturn(unknowlist.ToString()));
            // mainsubcommoncode_fun2 copies these four paths into Program.inputlist once doflag is
            // set below, so later operations run on these results.
            Program.outputfilename = outfolderpath + "\\手机.txt" + "\r\n" + outfolderpath + "\\固话.txt" + "\r\n" + outfolderpath + "\\宅电.txt" + "\r\n" + outfolderpath + "\\未识别号码.txt";
            Program.doflag = true;
        }
        /// <summary>
        /// 判断区号是否在列表中
        /// </summary>
        /// <param name="strnum"></param>
        /// <returns></returns>
        private bool inarea(string strnum)
        {
            bool flag = false;
            // Only the keys are used; every value is an empty string. The lookup is exact, so
            // "010" and "10" are different codes.
            if (myareadic.ContainsKey(strnum))
            {
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// 分析字符串
        /// </summary>
        /// <param name="strnum"></param>
        private void analysis(string strnum)
        {
            textconvert myconvert = new textconvert();// 声明字符转换
            // A match containing 区 only updates the current area code, taken from its first run of
            // digits, and adds nothing to any list. A code that is not in the table leaves curarea
            // unchanged.
            if (strnum.Contains("区"))
            {
                string strtemp = myconvert.getonestring(strnum, @"\d+", RegexOptions.None);// 获取区号
                if (inarea(strtemp))// 判断是否为区号
                {
                    curarea = strtemp;
                }
            }
            else
            {
                bool zaidianflag = false;
                // With 区分宅电 on, a match containing 宅 is cut down to the part the general rule
                // matches. Its result then goes to the home-phone list instead of the landline
                // list.
                if (checkBox2.Checked && strnum.Contains("宅"))
                {
                    strnum = myconvert.getonestring(strnum, regtelwitharea, RegexOptions.Singleline);
                    zaidianflag = true;
                }
                //匹配连接符的电话号码
                string[] strnumparts = strnum.Split(lianjiefu.ToCharArray());//分离连接符[........]中的字符
                string strarea, strtel;
                if (strnumparts.Length > 1)
                {
                    strarea = strnumparts[0];
                    strtel = strnumparts[1];
                    // Both halves must pass. For example, "010" in the table and "12345678" within
                    // the local length range give "01012345678", and 010 becomes curarea for the
                    // bare numbers that follow.
                    if (inarea(strarea) && checktel(strtel, false))
                    {
                        curarea = strarea;
                        writetel(curarea + strtel, zaidianflag);
                    }
                    else
                        unknowlist.AppendLine(strnum);
                }
                else
                {
                    // An 11-character value starting with 1 is taken as a mobile number, with no
                    // further check of its characters.
                    if (strnum.Length == 11 && strnum.Substring(0, 1) == "1")
                    { 
                        mobilelist.AppendLine(strnum);
                    }
                    else
                    {
                        bool checkareaflag = false;
                        // A bare local number of allowed length gets curarea as its prefix:
                        // curarea "0755" and "1234567" give "07551234567". Until some area code
                        // has been seen, curarea is empty and this branch is skipped.
                        if( checktel(strnum,false) && curarea.Length > 0)
                        {
                            writetel(curarea + strnum, zaidianflag);
                            checkareaflag = true;
                        }
                        if (!checkareaflag)
                        {
                            // Otherwise the value must already start with a known area code and
                            // have a total length in range. When that holds, checktel also makes
                            // that code the new curarea.
                            if (checktel(strnum, true))
                                writetel(strnum, zaidianflag);
                            else
                                unknowlist.AppendLine(strnum);
                        }
                    }
                }                 
            }
        }
        private void writetel(string num, bool zaidian)
        {
           // Both lists use AppendLine, so each entry ends with CRLF.
           if (zaidian)
               hometellist.AppendLine(num);
           else
               tellist.AppendLine(num);
        }
        private bool checktel(string num ,bool witharea)
        {
            bool r = false;
            if (witharea)
            {
                if (istellen(num, true))
                {
                    // Prefixes are tried from the shortest code length up, and the first one in
                    // the table wins. With 3- and 4-digit codes, "0755..." checks "075" before
                    // "0755". A hit also sets curarea, which the bare numbers after it will use.
                    for (int j = guhuaarea_minlen; j <= guhuaarea_maxlen && j <= num.Length; j++)
                    {
                        if (inarea(num.Substring(0, j)))
                        {
                            curarea = num.Substring(0, j);
                            r = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                if (istellen(num, false))
                    r = true;
            }
            return r;
        }
        private bool istellen(string num , bool witharea)
        {
            bool flag = false;
            if (witharea)
            {
                // Both bounds are inclusive. The with-area range is the sum of the code and local
                // lengths worked out in getiniconfig.
                if (num.Length >= guhua_minlenwitharea && num.Length <= guhua_maxlenwitharea)
                {
                    flag = true;
                }
            }
            else
            {
                if (num.Length >= guhuacanshu_minlen && num.Length <= guhuacanshu_maxlen)
                {
                    flag = true;
                }
            }
            return flag;
        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void getiniconfig()
        {
            getfile inputfile = new getfile();
            textconvert myconvert = new textconvert();
            // The same config file is read again in searchtel. Here only [位数] and [连接符] in the
            // [固话] block are used; searchtel takes the regex rules.
            string strconfig = inputfile.readtextfile(Program.appfolder + "\\common\\号码提取配置.txt");
            string strgethome = myconvert.getoncestringwithsub(strconfig, @"\[固话\](.+)\[/固话\]", 1, RegexOptions.Singleline);
            //  设置位数规则
            string strregdigits = myconvert.getoncestringwithsub(strgethome, @"\[位数\](.+)\[/位数\]", 1, RegexOptions.Singleline);
            // 设置连接符规则
            lianjiefu = myconvert.getoncestringwithsub(strgethome, @"\[连接符\](.+)\[/连接符\]", 1, RegexOptions.Singleline);
            //  获取固话参数
            string [] gettelcan=strregdigits.Split(':');  
            // [位数] holds "min:max" for the local part, for example "7:8". Text with no colon or a
            // non-numeric part makes these lines throw inside the click handler, before the thread
            // is started.
            guhuacanshu_minlen = Convert.ToInt16(gettelcan[0]);
            guhuacanshu_maxlen = Convert.ToInt16(gettelcan[1]);
            // 获取区号参数    
            int maxlen = 1;
            // maxlen starts at 1 and minlen at 100 so the first code sets both. With an empty
            // table they keep these values, and checktel's prefix loop never runs.
            int minlen = 100;
            List<string> l = new List<string>();
            string regarea = inputfile.readtextfile(Program.appfolder +  "\\common\\固话区号对照表.txt");
            // Every run of 3 to 5 digits anywhere in the table file counts as a code, whatever
            // text is around it. A longer run of digits is cut into matches of at most five
            // digits.
            Regex r = new Regex(@"\d{3,5}", RegexOptions.Multiline);
            MatchCollection mg = r.Matches(regarea);
            for (int j = 0; j < mg.Count; j++)
            {
                // The list check keeps duplicate codes out of the table; myareadic is filled once,
                // as button1 takes one click.
                if (!l.Contains(mg[j].Value))
                {
                    l.Add(mg[j].Value);
                    myareadic.Add(mg[j].Value, "");
                    if (mg[j].Value.Length > maxlen)
                    {
                        maxlen = mg[j].Value.Length;
                    }
                    if (mg[j].Value.Length < minlen)
                    {
                        minlen = mg[j].Value.Length;
                    }
                }
            }
            guhuaarea_maxlen = maxlen;
            guhuaarea_minlen = minlen;
            // For example, codes of 3 and 4 digits with [位数] 7:8 give a full-number length of 10
            // to 12.
            guhua_minlenwitharea = guhuaarea_minlen + guhuacanshu_minlen;
            guhua_maxlenwitharea = guhuaarea_maxlen + guhuacanshu_maxlen;
            exttelarea = string.Join("|", l.ToArray());// 按格式放入区号列表
            // With 指定区号 chosen, the typed code becomes the starting curarea only if it is in the
            // table. Otherwise numbers get no prefix until an area code is seen.
            if (radioButton2.Checked)
                if (inarea(textBox1.Text))
                    curarea = textBox1.Text;
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Any text that is not a whole Int32, such as an empty box or a value too large for
            // Int32, resets the box to 010. The reset raises this handler again, and that call
            // passes.
            try { Convert.ToInt32(textBox1.Text); }
            catch
            {
                MessageBox.Show("请输入数字");
                textBox1.Text = "010";
                textBox1.Focus();
            }
        }
        
        //以下是进度条控件
        private delegate bool IncreaseHandle(int filenum,int allfiles,string filename);

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Closing the form here ends the ShowDialog call in mainsubcommoncode_fun2 once
            // searchtel has returned.
            if (!thdSub.IsAlive)
                this.Close(); 
        }

        private void 编辑配置文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is quoted so that spaces in Program.appfolder stay within one notepad
                // argument. Edits take effect the next time 提取 is clicked, when getiniconfig and
                // searchtel read the file.
                System.Diagnostics.Process.Start("notepad.exe", "\"" + Program.appfolder + "\\common\\号码提取配置.txt" + "\"");
            }
            catch
            {
                MessageBox.Show("打开[" + Program.appfolder + "\\common\\号码提取配置.txt]文件失败，请检查此文件是否存在，退出程序再从新运行会更好");
            }
        }
    }

}
