/*
 * Reads, writes and checks the text files behind the program's input and output lists, which are
 * strings of paths separated by \r\n. Reads return an empty string on failure, and most writes
 * catch errors; both add a message to Program.msglist instead of throwing. Batch output starts in
 * convertinputfiles. It splits Program.inputlist, reads each file with readtextfile, runs the
 * caller's conversion and passes name/text pairs to writeoutputfiles. That method writes the pairs
 * into a new time-stamped folder, using the encoding named by Program.outputcodestyle, then stores
 * the written paths in Program.outputfilename and sets Program.doflag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel;

namespace telv4
{
    class getfile
    {
        public string readtextfile(string filename)
        {
            //文件读入
            string msg = "";
            // Names of three characters or fewer are never opened, so "" or "a.t" gives an empty
            // string and logs no error.
            if (filename.Length > 3)
            {
                try
                {
                    // Encoding.Default is the system ANSI code page, so UTF-8 files without a byte
                    // order mark may read wrongly.
                    // using closes the file also when the read fails.
                    using (StreamReader SR = new StreamReader(filename, Encoding.Default))
                    {
                        msg = SR.ReadToEnd();
                    }
                }
                catch
                {
                    // A missing or unreadable file is only logged, and the empty msg is returned,
                    // so callers see the same result as for an empty file.
                    Program.msglist = Program.msglist + "文件[" + filename + "]读入错误" + "\r\n";
                }
            }
            
           return msg;
        }
        /// <summary>
        /// Joins the contents of every path in a \r\n separated list, with \r\n between the texts
        /// of different files.
        /// </summary>
        public string readallinputfile(string filelist)
        {
            StringBuilder sbmsg = new StringBuilder();
            try
            {
                string[] inputfilelist = System.Text.RegularExpressions.Regex.Split(filelist, "\r\n");
                foreach (string filename in inputfilelist)
                {
                    // Blank entries, such as the one left after a trailing \r\n in the list, are
                    // skipped.
                    if (filename != String.Empty)
                    {
                        try
                        {
                            // Until some text has been collected, results are appended without a
                            // separator; after that, empty results are skipped. So files holding
                            // "", "a", "", "b" give "a\r\nb" with no blank lines.
                            if ((sbmsg == null) || (sbmsg.Length == 0))
                            {
                                sbmsg.Append(this.readtextfile(filename));
                            }
                            else
                            {
                                string sbtemp = this.readtextfile(filename);
                                if (sbtemp != String.Empty)
                                {
                                    sbmsg.Append("\r\n" + sbtemp);
                                }
                            }

                        }
                        catch
                        {
                            Program.msglist = Program.msglist + "文件[" + filename + "]读入错误" + "\r\n";
                        }
                    }
                }
            }
            catch
            {
                Program.msglist = Program.msglist + "readallinputfile(string filelist)读入错误" + "\r\n";
            }
                return  sbmsg.ToString();
        }


        /// <summary>
        /// Creates or overwrites the whole file in one call; strfilecode picks the encoding through
        /// getcode.
        /// </summary>
        public void writetextfile(string filename, string strfilecode, string filestream)
        {
            //文件输出
           System.Text.Encoding code= getcode(strfilecode);
           try
           {
               File.WriteAllText(filename, filestream, code);
           }
           catch 
           {
               Program.msglist = Program.msglist + "文件[" + filename + "]写入错误" + "\r\n";
           }
        }
        /// <summary>
        /// Deletes only the files directly inside the folder; subfolders and the folder itself
        /// remain.
        /// </summary>
        public void deletefolderfile(string foldername)
        {
            try
            {
                if (Directory.Exists(foldername))
                {
                    string[] files = Directory.GetFiles(foldername);
                    foreach (string file in files)
                    {
                        File.Delete(file); //删除该文件
                    }
                }
                else
                {
                    Program.msglist = Program.msglist + "文件夹["+foldername+"]不存在"+gettimenow()+"\r\n";
                }
            }
            catch
            {
                // If one deletion fails, the files already removed stay deleted and the rest are
                // left in place.
                Program.msglist = Program.msglist + "文件夹[" + foldername + "]下文件删除错误" + gettimenow() + "\r\n";
            }
           
        }
        /// <summary>
        /// Appends to the end of the file, creating the file if it does not exist.
        /// </summary>
        public void appendtextfile(string filename, string strfilecode, string filestream)
        {
            //代码测试记录文件输出
            System.Text.Encoding code = getcode(strfilecode);
            System.IO.StreamWriter swwrite1 = new System.IO.StreamWriter(filename, true, code);
            swwrite1.Write(filestream);
            swwrite1.Close();
        }

      

        public string creatfilename(string filename)
        {
            //运行中生成的文件命名，属于自动生成
            return filename + gettimenow() + ".txt";
        }
        public string creatfoldername(string foldername)
        {
            //运行中生成的文件夹命名，属于自动生成
            return foldername + gettimenow();
        }
        /// <summary>
        /// Local time to the second, so calls within the same second give the same stamp, and
        /// creatfilename or creatfoldername then repeat a name.
        /// </summary>
        public string gettimenow()
        {
            //获取时间
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        /// <summary>
        /// "ascⅡ" and the empty string give GB2312, "utf8" gives UTF-8, and "unicode" gives UTF-16
        /// little-endian. Any other value falls back to the system default code page. Encoding.UTF8
        /// makes File.WriteAllText and StreamWriter write a byte order mark.
        /// </summary>
        private Encoding getcode(string filecode)
        {
            //判定所转换的编码
            Encoding code = System.Text.Encoding.Default;
            switch (filecode)
            {
                case "ascⅡ":
                case "":
                    code = System.Text.Encoding.GetEncoding("GB2312"); break;
                case "utf8":
                    code = System.Text.Encoding.UTF8; break;
                case "unicode":
                    code = System.Text.Encoding.Unicode; break;
            }
            return code;
        }


        #region 批量输出
        /// <summary>
        /// Writes each (file name, text) pair into one new folder, Program.outputpath\strbutton\time,
        /// and lists the files written in Program.outputfilename.
        /// </summary>
        public void writeoutputfiles(string strbutton, IEnumerable<KeyValuePair<string, string>> outputfiles)
        {
            // The folder is Program.outputpath\strbutton\stamp, so two runs in the same second
            // share one folder.
            string outputpath = Program.outputpath + "\\" + strbutton + "\\" + gettimenow();
            new getfolder().createfolder(outputpath);
            StringBuilder outlist = new StringBuilder();
            foreach (KeyValuePair<string, string> each in outputfiles)
            {
                // Each key is used as a bare file name, so two pairs with the same name leave only
                // the later text on disk.
                writetextfile(outputpath + "\\" + each.Key, Program.outputcodestyle, each.Value);
                outlist.Append(outputpath + "\\" + each.Key + "\r\n");
            }
            // The list holds one path per line, with no line break after the last.
            Program.outputfilename = removetailreturn(outlist.ToString());
            Program.doflag = true;
        }
        /// <summary>
        /// Converts the text of each input file; each result keeps its input's file name.
        /// </summary>
        public void convertinputfiles(string strbutton, Func<string, string> convert)
        {
            // The Select is lazy, so each file is read and converted only when writeoutputfiles
            // reaches it, after the output folder exists.
            writeoutputfiles(strbutton, System.Text.RegularExpressions.Regex.Split(Program.inputlist, "\r\n")
                .Select(each => new KeyValuePair<string, string>(Path.GetFileName(each), convert(readtextfile(each)))));
        }
        /// <summary>
        /// Reads a table of one entry a line, key and value separated by blanks (城市名 区号, 号段 区号).
        /// </summary>
        public Dictionary<string, string> readtable(string filename)
        {
            Dictionary<string, string> table = new Dictionary<string, string>();
            // Multiline makes ^ match at each line start, so indented lines are skipped. Only the
            // first two fields count, and a repeated key keeps its last value: "北京 010 x" gives
            // key 北京, value 010.
            foreach (System.Text.RegularExpressions.Match each in System.Text.RegularExpressions.Regex.Matches(readtextfile(filename), @"^(\S+)[ \t]+(\S+)", System.Text.RegularExpressions.RegexOptions.Multiline))
                table[each.Groups[1].Value] = each.Groups[2].Value;
            return table;
        }
        #endregion

        #region validation
        /// <summary>
        /// Returns false at the first character found from Path.GetInvalidFileNameChars, after
        /// showing a message that lists that whole set.
        /// </summary>
        public bool IsValidateFileName(string filename)
        {
            //验证文件名是否合法
            char[] array = Path.GetInvalidFileNameChars();
            string msg = string.Empty;
            if (filename.IndexOfAny(array) > -1)
            {
                msg = "文件名中含有非法字符，如: " + new string(array);
                MessageBox.Show(msg);
                return false;
            }
            return true;
        }
        public bool IsValidatefilelist(string filelist)
        {
            //验证文件名是否合法
            bool bolcheck = true;

            string[] inputfilelist = System.Text.RegularExpressions.Regex.Split(filelist, "\r\n");
            foreach (string filename in inputfilelist)
            {

                if (IsValidateFileName(filename) == false)
                {
                    bolcheck = false;
                    // Stopping at the first bad name means at most one message box appears.
                    break;
                }
            }
            return bolcheck;
        }
        /// <summary>
        /// Returns true when two entries share a file name, whatever their folders: a\x.txt and
        /// b\x.txt repeat. Distinct compares case-sensitively, so X.txt and x.txt differ. Two blank
        /// lines also count as a repeat.
        /// </summary>
        public bool Isrepfilename(string filelist)
        {
            //文件输入是否重复，不重复则返回否
            bool bol = true;
            string[] inputfilelist = System.Text.RegularExpressions.Regex.Split(filelist, "\r\n");
            int filecount = inputfilelist.Length;
            for (int i = 0; i < filecount; i++)
            {
                inputfilelist[i] = Path.GetFileName(inputfilelist[i]);
            }
            if (inputfilelist.Distinct().ToArray().Length == filecount)
            {
                bol = false;
            }
            return bol;
        }
        public string removetailreturn(string oldstr)
        {
            //将文件内容中的最后一个回车去除
            textconvert tc = new textconvert();
            // RightToLeft with a count of 1 replaces only the last \r\n, wherever it is:
            // "a\r\nb\r\n" becomes "a\r\nb", "a\r\nb" becomes "ab", and text without \r\n is
            // unchanged.
            return tc.replacealong(oldstr, "\r\n", "", 1, -1, System.Text.RegularExpressions.RegexOptions.RightToLeft);

        }
        #endregion
    }
}
