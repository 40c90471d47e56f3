/*
 * Static fields here are state shared by the tool forms; Main records the startup folder, then
 * runs mainform as the main window.
 */
using System;
using System.Windows.Forms;

namespace telv4
{
    static class Program
    {
        public static string msglist = string.Empty;
        /// <summary>
        /// Input file paths joined by CRLF, which filerename splits on "\r\n".
        /// </summary>
        public static string inputlist = string.Empty;
        public static string outputpath = string.Empty;
        public static string outputfilename = string.Empty;
        public static string result = string.Empty;
        public static string appfolder = string.Empty;
        public static string outputcodestyle = "ascⅡ";
        public static bool doflag;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before Run so forms opened later can build paths under this folder.
            appfolder = Application.StartupPath;
            Application.Run(new mainform());
        }
    }
}
