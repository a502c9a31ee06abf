// Printing (F6), the PDF (F7) and the settings (Shift+F5)
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MT2102.Tests
{
    public class OutputTests
    {
        readonly string pdf = Path.Combine(Run.PdfDir, "test.pdf");

        public OutputTests()
        {
            Db.Load();
            Run.Settings();
            File.Delete(pdf);
        }

        static string PdfText(string file)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }

        [Fact]
        public void F7_WritesThePagesThatTheScreenShows()
        {
            Run.Program(frm =>
            {
                Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
                Run.ChooseFile(pdf);
                Run.Key(frm, Keys.F7);
                Assert.Equal(Run.Message(29), frm.CntFP.mcntFPstrMsg);
            });
            string text = PdfText(pdf);
            foreach (var s in new[] { "部 門 別 売 上 詳 細 表（期間）", "本店", "駅前店", "店舗合計", "青果", "42.86%", "分類計", "1,500" })
                Assert.Contains(s, text);
        }

        [Fact]
        public void F7_Cancelled_GivesMessage21AndNoFile()
        {
            Run.Program(frm =>
            {
                Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
                Run.ChooseFile(null);
                Run.Key(frm, Keys.F7);
                Assert.Equal(Run.Message(21), frm.CntFP.mcntFPstrMsg);
            });
            Assert.Empty(Directory.GetFiles(Run.PdfDir));
        }

        // 設定 keeps the chosen printer in the screen definition: the next start shows it and F6 prints to it (cups-pdf)
        [Fact]
        public void PrinterChosenIn設定_IsShownAtNextStart_AndF6PrintsToIt()
        {
            Run.Program(frm =>
            {
                Run.OnModal(f => f is FrmMT2102_設定, f =>
                {
                    var s = (FrmMT2102_設定)f;
                    s.cmbプリンター.SelectedItem = "PDF";
                    s.AcceptButton.PerformClick();
                });
                Run.Key(frm, Keys.F5 | Keys.Shift);
            });
            Assert.Contains("<Xmlプリンター>PDF</Xmlプリンター>", Run.ReadDef());
            var before = Run.Printed();
            Run.Program(frm =>
            {
                Assert.Equal("PDF", frm.CntHP.mcntHP_NAME[11]);
                Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
                Run.Key(frm, Keys.F6);
                Assert.Equal(Run.Message(25), frm.CntFP.mcntFPstrMsg);
            });
            Assert.Contains("本店", PdfText(Run.Printed(before)));
        }

        // a word's box on a page (xMin, yMin, xMax, yMax in points)
        static double[] Box(string file, int page, string word)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-bbox -f " + page + " -l " + page + " \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            var m = System.Text.RegularExpressions.Regex.Match(s, "xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\" xMax=\"([0-9.]+)\" yMax=\"([0-9.]+)\">" + word + "<");
            Assert.True(m.Success, word);
            return Enumerable.Range(1, 4).Select(i => double.Parse(m.Groups[i].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        // the printed pages draw each text at the layout's size and place, as the PDF does, on every page
        [Fact]
        public void F6_DrawsTheTextAtTheSizesAndPlacesOfF7()
        {
            var before = Run.Printed();
            Run.Program(frm =>
            {
                Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
                Run.ChooseFile(pdf);
                Run.Key(frm, Keys.F7);
                Run.Key(frm, Keys.F6);
            });
            string printed = Run.Printed(before);
            foreach (var word in new[] { "1:部門名称", "1:印字日時", "1:1,500", "3:頁" })
            {
                int page = word[0] - '0';
                double[] a = Box(pdf, page, word.Substring(2)), b = Box(printed, page, word.Substring(2));
                Assert.Equal(a[0], b[0], 0.5);
                Assert.Equal(a[2], b[2], 0.5);
                Assert.Equal(a[1] + a[3], b[1] + b[3], 2.0);
            }
        }

        [Fact]
        public void 設定Cancelled_ChangesNothing()
        {
            string def = Run.ReadDef();
            Run.Program(frm =>
            {
                string printer = ModMT2102_Main.gstrPrinterNm;
                Run.OnModal(f => f is FrmMT2102_設定, f =>
                {
                    var s = (FrmMT2102_設定)f;
                    s.cmbプリンター.SelectedItem = printer == "PDF" ? null : "PDF";
                    s.CancelButton.PerformClick();
                });
                Run.Key(frm, Keys.F5 | Keys.Shift);
                Assert.Equal(printer, ModMT2102_Main.gstrPrinterNm);
            });
            Assert.Equal(def, Run.ReadDef());
        }
    }
}
