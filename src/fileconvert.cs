/*
 * Converts the files listed one per line in Program.inputlist in two ways: Word and Excel files
 * are exported to plain text through Office automation on a background thread, and text files of
 * phone numbers are rewritten through a chosen template. The worker thread queues a modal progress
 * form onto the UI thread and reports each file through the myIncrease delegate that form's setup
 * creates, while timer1 closes this form once the thread has ended. Templates are files in
 * template\convertmobile under Program.appfolder, shown by name in listBox1 and added, deleted or
 * opened in Notepad from there. Output paths are collected in Program.outputfilename, failures in
 * Program.msglist, and Program.doflag is set when a conversion run finishes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Office.Interop.Word;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;

namespace telv4
{
    public partial class fileconvert : Form
    {
        /// <summary>
        /// Runs startconvert; timer1_Tick polls its IsAlive to know when the conversion has ended.
        /// </summary>
        private Thread thdSub;
        private FileProcessBar myFileProcessBar;//进度类
        /// <summary>
        /// Assigned only by ShowProcessBar on the UI thread; startconvert waits for it to become
        /// non-null before its first progress report.
        /// </summary>
        private IncreaseHandle myIncrease = null;
        /// <summary>
        /// Arguments are the 1-based number of the current file, the total file count and the
        /// file's path.
        /// </summary>
        delegate bool IncreaseHandle(int filenum, int allfiles, string filename);//变量委托
        /// <summary>
        /// Its gettimenow result names each run's output folder, and it reads and writes the
        /// template and text files.
        /// </summary>
        getfile inputfile = new getfile();
        
        public fileconvert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Queued from startconvert with BeginInvoke, so it runs on the UI thread while the worker
        /// keeps going.
        /// </summary>
        private void ShowProcessBar()
        {
            myFileProcessBar = new FileProcessBar();
            // Creating the delegate here, before the dialog opens, is what lets the worker's wait
            // loop finish.
            myIncrease = new IncreaseHandle(myFileProcessBar.Increase);
            // ShowDialog blocks this UI callback until the progress form closes. The form is then
            // disposed, as a closed modal form is not, and the reference cleared.
            myFileProcessBar.ShowDialog();
            myFileProcessBar.Dispose();
            myFileProcessBar = null;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Office automation runs on a separate thread so the form stays responsive; IsBackground
        /// keeps the thread from holding the process open. The timer is enabled only after thdSub
        /// is assigned, so its first tick never reads an unset thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            thdSub = new Thread((ThreadStart)delegate
            {
                startconvert();
            });
            thdSub.IsBackground = true;
            thdSub.Start();

            timer1.Enabled = true;
        }

        /// <summary>
        /// Output goes to Program.outputpath\文件转换\&lt;gettimenow result&gt;, each file named from
        /// the base name 文件转换 plus its position in the list; for example the third entry, a .docx,
        /// becomes 文件转换3_word2txt.txt in that folder.
        /// </summary>
        private void startconvert()
        {
            string outputfilepath = Program.outputpath + "\\文件转换\\" + inputfile.gettimenow();
            string txtfilename = outputfilepath + "\\文件转换";
            getfolder getfolder = new getfolder();
            getfolder.createfolder(outputfilepath);

            // An empty input list still splits into one empty entry, which is counted and reported
            // but matches neither extension.
            string[] filelist = Regex.Split(Program.inputlist, "\r\n", RegexOptions.None);
            int allfiles = filelist.Length;
            int filenum = 0;
            string outputfilename;
            string fileext = string.Empty;

            // BeginInvoke rather than Invoke, because ShowProcessBar blocks in ShowDialog and an
            // Invoke would hold the worker until the dialog closed.
            this.BeginInvoke(new MethodInvoker(ShowProcessBar));
            foreach (string eachfile in filelist)
            {
                filenum++;
                // The short pause is repeated until the queued ShowProcessBar has set myIncrease,
                // so the first Invoke never reads it empty.
                do
                    Thread.Sleep(50);
                while (myIncrease == null);
                //调用进度类
                this.Invoke(myIncrease, filenum, allfiles, eachfile);

                fileext = Path.GetExtension(eachfile).ToLower();
                outputfilename = txtfilename + filenum.ToString();

                // Contains instead of an equality test, so .doc and .docx go to Word and .xls and
                // .xlsx to Excel; any other extension is passed over with no message.
                if (fileext.Contains("doc"))
                {
                    word2txt(eachfile, outputfilename);
                }
                else if (fileext.Contains("xls"))
                {
                    excel2txt(eachfile, outputfilename);
                }
            }
            Program.doflag = true;
        }

        /// <summary>
        /// Opens its own Word instance for each file; the finally block quits it whether Open,
        /// SaveAs or Close succeeded or threw.
        /// </summary>
        private void word2txt(string wordfilename, string txtfilename)
        {
            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            //需要using Microsoft.Office.Interop.Word;
            //读取应用中的word文件
            Object missing = Type.Missing;
            // The saved file is therefore named <base><number>_word2txt.txt.
            txtfilename = txtfilename + "_word2txt";

            try
            {
                Object filename = wordfilename;
                Microsoft.Office.Interop.Word.Document doc = wordApp.Documents.Open(ref filename,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                if (File.Exists(txtfilename))
                {
                    File.Delete(txtfilename);
                }
                //将word文档作另存为Text格式方法如下：  
                Object filepath = txtfilename + ".txt";
                // wdFormatText writes the document body as plain text.
                Object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatText;
                doc.SaveAs(ref filepath, ref format, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing);

                //关闭原word文档  
                doc.Close(ref missing, ref missing, ref missing);

                // Program.outputfilename is a CRLF-joined list; the separator goes only between
                // entries, so the list has no leading blank line. A path is added only after
                // SaveAs has returned.
                if (Program.outputfilename.Length == 0)
                {
                    Program.outputfilename = Program.outputfilename + txtfilename + ".txt";
                }
                else
                {
                    Program.outputfilename = Program.outputfilename + "\r\n" + txtfilename + ".txt";
                }
            }
            catch (Exception)
            {
                // The exception is swallowed: the failure is noted and the loop in startconvert
                // carries on with the next file.
                Program.msglist = Program.msglist + "文件[" + wordfilename + "]转换失败\r\n";
            }
            finally
            {
                //结束进程  
                wordApp.Quit(ref missing, ref missing, ref missing);
                wordApp = null;
            }
        }

        /// <summary>
        /// Every worksheet is saved as its own Unicode text file, numbered from 1 in sheet order; a
        /// two-sheet workbook as file 2 gives 文件转换2_excel2txt1.txt and 文件转换2_excel2txt2.txt.
        /// </summary>
        private void excel2txt(string Excelfilename, string txtfilename)
        {
            Excel.Application m_objExcel = new Excel.ApplicationClass();//定义应用程序级对象 
            m_objExcel.Visible = false;
            try
            {
                //打开一个工作簿文档对象，并得到这个文档的引用 
                Excel.Workbook xBook = m_objExcel.Workbooks.Open(Excelfilename,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);//打开工作簿
                // With alerts off, Excel does not show prompts such as overwrite confirmations,
                // which would stall the hidden instance.
                xBook.Application.DisplayAlerts = false;//不弹出警告

                int worknum = 0;
                string outputfile = string.Empty;
                foreach (Excel.Worksheet SheetItem in xBook.Worksheets)
                {
                    worknum++;
                    outputfile = txtfilename + "_excel2txt" + worknum.ToString() + ".txt";
                    SheetItem.SaveAs(outputfile, Excel.XlFileFormat.xlUnicodeText,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing);
                    // Same joining rule as in word2txt, applied per sheet, so sheets saved before
                    // a failure stay in the list.
                    if (Program.outputfilename.Length == 0)
                    {
                        Program.outputfilename = Program.outputfilename + outputfile;
                    }
                    else
                    {
                        Program.outputfilename = Program.outputfilename + "\r\n" + outputfile;
                    }
                }
                xBook = null;
            }
            catch (Exception)
            {
                // Like word2txt, a failure is recorded and the run goes on.
                Program.msglist = Program.msglist + "文件[" + Excelfilename + "]转换失败\r\n";
            }
            finally
            {
                // Quit runs in finally so the Excel instance is told to close on success and on
                // failure alike.
                m_objExcel.Quit();//关闭对象 
            }
        }

        /// <summary>
        /// Closes the form once the conversion thread has finished, whatever its result.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (thdSub.IsAlive == false)
            {
                this.Close();
            }
        }

        private void fileconvert_Load(object sender, EventArgs e)
        {
            gettemplatelist();
        }

        /// <summary>
        /// Shows file names only; the handlers that use the selection rebuild the full path from
        /// the same folder.
        /// </summary>
        private void gettemplatelist()
        {
            listBox1.Items.Clear();
            string searchfolder = Program.appfolder + "\\template\\convertmobile";

            String[] templatefiles = Directory.GetFiles(searchfolder);
            foreach (String eachfile in templatefiles)
            {
                listBox1.Items.Add(Path.GetFileName(eachfile));
            }
        }

        /// <summary>
        /// Imports a contact file exported with one sample entry as a new template. The file must
        /// contain both the sample name and the sample number, which gettemplate turns into
        /// placeholders; the template is saved under the chosen file's name, replacing any template
        /// of that name, and the list is reloaded.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("请把姓名为[xm001]，号码为[12345678901]加入手机并导出一个文件，从下面的步骤中选择此文件即可，文件名即为模板名，和已有模板名相同时将替换已有模板");

            System.Windows.Forms.OpenFileDialog file = new System.Windows.Forms.OpenFileDialog();
            file.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            file.RestoreDirectory = true;
            file.FilterIndex = 1;

            if (file.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string inputfilename = file.FileName;
                string fcont = inputfile.readtextfile(inputfilename);

                if (fcont.Contains("xm001") && fcont.Contains("12345678901")) 
                {
                    string outputtemplate = gettemplate(fcont);
                    
                    inputfile.writetextfile(Program.appfolder + "\\template\\convertmobile\\" + Path.GetFileName(inputfilename), Program.outputcodestyle, outputtemplate);
                    
                    gettemplatelist();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("文件格式不对");
                }
            }        
        }

        /// <summary>
        /// When the export contains 电话, its first line becomes the title and only the line holding
        /// the sample name and number becomes the body; otherwise the whole file is the body and
        /// the title stays empty.
        /// </summary>
        private string gettemplate(string fcont)
        {
            string temp = string.Empty;
            textconvert textconvert = new textconvert();
            string thetitle = "";
            string thelist = "";
            if (fcont.Contains("电话"))
            { 
                thetitle = textconvert.getonestring(fcont, @"[^\r\n$]*", RegexOptions.None);
                thelist = textconvert.getonestring(fcont, @".*xm001.*12345678901[^\r\n$]*", RegexOptions.None);
            }
            else
            {
                thelist = fcont;
            }
            temp = "[标题]" + thetitle + "\r\n[/标题]//每文件首出现一次\r\n";
            temp = temp + "[正文]" + thelist.Replace("xm001", "%姓名序号%") + "\r\n[/正文]\r\n[结尾][/结尾]//每文件末出现一次\r\n";
            // The default parameter starts at 1, steps once per record and is formatted with
            // xm{0:D3}, so records read xm001, xm002 and so on, and the first one gets back the
            // sample name.
            temp = temp + "[参数定义]\r\n[参数名=%姓名序号%][步长=1][范围=1:999][重复=1][格式=xm{0:D3}]\r\n[/参数定义]//更多参数请按格式添加";
            return temp;
        }

        /// <summary>
        /// Builds one output file per input file: title, then the body once per input line with the
        /// number and each parameter filled in, then the tail. Per parameter row, paradecnum holds
        /// 0 the 步长 value, 1 the range start, 2 the current value, 3 the range end, 4 how many
        /// records reuse one value and 5 how many have used it so far.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择一个模板");
                return;
            }
            string everyoutput;
            getfile getfile = new getfile();
            string outputpath = Program.outputpath + "\\号码转手机\\" + getfile.gettimenow();
            getfolder getfolder = new getfolder();
            getfolder.createfolder(outputpath);
            
            //========================================模板部分=============================================
            //取得模板文字
            string templatefilename = Program.appfolder + "\\template\\convertmobile\\" + listBox1.SelectedItem.ToString();
            string templateoutputext = Path.GetExtension(templatefilename);
            string templatecont = getfile.readtextfile(templatefilename);

            //get the templatetitle
            textconvert textconvert = new textconvert();
            // Singleline lets (.*) span line breaks, so a multi-line section is taken whole.
            string templatetitle = textconvert.getoncestringwithsub(templatecont, @"\[标题\](.*)\[/标题\]", 1, RegexOptions.Singleline);

            //get the templatewordlist
            string thelist = textconvert.getoncestringwithsub(templatecont, @"\[正文\](.*)\[/正文\]", 1, RegexOptions.Singleline);

            //get the templatetail
            string thetail = textconvert.getoncestringwithsub(templatecont, @"\[结尾\](.*)\[/结尾\]", 1, RegexOptions.Singleline);

            //得到参数定义
            string paradef = textconvert.getoncestringwithsub(templatecont, @"\[参数定义\](.*)\[/参数定义\]", 1, RegexOptions.Singleline);

            //去掉参数中的注释
            paradef = textconvert.getonestring(paradef, @"\[.*\]", RegexOptions.Singleline);

            //读取参数定义中的参数，格式是[参数名=][步长=][初始值=][范围=][重复=] or [参数名=][步长=][初始值=][范围=]
            string[] findparadef = Regex.Split(paradef, "\r\n");

            // Column 0 is the placeholder text to replace and column 1 the string.Format pattern
            // for its value.
            string[,] paradefwords = new string[findparadef.Length, 2];//参数名
            int[,] paradecnum = new int[findparadef.Length, 6];//步进，从几开始，范围，重复用

            for (int i = 0; i < findparadef.Length; i++)
            {
                paradefwords[i, 0] = textconvert.getoncestringwithsub(findparadef[i], @"\[参数名=(.*?)\]", 1, RegexOptions.Singleline);
                paradefwords[i, 1] = textconvert.getoncestringwithsub(findparadef[i], @"\[格式=(.*?)\]", 1, RegexOptions.Singleline);

                paradecnum[i, 0] = Convert.ToInt32(textconvert.getoncestringwithsub(findparadef[i], @"\[步长=(\d*)\]", 1, RegexOptions.Singleline));
                paradecnum[i, 1] = Convert.ToInt32(textconvert.getoncestringwithsub(findparadef[i], @"\[范围=(\d*?):", 1, RegexOptions.Singleline));
                paradecnum[i, 3] = Convert.ToInt32(textconvert.getoncestringwithsub(findparadef[i], @"\[范围=\d*?:(\d*?)\]", 1, RegexOptions.Singleline));
                paradecnum[i, 4] = Convert.ToInt32(textconvert.getoncestringwithsub(findparadef[i], @"\[重复=(\d*)\]", 1, RegexOptions.Singleline));
            }
            //========================================模板部分=============================================


            //读取原始文件
            //替换模板内容
            string[] filelist = Regex.Split(Program.inputlist, "\r\n");
            StringBuilder tempoutput = new StringBuilder();
            string everyline = string.Empty;
            foreach (string each in filelist)
            {
                tempoutput = new StringBuilder();
                everyline = string.Empty;

                string inputcont = getfile.readtextfile(each);
                // The output keeps the input's base name with the template's extension: input
                // a.txt with template x.vcf gives a.vcf.
                everyoutput = outputpath + "\\" + Path.GetFileNameWithoutExtension(each) + templateoutputext;

                // The file's closing line break ends the last number; it starts no empty record.
                string[] inputlines = Regex.Split(inputcont.TrimEnd('\r', '\n'), "\r\n");
                //替换模板标题
                tempoutput.Append(templatetitle);
                //替换参数
                for (int i = 0; i < paradefwords.GetLength(0); i++)
                {
                    // Reset for each input file, so numbering restarts at the range start in every
                    // output.
                    paradecnum[i, 2] = paradecnum[i, 1];
                    paradecnum[i, 5] = 0;
                }

                string currentpara = string.Empty;
                foreach (string eachline in inputlines)
                {
                    // The body has the sample number as its placeholder; each input line takes its
                    // place, so every line yields one record.
                    everyline = thelist.Replace(@"12345678901", eachline);

                    for (int i = 0; i < paradefwords.GetLength(0); i++)
                    {
                        paradecnum[i, 5]++;//每次多加1
                        // With repeat 2 and range start 1, the counter goes 1, 2, then exceeds 2
                        // and resets, so records get 1, 1, 2, 2, 3 and so on.
                        if (paradecnum[i, 5] > paradecnum[i, 4])//加到设定次数则改变值
                        {
                            paradecnum[i, 5] = 1;
                            paradecnum[i, 2]++;
                        }
                        
                        // A value past the range end wraps to the range start before it is
                        // formatted, so only values inside the range are written.
                        if (paradecnum[i, 2] > paradecnum[i, 3])
                        {
                            paradecnum[i, 2] = paradecnum[i, 1];
                        }
                        // For example, pattern xm{0:D3} with value 7 gives xm007.
                        currentpara = string.Format(paradefwords[i, 1], paradecnum[i, 2]);
                        
                        //替换参数
                        everyline = everyline.Replace(paradefwords[i, 0], currentpara);
                    }
                    tempoutput.Append(everyline);
                }

                //替换模板结尾
                tempoutput.Append(thetail);

                getfile.writetextfile(everyoutput, Program.outputcodestyle, tempoutput.ToString());
                // Each path is followed by CRLF here; the one left after the last file is dealt
                // with once by removetailreturn after the loop.
                Program.outputfilename = Program.outputfilename + everyoutput + "\r\n";
            }
            Program.outputfilename = getfile.removetailreturn(Program.outputfilename);

            Program.doflag = true;
            // Runs on the UI thread, so the form closes as soon as every file has been written.
            this.Close();
        }

        /// <summary>
        /// The file is deleted first and then the entry at the same selected index is removed from
        /// the list.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            String templatefile = Program.appfolder + "\\template\\convertmobile\\";
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择一个模板");
                return;
            }
            File.Delete(templatefile + listBox1.SelectedItem.ToString());
            listBox1.Items.RemoveAt(listBox1.SelectedIndex);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
            {
                MessageBox.Show("请选择一个模板");
                return;
            }
            try
            {
                // The path is quoted so folders with spaces reach Notepad as one argument;
                // Process.Start returns without waiting for Notepad to close.
                System.Diagnostics.Process.Start("notepad.exe", "\"" + Program.appfolder + "\\template\\convertmobile\\" + listBox1.SelectedItem.ToString() + "\"");
                System.Windows.Forms.MessageBox.Show("退出此功能模块再次打开时生效");
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("打开" + Program.appfolder + "\\template\\convertmobile\\" + listBox1.SelectedItem.ToString() + "文件失败，请检查此文件是否存在，退出程序再从新运行会更好");
            }
        }
    }
}
