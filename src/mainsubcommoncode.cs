/*
 * Runs the toolbox's file operations and reports their outcome through shared Program fields.
 * mainsubcommoncode_fun sorts, shuffles or removes duplicate lines in each input file.
 * mainsubcommoncode_fun2 opens the dialog named by the button text and relies on it to set
 * Program.doflag and Program.outputfilename. mainsubcommoncode_fun3 merges all inputs into one
 * file. Each method clears msglist and doflag first, reads Program.inputlist, and on success
 * replaces inputlist with the result paths so the next operation works on them.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;
namespace telv4
{
        /// <summary>              
    /// fun方法：文件排序、查重等处理
    /// fun2方法：分离号码、格式转换处理
    /// fun3方法2：文件合并处理
    /// </summary>
    class mainsubcommoncode
    {
        public void mainsubcommoncode_fun(string strbutton)
        {//通常用于处理只有TXT文本，不需要其他参数的方法
            StringBuilder strout = new StringBuilder();
            string outfilename = string.Empty;
            string strtxt = string.Empty;
            string outresult = string.Empty;
            Program.msglist = string.Empty;
            getfile getf = new getfile();
            Boolean listflag = true;
            Program.doflag = false;
            string[] eachtxt;
            // The output folder name is built from the button text by creatfoldername. Each input
            // keeps its own file name there, so two inputs with the same name in different folders
            // write to one path.
            string suffix = getf.creatfoldername(strbutton);
            string outfolder = Program.outputpath + "\\" + suffix;
            getfolder myfolder = new getfolder();
            myfolder.createfolder(outfolder);
            string[] selfiles = Regex.Split(Program.inputlist, "\r\n");//读取文本框中的多个路径
            //循环读取每个文件的路径 format&output
            foreach (string strpath in selfiles)
            {
                switch (strbutton)
                {
                    case "排序":
                        strtxt = getf.readtextfile(strpath);
                        // Lines are split on CRLF only, so a file with bare LF line ends stays one
                        // line. Array.Sort on strings uses the current culture's comparison, not
                        // ordinal order.
                        eachtxt = Regex.Split(strtxt, "\r\n", RegexOptions.None);
                        Array.Sort(eachtxt);
                        outresult = string.Join("\r\n", eachtxt);
                        break;
                    case "乱序":
                        strtxt = getf.readtextfile(strpath);
                        eachtxt = Regex.Split(strtxt, "\r\n", RegexOptions.None);
                        Random r = new Random();
                        int n = eachtxt.Length;
                        string num = "";
                        int j = 0;
                        // Each position is swapped with a random position anywhere in the array.
                        // For example, with three lines, i=0 may swap with 2, then i=1 with 0, and
                        // so on. A new Random is created for every file.
                        for (int i = 0; i < n; i++)
                        {
                            j = r.Next(0, n);
                            num = eachtxt[i];
                            eachtxt[i] = eachtxt[j];
                            eachtxt[j] = num;
                        }
                        outresult = string.Join("\r\n", eachtxt);
                        break;
                    case "去重":
                        strtxt = getf.readtextfile(strpath);
                        eachtxt = Regex.Split(strtxt, "\r\n", RegexOptions.None);
                        // Distinct uses default string equality, so lines that differ only in case
                        // or spacing are all kept.
                        outresult = string.Join("\r\n", eachtxt.Distinct().ToArray());
                        break;
                }
                outfilename = outfolder + "\\" + Path.GetFileName(strpath);
                getf.writetextfile(outfilename, Program.outputcodestyle, outresult);//写入TXT
                // strout collects each written path with a trailing CRLF; the list becomes the
                // next Program.inputlist below.
                strout.Append(outfilename + "\r\n");
            }
            if (listflag)//error file msg show
                if (outfolder != string.Empty)//提示写入是否启动成功
                {                   
                    // Program.msglist was cleared at the start, so it is non-empty only if
                    // something during this run, such as createfolder, logged an error. In that
                    // case the msglist form opens instead of the success box.
                    if (Program.msglist == string.Empty)
                        MessageBox.Show("文件夹["+outfolder+"]中文件已经正确写入");
                    else
                    {
                        msglist newform = new msglist();
                        newform.Show();
                    }
                    Program.doflag = true;
                    //添加至获得更名之后的结果作为写入文本IO前的一些操作
                    Program.inputlist = getf.removetailreturn(strout.ToString());                           
                }
                else
                    MessageBox.Show("结果文件为空");
            // The output encoding choice lasts for one operation and then goes back to ascⅡ.
            Program.outputcodestyle = "ascⅡ";
        }
        public void mainsubcommoncode_fun2(string strbutton)
        {
            Program.msglist = string.Empty;
            Boolean listflag = true;
            Program.doflag = false;
            // Clearing this lets a dialog that wrote nothing leave it empty for the length checks
            // below.
            Program.outputfilename = string.Empty;
            switch (strbutton)
            {//时间、区号转换
                case "城市转区号":
                    city2area newform = new city2area();
                    newform.ShowDialog();
                    // Each dialog reports success only through Program.doflag. Closing one without
                    // a run leaves doflag false, and the result handling below is skipped.
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                //功能转换
                case "号码提取":
                    gettel newform2 = new gettel();
                    newform2.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "手机分类提取":
                    makemobilearea newform3 = new makemobilearea();
                    newform3.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "分割文件":
                    splitfile newform4 = new splitfile();
                    newform4.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "文本过滤":
                    filterfile newform5 = new filterfile();
                    newform5.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "号码扩展":
                    expnumber newform6 = new expnumber();
                    newform6.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "提取替换":
                    getandreplace newform9 = new getandreplace();
                    newform9.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "插入行":
                    insertline newform10 = new insertline();
                    newform10.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "文件更名":
                    filerename newform11 = new filerename();
                    newform11.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
                case "文件转换":
                    fileconvert newform12 = new fileconvert();
                    newform12.ShowDialog();
                    if (Program.doflag)
                        listflag = true;
                    else
                        listflag = false;
                    break;
            }
            //文件处理
            if (listflag)
            {
                // The dialog's output paths become the next input list, as in
                // mainsubcommoncode_fun. The encoding reset at the end of this block happens only
                // on success.
                Program.inputlist = Program.outputfilename;
                if (Program.msglist != string.Empty)
                {
                    msglist newform12 = new msglist();
                    newform12.Show();
                    // Errors in msglist together with some output give a partial-success message.
                    // With no output, the result is reported as empty.
                    if(Program.outputfilename.Length>0)
                        MessageBox.Show("除出错文件外其它结果已经正确写入");
                    else
                        MessageBox.Show("结果文件为空");
                }
                else
                {
                    if (Program.outputfilename.Length > 0)
                        MessageBox.Show("文件已经正确写入");
                    else
                        MessageBox.Show("结果文件为空");
                }
                Program.outputcodestyle = "ascⅡ";
            }
        }
        public void mainsubcommoncode_fun3(string strbutton)
        {
            Program.msglist = string.Empty;
            getfile getf = new getfile();
            Boolean listflag = true;
            Program.doflag = false;
            // creatfilename builds one file name from the button text, so the merged output goes
            // straight under Program.outputpath.
            string suffix = getf.creatfilename(strbutton);
            string outfilename = Program.outputpath + "\\" + suffix;//合并、提取内容写入路径
            switch (strbutton)
            {
                case "合并文件":
                    // Only 合并文件 sets Program.result here. readallinputfile builds it from every
                    // path in Program.inputlist.
                    Program.result = getf.readallinputfile(Program.inputlist);
                    break;
            }
            if (listflag)
                if (outfilename != string.Empty)
                {
                    getf.writetextfile(outfilename, Program.outputcodestyle, Program.result);
                    // In both branches doflag is set and the merged file becomes the only input
                    // for the next operation. msglist decides only which message is shown.
                    if (Program.msglist == string.Empty)
                    {
                        MessageBox.Show("文件["+outfilename+"]已经正确写入");
                        Program.doflag = true;
                        Program.inputlist = outfilename;
                    }
                    else
                    {
                        msglist newform = new msglist();
                        newform.Show();
                        Program.doflag = true;
                        MessageBox.Show("除出错文件外其它结果已经正确写入["+outfilename+"]");
                        Program.inputlist = outfilename;
                    }
                }
                else
                    MessageBox.Show("结果文件为空");
            Program.outputcodestyle = "ascⅡ";
        }
       
    }
}
