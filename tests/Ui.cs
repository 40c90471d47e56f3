using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace telv4.Tests
{
    /// <summary>
    /// Plays the user of a job: the input files, the dialog's boxes and buttons, and the message boxes.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A new empty folder for one test; Program starts as the main window leaves it before a job.
        /// </summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "telv4test", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Program.appfolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            Program.outputpath = folder + "\\output";
            Directory.CreateDirectory(Program.outputpath);
            Program.outputcodestyle = "ascⅡ";
            Program.msglist = string.Empty;
            return folder;
        }

        /// <summary>
        /// Writes input files as a user's editor would, in the system's code page, and lists them in Program.inputlist.
        /// </summary>
        public static string[] Inputs(string folder, params string[] texts)
        {
            string[] files = texts.Select((text, i) => folder + "\\in" + (i + 1) + ".txt").ToArray();
            for (int i = 0; i < texts.Length; i++)
                File.WriteAllText(files[i], texts[i], Encoding.Default);
            Program.inputlist = string.Join("\r\n", files);
            return files;
        }

        /// <summary>
        /// The files that the job left in Program.inputlist, by name, with their lines.
        /// </summary>
        public static Dictionary<string, string[]> Results()
        {
            return Regex.Split(Program.inputlist, "\r\n").ToDictionary(Path.GetFileName, file =>
                Regex.Split(File.ReadAllText(file, Encoding.GetEncoding("GB2312")), "\r?\n").Where(line => line != string.Empty).ToArray());
        }

        /// <summary>
        /// Runs the job; a timer hands each dialog it opens to drive once and closes each message box,
        /// whose texts are returned.
        /// </summary>
        public static List<string> Run(Action job, Action<Form> drive = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> driven = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && form.Visible)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (form is msglist)
                        form.Close();
                    else if (drive != null && form.Modal && !(form is FileProcessBar) && driven.Add(form))
                        // Out of the tick, so that a message box the dialog shows meets the next tick.
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                drive(form);
                            }
                            catch (Exception e)
                            {
                                failure = e;
                                form.Close();
                            }
                        });
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
                throw failure;
            return messages;
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        public static void Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
        }

        public static void Set(Form form, string box, string text)
        {
            Find(form, box).Text = text;
        }
    }
}
