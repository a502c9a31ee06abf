// The aggregation and the CSV export, F8. The figures are worked out by hand from Db.Load's data.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MT2102.Tests
{
    public class CsvTests
    {
        readonly string csv = Path.Combine(Run.CsvDir, "test.csv");

        public CsvTests()
        {
            Db.Load();
            Run.Settings();
            File.Delete(csv);
        }

        string[] Csv() => File.ReadAllLines(csv, Encoding.GetEncoding("Shift_JIS"));

        // 2025/07/01-02: store 1 部門111 sells 3 (600 yen, receipts 1001 and 1002), the store 7 (1,500 yen, 3 receipts);
        // a year before 部門111 sold 3 (600 yen, 2 receipts, gross profit 150); its budget is 800 / 240
        const string Line111 = "3,1.5,42.86,100.00,2,66.67,100.00,600,300,200,40.00,20,100.00,180,30.00,42.86,120.00,75.00,75.00,";
        // the same 部門 in 店舗合計: all stores sell 11 (2,500 yen, 4 receipts, gross profit 720)
        const string Line111Total = "3,1.5,27.27,100.00,2,50.00,100.00,600,300,200,24.00,20,100.00,180,30.00,25.00,120.00,75.00,75.00,";

        void F8(Frmプリント範囲.mFrmプリント範囲 frm)
        {
            Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
            Run.ChooseFile(csv);
            Run.Key(frm, Keys.F8);
        }

        [Fact]
        public void F8_WritesTitleColumnsAndALineAStoreAnd部門_AsComputedByHand()
        {
            Run.Program(frm =>
            {
                F8(frm);
                Assert.Equal(Run.Message(27), frm.CntFP.mcntFPstrMsg);
            });
            var lines = Csv();
            Assert.Equal("部門別売上詳細表(期間)(MT2102)", lines[0]);
            Assert.StartsWith("店舗,店舗名称,大分類,大分類名称,分類,分類名称,部門,部門名称,売上数量＿売上数量,", lines[1]);
            Assert.Equal(new[] { "1,本店,1,食品,11,生鮮,111,青果", "1,本店,1,食品,12,加工食品,121,菓子", "1,本店,2,日用品,21,家庭用品,211,洗剤",
                                 "2,駅前店,1,食品,11,生鮮,112,精肉", ",店舗合計,1,食品,11,生鮮,111,青果", ",店舗合計,1,食品,11,生鮮,112,精肉",
                                 ",店舗合計,1,食品,12,加工食品,121,菓子", ",店舗合計,2,日用品,21,家庭用品,211,洗剤" },
                         lines.Skip(2).Select(l => string.Join(",", l.Split(',').Take(8))));
            Assert.Equal("1,本店,1,食品,11,生鮮,111,青果," + Line111, lines[2]);
            Assert.Equal(",店舗合計,1,食品,11,生鮮,111,青果," + Line111Total, lines[6]);
        }

        [Fact]
        public void F8_OnlyStoreTotal_WritesOnlyStoreTotalLines()
        {
            Run.Program(frm =>
            {
                frm.chk1_1.Checked = false;
                F8(frm);
            });
            var lines = Csv().Skip(2).ToArray();
            Assert.Equal(4, lines.Length);
            Assert.All(lines, l => Assert.StartsWith(",店舗合計,", l));
            Assert.Equal(",店舗合計,1,食品,11,生鮮,111,青果," + Line111Total, lines[0]);
        }

        // store 3 sold 1, 2, 4, 8, 16, 32 around 2025/06/11 and 100 … 3200 around 2024/06/11 (週は月曜から、締日20、期首4月)
        [Fact]
        public void EachPeriodButton_SumsItsDates_AndTheSamePeriodAYearBefore()
        {
            var expected = new Dictionary<int, decimal[]> { { 1, new[] { 1m, 100m } }, { 2, new[] { 3m, 300m } }, { 3, new[] { 7m, 700m } },
                                                             { 4, new[] { 15m, 1500m } }, { 5, new[] { 31m, 3100m } }, { 6, new[] { 7m, 300m } } };
            foreach (var e in expected)
                Run.Program(frm =>
                {
                    var rbn = new[] { frm.rbn2_1, frm.rbn2_2, frm.rbn2_3, frm.rbn2_4, frm.rbn2_5, frm.rbn2_6 }[e.Key - 1];
                    Run.Period(frm, rbn, "2025/06/11", "2025/06/18");
                    frm.txt店舗From.Text = frm.txt店舗To.Text = "3";
                    Run.ChooseFile(csv);
                    Run.Key(frm, Keys.F8);
                    var row = ModMT2102_Main.gdtbMain.Rows.Find(new object[] { 3, 211 });
                    Assert.Equal(e.Value, new[] { (decimal)row["D_KOSU"], (decimal)row["ZD_KOSU"] });
                });
        }

        [Fact]
        public void RangeIn部門_LeavesTheOthersOut()
        {
            Run.Program(frm =>
            {
                frm.txt部門From.Text = "112";
                frm.txt部門To.Text = "121";
                F8(frm);
            });
            Assert.Equal(new[] { "121", "112", "112", "121" }, Csv().Skip(2).Select(l => l.Split(',')[6]));
        }

        // the title item's flag 1 lists every 部門 of each store, 2 those of the 部門 range, sold or not
        [Theory]
        [InlineData("0001", 12)]
        [InlineData("0002", 9)]
        public void TitleFlag_ListsEvery部門OfEachStore(string flag, int count)
        {
            Run.Program(frm => { });
            string def = Run.ReadDef();
            File.WriteAllText(Run.DefFile, def.Replace("<Xmlタイトル>Dummy,           ,0000,", "<Xmlタイトル>Dummy,           ,"+ flag + ","), Encoding.GetEncoding("Shift_JIS"));
            try
            {
                Run.Program(frm =>
                {
                    frm.chk1_2.Checked = false;
                    frm.txt店舗To.Text = "3";
                    frm.txt部門From.Text = "112";
                    F8(frm);
                });
                var lines = Csv().Skip(2).ToArray();
                Assert.Equal(count, lines.Length);
                Assert.Contains("3,郊外店,1,食品,12,加工食品,121,菓子,0,0.0,0.00,0.00,0,0.00,0.00,0,0,0,0.00,0,0.00,0,0.00,0.00,0.00,0.00,0.00,", lines);
            }
            finally
            {
                File.WriteAllText(Run.DefFile, def, Encoding.GetEncoding("Shift_JIS"));
            }
        }

        [Fact]
        public void PeriodWithoutSales_GivesMessage15AndNoFile()
        {
            var got = new List<string>();
            Run.Program(frm =>
            {
                Run.Period(frm, frm.rbn2_6, "2023/01/01", "2023/01/02");
                Run.ChooseFile(csv);
                Run.OnMessageBox(got);
                Run.Key(frm, Keys.F8);
            });
            Assert.Equal(new[] { Run.Message(15) }, got);
            Assert.False(File.Exists(csv));
        }

        [Fact]
        public void FileDialogCancelledOrOutsideTheFolder_GivesMessage21Or22()
        {
            Run.Program(frm =>
            {
                Run.Period(frm, frm.rbn2_6, "2025/07/01", "2025/07/02");
                Run.ChooseFile(null);
                Run.Key(frm, Keys.F8);
                Assert.Equal(Run.Message(21), frm.CntFP.mcntFPstrMsg);
                Run.ChooseFile("/tmp/elsewhere.csv");
                Run.Key(frm, Keys.F8);
                Assert.Equal(Run.Message(22), frm.CntFP.mcntFPstrMsg);
            });
            Assert.False(File.Exists(csv) || File.Exists("/tmp/elsewhere.csv"));
        }
    }
}
