/*
 * Tests the jobs that need no dialog: sort, shuffle and dedupe through mainsubcommoncode_fun, and
 * merge through mainsubcommoncode_fun3. Ui.Run is called without a drive delegate, so it only
 * closes message boxes and msglist windows, and the test checks the files that the job left in
 * Program.inputlist.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace telv4.Tests
{
    public class MainJobTests
    {
        [Fact]
        public void SortWritesOneSortedFilePerInput()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "3\r\n1\r\n2", "b\r\na");
            var messages = Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun("排序"));
            var results = Ui.Results();
            Assert.Equal(new[] { "1", "2", "3" }, results["in1.txt"]);
            Assert.Equal(new[] { "a", "b" }, results["in2.txt"]);
            // A successful job shows exactly one message box.
            Assert.Contains("正确写入", Assert.Single(messages));
        }

        [Fact]
        public void ShuffleKeepsTheLinesAndCanPutTheLastLineFirst()
        {
            string folder = Ui.NewFolder();
            string[] inputs = Ui.Inputs(folder, "a\r\nb");
            var orders = new System.Collections.Generic.HashSet<string>();
            // The order is random, so the test runs the job up to 40 times until both orders have
            // been seen.
            for (int run = 0; run < 40 && orders.Count < 2; run++)
            {
                // Each run replaces Program.inputlist with its output, so the input is listed
                // again, or the next run would shuffle the previous output.
                Program.inputlist = inputs[0];
                Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun("乱序"));
                string[] lines = Ui.Results()["in1.txt"];
                Assert.Equal(new[] { "a", "b" }, lines.OrderBy(line => line));
                orders.Add(string.Join(",", lines));
            }
            Assert.Equal(2, orders.Count);
        }

        [Fact]
        public void DedupeKeepsTheFirstOfEachLine()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "2\r\n1\r\n2\r\n1");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun("去重"));
            // Duplicates are dropped in input order and not sorted: 2,1,2,1 becomes 2,1.
            Assert.Equal(new[] { "2", "1" }, Ui.Results()["in1.txt"]);
        }

        [Fact]
        public void MergeWritesOneFileHoldingAllInputs()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "1\r\n2", "3");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun3("合并文件"));
            // Merging yields a single file, whose name begins with the job name.
            Assert.Equal(new[] { "1", "2", "3" }, Ui.Results().Values.Single());
            Assert.StartsWith("合并文件", Path.GetFileName(Program.inputlist));
        }

        [Fact]
        public void MissingInputFileIsReportedInMsglist()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "1");
            string missing = folder + "\\missing.txt";
            // An unreadable file is reported in msglist rather than in a message box, and the job
            // still shows no message box at all.
            Program.inputlist += "\r\n" + missing;
            var messages = Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun("排序"));
            Assert.Contains("文件[" + missing + "]读入错误", Program.msglist);
            Assert.Empty(messages);
        }
    }
}
