/*
 * Tests each job that opens a dialog, launched by name through mainsubcommoncode_fun2. Every test
 * calls Ui.NewFolder first, which resets Program's paths and msglist, then Ui.Inputs, which writes
 * in1.txt and onward and sets Program.inputlist. Ui.Run then starts the job while its timer hands
 * each modal dialog once to the drive delegate, which fills boxes and clicks button1. Ui.Results
 * reads back the files that the job left in Program.inputlist, keyed by file name, with empty
 * lines dropped.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace telv4.Tests
{
    public class DialogTests
    {
        [Fact]
        public void City2areaReplacesCityNames()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "北京 张三\r\n上海 李四");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("城市转区号"), form => Ui.Click(form, "button1"));
            // The output keeps the input's file name, so the result is keyed by in1.txt.
            Assert.Equal(new[] { "010 张三", "021 李四" }, Ui.Results()["in1.txt"]);
        }

        [Fact]
        public void MakemobileareaSortsMobilesBySegment()
        {
            string folder = Ui.NewFolder();
            // The numbers from both inputs are pooled by segment: 13901001234 from in1.txt and
            // 13901009999 from in2.txt both land in 010.txt. The text before a number on the same
            // line is dropped, and 19912345678 goes to 未识别号码.txt.
            Ui.Inputs(folder, "13901001234 13916001234", "电话13901009999\r\n19912345678");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("手机分类提取"), form => Ui.Click(form, "button1"));
            var results = Ui.Results();
            Assert.Equal(new[] { "13901001234", "13901009999" }, results["010.txt"]);
            Assert.Equal(new[] { "13916001234" }, results["021.txt"]);
            Assert.Equal(new[] { "19912345678" }, results["未识别号码.txt"]);
        }

        [Fact]
        public void SplitfileCutsIntoParts()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "1\r\n2\r\n3");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("分割文件"), form =>
            {
                // With 2 lines a part, the three input lines give in1_1.txt holding 1 and 2, and
                // in1_2.txt holding the one left over.
                Ui.Set(form, "textBox1", "2");
                Ui.Click(form, "button1");
            });
            var results = Ui.Results();
            Assert.Equal(new[] { "1", "2" }, results["in1_1.txt"]);
            Assert.Equal(new[] { "3" }, results["in1_2.txt"]);
        }

        [Fact]
        public void FilterfileLeavesOutMatchingLines()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "13900000001\r\n010-1234567\r\n13900000002");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("文本过滤"), form =>
            {
                // The box holds a pattern, and every line it matches is dropped: 010-1234567
                // contains "-", so only the two mobile lines remain.
                Ui.Set(form, "textBox1", "-");
                Ui.Click(form, "button1");
            });
            Assert.Equal(new[] { "13900000001", "13900000002" }, Ui.Results()["in1.txt"]);
        }

        [Fact]
        public void ExpnumberFillsShortNumbersToTheLength()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "1390\r\n张三");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("号码扩展"), form =>
            {
                // With a length of 6, "1390" has two digits appended, 00 to 99, giving 100 lines.
                // The non-numeric line 张三 is kept as is, so there are 101 lines in all.
                Ui.Set(form, "textBox1", "6");
                Ui.Click(form, "button1");
            });
            string[] lines = Ui.Results()["in1.txt"];
            Assert.Equal(101, lines.Length);
            Assert.Equal(new[] { "139000", "139001", "139099", "张三" }, new[] { lines[0], lines[1], lines[99], lines[100] });
        }

        [Fact]
        public void InsertlinePutsTheLineBeforeTheNumberOrAtTheEnd()
        {
            // Position 2 puts the new line before the second line. Position 9 is past the two
            // lines, so the new line goes at the end.
            foreach (string linenum in new[] { "2", "9" })
            {
                string folder = Ui.NewFolder();
                Ui.Inputs(folder, "a\r\nb");
                Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("插入行"), form =>
                {
                    Ui.Set(form, "textBox1", "标题");
                    Ui.Set(form, "textBox2", linenum);
                    Ui.Click(form, "button1");
                });
                Assert.Equal(linenum == "2" ? new[] { "a", "标题", "b" } : new[] { "a", "b", "标题" }, Ui.Results()["in1.txt"]);
            }
        }

        [Fact]
        public void EmptyBoxGivesAMessageAndWritesNothing()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "a");
            var messages = Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("文本过滤"), form =>
            {
                // The click only shows a message box, which the Run timer records and closes. The
                // dialog stays open and drive is called only once, so the test closes the dialog
                // itself, or the job would not return.
                Ui.Click(form, "button1");
                form.Close();
            });
            Assert.Equal(new[] { "请输入正则表达式" }, messages);
            // A refused click writes nothing and leaves Program.inputlist pointing at the input.
            Assert.Empty(Directory.GetFileSystemEntries(folder + "/output"));
            Assert.Equal(folder + "\\in1.txt", Program.inputlist);
        }

        [Fact]
        public void GetandreplaceExtractsGroupsOrReplacesMatches()
        {
            foreach (bool extract in new[] { true, false })
            {
                string folder = Ui.NewFolder();
                Ui.Inputs(folder, "张三 tel:13900000001\r\n李四 tel:13900000002");
                Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("提取替换"), form =>
                {
                    // textBox3 picks capture group 1. In extract mode each match yields that
                    // group. In replace mode (radioButton2) the whole match "tel:13900000001"
                    // becomes textBox2, giving "张三 号码".
                    Ui.Set(form, "textBox1", @"tel:(\d+)");
                    Ui.Set(form, "textBox2", "号码");
                    Ui.Set(form, "textBox3", "1");
                    ((RadioButton)Ui.Find(form, "radioButton2")).Checked = !extract;
                    Ui.Click(form, "button1");
                });
                Assert.Equal(extract ? new[] { "13900000001", "13900000002" } : new[] { "张三 号码", "李四 号码" }, Ui.Results()["in1.txt"]);
            }
        }

        [Fact]
        public void FilerenameRenamesInPlace()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "a", "b");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("文件更名"), form =>
            {
                // The box comes filled with the input names, one per line. The newline handling
                // makes the check pass whether the box holds \n or \r\n.
                Assert.Equal("in1.txt\r\nin2.txt", Ui.Find(form, "textBox1").Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
                Ui.Set(form, "textBox1", "甲.txt\r\nin2.txt");
                Ui.Click(form, "button1");
            });
            // The renamed file keeps its content and becomes the result, while a name left
            // unchanged leaves in2.txt where it was.
            Assert.Equal(new[] { "a" }, Ui.Results()["甲.txt"]);
            Assert.True(File.Exists(folder + "/in2.txt"));
            Assert.False(File.Exists(folder + "/in1.txt"));
        }

        [Fact]
        public void FilerenameRefusesARepeatedName()
        {
            string folder = Ui.NewFolder();
            Ui.Inputs(folder, "a", "b");
            var messages = Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("文件更名"), form =>
            {
                // Two identical new names are refused with a message, and neither input is
                // renamed.
                Ui.Set(form, "textBox1", "c.txt\r\nc.txt");
                Ui.Click(form, "button1");
                form.Close();
            });
            Assert.Equal(new[] { "文件名有重复" }, messages);
            Assert.True(File.Exists(folder + "/in1.txt") && File.Exists(folder + "/in2.txt"));
        }
    }
}
