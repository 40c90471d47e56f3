/*
 * Tests the number extraction job "号码提取", which sorts the numbers it finds into 手机.txt, 固话.txt,
 * 宅电.txt and 未识别号码.txt.
 */
using System.Windows.Forms;
using Xunit;

namespace telv4.Tests
{
    public class GettelTests
    {
        [Fact]
        public void ExtractSortsEachNumberIntoItsFile()
        {
            string folder = Ui.NewFolder();
            // With checkBox2 on, 021-62345678, 02162345678 and the bare 62345678 in the file that
            // starts with the 区号 line all come out as 02162345678. In the second file, the 宅电
            // label puts 0571-8765432 into its own file without the hyphen.
            Ui.Inputs(folder, "区号：021\r\n021-62345678\r\n02162345678\r\n62345678\r\n", "手机 13901001234\r\n宅电：0571-8765432\r\n编号 12345\r\n");
            Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("号码提取"), form =>
            {
                ((CheckBox)Ui.Find(form, "checkBox2")).Checked = true;
                // A second click, and a UI thread that is busy past the worker's first pause.
                Ui.Click(form, "button1");
                // The second click must not run the job again: each number appears only as often
                // as it does in the input.
                Ui.Click(form, "button1");
                System.Threading.Thread.Sleep(200);
            });
            var results = Ui.Results();
            Assert.Equal(new[] { "13901001234" }, results["手机.txt"]);
            Assert.Equal(new[] { "02162345678", "02162345678", "02162345678" }, results["固话.txt"]);
            Assert.Equal(new[] { "05718765432" }, results["宅电.txt"]);
            Assert.Equal(new[] { "12345" }, results["未识别号码.txt"]);
        }

        [Fact]
        public void FixedAreaCodeIsUsedOnlyWhenTheTableHoldsIt()
        {
            // radioButton2 uses the code in textBox1. 0571 turns 62345678 into 057162345678, while
            // 0999, absent from the table, leaves the number unrecognized and unchanged.
            foreach (string code in new[] { "0571", "0999" })
            {
                string folder = Ui.NewFolder();
                Ui.Inputs(folder, "62345678");
                Ui.Run(() => new mainsubcommoncode().mainsubcommoncode_fun2("号码提取"), form =>
                {
                    ((RadioButton)Ui.Find(form, "radioButton2")).Checked = true;
                    Ui.Set(form, "textBox1", code);
                    Ui.Click(form, "button1");
                });
                var results = Ui.Results();
                if (code == "0571")
                    Assert.Equal(new[] { "057162345678" }, results["固话.txt"]);
                else
                    Assert.Equal(new[] { "62345678" }, results["未识别号码.txt"]);
            }
        }
    }
}
