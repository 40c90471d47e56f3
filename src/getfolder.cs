/*
 * Folder helpers with no shared state, so they can be called in any order. createfolder makes an
 * output directory and logs a failure in Program.msglist instead of throwing.
 * DelFolderfilesandsubdir removes a directory tree depth-first. getfolderfilelist returns file
 * paths as one CRLF-separated string.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace telv4
{
    class getfolder
    {
        #region 建立目录
        public void createfolder(string foldername)    // 建立文件夹
         
        {
            try
            {
                // An existing folder is left as it is, so reruns add files to it. Any exception is
                // caught and appended to Program.msglist, which the callers check afterwards.
                if (!Directory.Exists(foldername))
                    Directory.CreateDirectory(foldername);
            }
            catch
            {
                Program.msglist = Program.msglist + "文件夹[" + foldername + "]创建错误\r\n";
            }
        }
        #endregion
        #region 删除目录
        /// <summary>
        /// 删除文件夹及其子目录下的文件和文件夹
        /// </summary>
        /// <param name="dir">文件夹路径</param>
        public void DelFolderfilesandsubdir(string dir)
        {
            if (Directory.Exists(dir))//如果存在这个文件夹删除之 
            {
                foreach (string d in Directory.GetFileSystemEntries(dir))
                {
                    if (File.Exists(d))
                    {

                        FileInfo fi = new FileInfo(d);
                        // A read-only file would make File.Delete throw, so the attribute is
                        // cleared first. The check is a text search on the flag names, so it also
                        // finds ReadOnly when other flags are set with it.
                        if (fi.Attributes.ToString().IndexOf("ReadOnly") != -1)
                            fi.Attributes = FileAttributes.Normal;
                        File.Delete(d);//直接删除其中的文件                        
                    }
                    else
                        DelFolderfilesandsubdir(d);//递归删除子文件夹 
                }
                try
                {
                    // The loop above has already emptied the folder. If deleting it fails, the
                    // error is ignored and the folder stays.
                    Directory.Delete(dir);//删除已空文件夹
                }
                catch
                { }
            }

        }

        #endregion
        #region 获得目录中文件列表
        /// <summary>
        /// 指定目录当前目录文件的完整文件名
        /// </summary>
        /// <param name="foldername">文件夹路径</param>
        public string getfolderfilelist(string foldername)
        {
            string outstr=string.Empty;
            DirectoryInfo thefile = new DirectoryInfo(foldername);
            foreach (FileInfo file in thefile.GetFiles())
            {
                if (outstr == string.Empty)
                    outstr = file.FullName;
                else
                    outstr = outstr + "\r\n" + file.FullName;
            }
            // Only one level of subfolders is read: files directly in foldername come first, then
            // the files in each immediate subfolder. Deeper files are not listed, and an empty
            // folder gives string.Empty.
            foreach (DirectoryInfo dir in thefile.GetDirectories())
            {
                foreach (FileInfo file in dir.GetFiles())
                {
                    if (outstr == string.Empty)
                        outstr = file.FullName;
                    else
                        outstr = outstr + "\r\n" + file.FullName;
                }
            }
            return outstr;
        }
        #endregion     
    }
}
