// The start, the print-range screen, its keys and its input check
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MT2102.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Db.Load();
            Run.Settings();
        }

        [Fact]
        public void StartWithoutDefinitionFile_WritesDefaultsAndOpensTheScreen()
        {
            File.Delete(Run.DefFile);
            Run.Program(frm =>
            {
                Assert.Contains("<Xml帳票ヘッダーA>Dummy,売上数量,売上客数", Run.ReadDef());
                Assert.Equal("MT2102部門別売上詳細表", frm.Text);
                Assert.Equal(new[] { "部 門 別 売 上 詳 細 表", "部門売上詳細表", "Ver 1.0.0.0", "店舗番号:", "1", "端末番号:", "1", "担当者:", "00000" },
                             frm.CntHP.mcntHP_NAME.Take(9));
                var keys = new Dictionary<int, string> { { 1, "終了" }, { 3, "中止" }, { 5, "表示" }, { 6, "即印字" }, { 7, "ＰＤＦ" }, { 8, "ＣＳＶ" }, { 13, "担当者" }, { 17, "設定" } };
                foreach (var k in keys)
                {
                    Assert.True(frm.Fkey[k.Key]);
                    Assert.Equal(k.Value, frm.CntFP.mcntFPstrB_NAME[k.Key]);
                }
                Assert.Equal(new[] { "個別店舗", "店舗合計", "部門別", "分類別", "日 次", "期間指定" },
                             new[] { frm.chk1_1.Text, frm.chk1_2.Text, frm.rbn1_1.Text, frm.rbn1_2.Text, frm.rbn2_1.Text, frm.rbn2_6.Text });
                Assert.True(frm.chk1_1.Checked && frm.chk1_2.Checked && frm.rbn1_1.Checked);
                // the items of the definition with their initial values; 仕入先 is not in it
                Assert.Equal(new[] { "0", "99999", "0", "9999", "0", "9999", "0", "9999" },
                             new[] { frm.txt店舗From.Text, frm.txt店舗To.Text, frm.txt大分類From.Text, frm.txt大分類To.Text, frm.txt分類From.Text, frm.txt分類To.Text, frm.txt部門From.Text, frm.txt部門To.Text });
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), frm.txt日付From.Text);
                Assert.True(frm.txt部門To.Visible && frm.lbl年月.Visible && frm.txt年月To.Visible);
                Assert.False(frm.txt仕入先From.Visible);
            });
        }

        // 期間指定 shows 日付 To; the other periods hide it
        [Fact]
        public void NoArgument_ChoosesPeriodRange_WithDateTo()
        {
            Run.Program(frm =>
            {
                Assert.True(frm.rbn2_6.Checked);
                Assert.True(frm.txt日付To.Visible);
                frm.rbn2_3.Checked = true;
                Assert.False(frm.txt日付To.Visible);
            });
        }

        [Theory]
        [InlineData("3", "(月次)")]
        [InlineData("1", "(日次)")]
        public void StartWithArgument_ChoosesThatPeriod(string arg, string title)
        {
            string csv = Path.Combine(Run.CsvDir, "部門別売上詳細表_MT2102.csv");
            File.Delete(csv);
            var p = Run.Start(Run.Bin, arg);
            try
            {
                // (xdotool matches only the ASCII part of a name; each control is a window of its own)
                string w = Run.Window(p, "^MT2102");
                Assert.NotEqual("", w);
                Thread.Sleep(1000);
                Run.KeyTo(w, "F8");
                string dlg = Run.Window(p, "_MT2102.csv$");
                Assert.NotEqual("", dlg);
                Thread.Sleep(1000);
                Run.KeyTo(dlg, "Return");
                for (int i = 0; i < 40 && !File.Exists(csv); i++) Thread.Sleep(500);
                Thread.Sleep(1000);
                Assert.StartsWith("部門別売上詳細表" + title + "(MT2102)", File.ReadAllText(csv, System.Text.Encoding.GetEncoding("Shift_JIS")));
            }
            finally
            {
                if (!p.HasExited) p.Kill();
            }
        }

        // F6 closes its report window by itself and the keys reach the screen again; message 15's box does not
        // make the end crash
        [Fact]
        public void F6LeavesOnlyTheScreen_AndF1EndsCleanlyAfterMessage15()
        {
            var before = Run.Printed();
            var p = Run.Start(Run.Bin, "");
            try
            {
                string w = Run.Window(p, "^MT2102");
                Thread.Sleep(1000);
                Run.KeyTo(w, "F6");
                Run.Printed(before);
                Assert.Equal(w, Run.Xdotool("search --onlyvisible --name \"^MT2102\""));
                Db.Exec("delete from urtzm");
                Run.KeyTo(w, "F5");
                string box = Run.Window(p, "^MT2102$");
                Assert.NotEqual("", box);
                Thread.Sleep(1000);
                Run.KeyTo(box, "Return");
                Thread.Sleep(1000);
                Run.KeyTo(w, "F1");
                Assert.True(p.WaitForExit(30000));
                Assert.Equal(0, p.ExitCode);
            }
            finally
            {
                if (!p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void DatabaseStopped_ShowsTheMessageAndEnds()
        {
            Run.Settings(x => x.Xmlオラクル = "Host=localhost;Port=1;Username=mt2102;Password=mt2102;Database=mt2102_test;Timeout=3");
            var p = Run.Start(Run.Bin, "");
            try
            {
                string w = Run.Window(p, "^MT2102$");
                Assert.NotEqual("", w);
                Thread.Sleep(1000);
                Run.KeyTo(w, "Return");
                Assert.True(p.WaitForExit(30000));
                Assert.Equal(0, p.ExitCode);
            }
            finally
            {
                if (!p.HasExited) p.Kill();
                Run.Settings();
            }
        }

        // Shift+F1 takes a staff number; F1 saves it and the next start shows it
        [Fact]
        public void StaffNumberFromShiftF1_IsSavedByF1AndShownAtNextStart()
        {
            Run.Program(frm =>
            {
                Run.OnModal(f => f.Text == "担当者", f =>
                {
                    f.Controls["txt担当者"].Text = "42";
                    f.DialogResult = DialogResult.OK;
                });
                Run.Key(frm, Keys.F1 | Keys.Shift);
                Assert.Equal("00042", frm.CntHP.mcntHP_NAME[8]);
            });
            Assert.Equal("00042", Run.ReadSettings().Xml担当者);
            Run.Program(frm => Assert.Equal("00042", frm.CntHP.mcntHP_NAME[8]));
        }

        [Fact]
        public void NoStoreBoxOrBadInput_GivesMessage17AndNothingElse()
        {
            string msg17 = Run.Message(17);
            var bad = new List<Action<Frmプリント範囲.mFrmプリント範囲>>
            {
                f => { f.chk1_1.Checked = false; f.chk1_2.Checked = false; },
                f => f.txt部門From.Text = "1a",
                f => { f.txt大分類From.Text = "20"; f.txt大分類To.Text = "10"; },
                f => f.txt日付From.Text = "2025/02/30",
            };
            foreach (var change in bad)
                Run.Program(frm =>
                {
                    change(frm);
                    Run.Key(frm, Keys.F5);
                    Assert.Equal(msg17, frm.CntFP.mcntFPstrMsg);
                    Assert.Equal(0, ModMT2102_Main.gdtbMain.Rows.Count);
                });
        }
    }
}
