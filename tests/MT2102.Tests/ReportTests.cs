// The report and its display on screen, F5. Same data and hand-worked figures as CsvTests.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using Xunit;

namespace MT2102.Tests
{
    public class ReportTests
    {
        public ReportTests()
        {
            Db.Load();
            Run.Settings();
        }

        // the texts of a page, a line each (left to right, runs of blanks folded)
        static string[] Lines(Document doc, int page) =>
            doc.Pages[page].Items.Where(i => i.Kind == 0 && !string.IsNullOrEmpty(i.Text))
               .GroupBy(i => Math.Round(i.Rect.Y, 2)).OrderBy(g => g.Key)
               .Select(g => Regex.Replace(string.Join(" ", g.OrderBy(i => i.Rect.X).Select(i => i.Text)), " +", " ").Trim()).ToArray();

        // F5 for 2025/07/01-02 (or the day) with the screen's choices; the viewer is read, then closed
        static mFrmRptPrint F5(Action<Frmプリント範囲.mFrmプリント範囲> choose, Action<mFrmRptPrint> look = null)
        {
            mFrmRptPrint shown = null;
            Run.Program(frm =>
            {
                Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
                choose(frm);
                Run.OnModal(f => f is mFrmRptPrint, f =>
                {
                    shown = (mFrmRptPrint)f;
                    look?.Invoke(shown);
                    f.Close();
                });
                Run.Key(frm, Keys.F5);
            });
            return shown;
        }

        [Fact]
        public void F5_部門別_APageAStoreAndStoreTotal_WithTheCsvFiguresAndEachGroupsOwnTotals()
        {
            var doc = F5(frm => { }).Viewer1.Document;
            Assert.Equal(3, doc.Pages.Count);
            var p1 = Lines(doc, 0);
            Assert.Matches(@"^部 門 別 売 上 詳 細 表（期間） SEQ: \d+$", p1[0]);
            Assert.Matches(@"^印字日時 : \d{4}年\d\d月\d\d日 \d\d:\d\d:\d\d プログラム: MT2102 バージョン: Ver 1\.0\.0\.0 1 / 1 頁$", p1[1]);
            Assert.Contains("店舗: 1 本店", p1);
            Assert.Contains("店舗コード: 0 ～ 99999 部門: 0 ～ 9999 期間指定 期間指定", p1);
            Assert.Contains("基準日付: 2025/07/01", p1);
            Assert.Contains("部門 売上数量 客点数 客数 売上金額 客単価 点単価 粗利額 粗利率 売上予算対比", p1);
            // 部門111: the CSV's figures
            int i = Array.IndexOf(p1, "111 3 1.5 2 600 300 200 180 30.00% 75.00%");
            Assert.True(i > 0);
            Assert.Equal("青果 42.86% 100.00% 66.67% 100.00% 40.00% 20 100.00% 42.86% 120.00% 75.00%", p1[i + 1]);
            // 分類11, 大分類1 and the store: their own customers (2, 2, 3), not the next group's
            Assert.Contains("11 分類計 3 1.5 2 600 300 200 180 30.00% 75.00%", p1);
            Assert.Contains("1 大分類計 4 2.0 2 900 450 225 270 30.00% 112.50%", p1);
            Assert.Contains("1 店舗計 7 2.3 3 1,500 500 214 420 28.00% 187.50%", p1);
            Assert.Contains("店舗: 2 駅前店", Lines(doc, 1));
            var p3 = Lines(doc, 2);
            Assert.Contains("店舗: 店舗合計", p3);
            Assert.Contains("店舗計 11 2.7 4 2,500 625 227 720 28.80% 312.50%", p3);
        }

        [Fact]
        public void F5_分類別_HasNo部門Lines()
        {
            var doc = F5(frm => frm.rbn1_2.Checked = true).Viewer1.Document;
            var p1 = Lines(doc, 0);
            Assert.Contains("分類 売上数量 客点数 客数 売上金額 客単価 点単価 粗利額 粗利率 売上予算対比", p1);
            Assert.Contains("11 分類計 3 1.5 2 600 300 200 180 30.00% 75.00%", p1);
            Assert.DoesNotContain(p1, l => l.StartsWith("111 "));
        }

        [Fact]
        public void Weather_ShowsFor日次Only()
        {
            var daily = F5(frm => Run.Period(frm, frm.rbn2_1, "2025/07/01")).Viewer1.Document;
            Assert.Contains("店舗: 1 本店 天候 : 晴れ", Lines(daily, 0));
            Assert.Contains("店舗: 2 駅前店 天候 : 雨", Lines(daily, 1));
            var range = F5(frm => { }).Viewer1.Document;
            Assert.DoesNotContain(Lines(range, 0), l => l.Contains("天候"));
        }

        [Fact]
        public void TotalPage1_NumbersThePagesAcrossTheReport()
        {
            Run.Settings(x => x.XmlTotalPage = "1");
            var doc = F5(frm => { }).Viewer1.Document;
            Assert.EndsWith("Ver 1.0.0.0 3 頁", Lines(doc, 2)[1]);
        }

        [Fact]
        public void ChoosingABookmark_ShowsItsPage()
        {
            int page = -1;
            F5(frm => { }, f =>
            {
                var tree = f.Viewer1.treeBookmark;
                Assert.Equal(new[] { "(店舗：1)本店", "(店舗：2)駅前店", "(店舗：99999)店舗合計" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                page = f.Viewer1.CurrentPage;
            });
            Assert.Equal(1, page);
        }
    }
}
