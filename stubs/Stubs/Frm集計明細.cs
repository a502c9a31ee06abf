// Stand-in for Frm集計明細 (the chain's aggregation screen): ShowDialog runs one query over the sales lines
// (urtzm, and the budget in yosan) with the filters, groups and figures that its parameter sets ask for,
// and leaves the result in gudtOutTable_1.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace Frm集計明細
{
    public class mFrm集計明細
    {
        public struct Para基本
        {
            public bool blnWhereFlag;
            public long lngFrom;
            public long lngTo;
            public int intGroup;     // 集計キーの順（-1:集計しない）
        }

        public struct Para取得 { public bool blnGetFlag; }
        public struct Para明細 { public bool blnGetFlag; public int intGroup; }
        public struct Paraヒント { public string strHinto; }

        // 基本項目の列名（出力は "G"+列名）
        static readonly Dictionary<int, string> mdic基本 = new Dictionary<int, string>
        {
            { 1, "YMD" }, { 3, "TENPO" }, { 4, "DBNRI" }, { 5, "BUNRI" }, { 6, "BUMON" }, { 7, "SIIRE" }, { 8, "MAKER" },
            { 9, "CLASS" }, { 10, "SYOHN" }, { 11, "TANTO" }, { 12, "TOKUI" }, { 15, "REPORT" }, { 19, "ITAKU" }, { 20, "REGNO" },
        };

        public NpgsqlConnection gcnnMate;
        public Para基本[] gPara基本 = new Para基本[100];
        public Para取得[] gPara取得 = new Para取得[100];
        public Para明細[] gPara明細 = new Para明細[100];
        public Paraヒント[] gParaヒント = new Paraヒント[10];
        public int gintDataTableNo;
        public int gintBaraType;
        public bool gblnFrmDisp;
        public int gintTanaDate;
        public DataTable gudtOutTable_1 = new DataTable();

        public mFrm集計明細() { subPara_new(); }

        public void subPara_new()
        {
            gPara基本 = new Para基本[100];
            gParaヒント = new Paraヒント[10];
            sub基本Group_new();
            sub取得_new();
            sub明細_new();
        }

        public void sub基本Group_new()
        {
            for (int i = 0; i < gPara基本.Length; i++) gPara基本[i].intGroup = -1;
        }

        public void sub取得_new() { gPara取得 = new Para取得[100]; }

        public void sub明細_new()
        {
            gPara明細 = new Para明細[100];
            subGroup_new();
        }

        public void subGroup_new()
        {
            for (int i = 0; i < gPara明細.Length; i++) gPara明細[i].intGroup = -1;
        }

        public DialogResult ShowDialog()
        {
            var lstGroup = new List<KeyValuePair<int, string>>();
            var lstWhere = new List<string>();
            var cmd = new NpgsqlCommand { Connection = gcnnMate };
            foreach (var kv in mdic基本)
            {
                var p = gPara基本[kv.Key];
                if (p.intGroup >= 0) lstGroup.Add(new KeyValuePair<int, string>(p.intGroup, kv.Value));
                if (p.blnWhereFlag)
                {
                    lstWhere.Add(kv.Value + " between @f" + kv.Key + " and @t" + kv.Key);
                    cmd.Parameters.AddWithValue("f" + kv.Key, p.lngFrom);
                    cmd.Parameters.AddWithValue("t" + kv.Key, p.lngTo);
                }
            }
            lstGroup.Sort((a, b) => a.Key.CompareTo(b.Key));
            var lstSelect = lstGroup.ConvertAll(kv => kv.Value + " as \"G" + kv.Value + "\"");
            var lstKey = lstGroup.ConvertAll(kv => kv.Value);
            if (gPara取得[51].blnGetFlag)
                lstSelect.Add("sum(kosu) as \"URIALL_KOSU\", sum(urkei) as \"URIALL_URKEI\", sum(nebik) as \"URIALL_UNEBIK\", sum(sori) as \"URIALL_SORI\"");
            if (gPara取得[27].blnGetFlag)
                lstSelect.Add("sum(y_urkei) as \"YOS_B_URKEI\", sum(y_sori) as \"YOS_B_SORI\"");
            if (gPara取得[39].blnGetFlag)
                lstSelect.Add("count(distinct denno) as \"KYAKU_KSUU\"");

            // 売上明細（予算は同じ列に並べて合算する）
            string strFrom = "select urtzm.*, 0::numeric as y_urkei, 0::numeric as y_sori from urtzm";
            if (gPara取得[27].blnGetFlag)
                strFrom += " union all select y.tenpo, y.ymd, 0, null, b.dbnri, b.bunri, y.bumon, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, y.urkei, y.sori"
                         + " from yosan y join bumon b on b.code = y.bumon";
            cmd.CommandText = "select " + gParaヒント[4].strHinto + string.Join(", ", lstSelect) + " from (" + strFrom + ") u"
                + (lstWhere.Count > 0 ? " where " + string.Join(" and ", lstWhere) : "")
                + (lstKey.Count > 0 ? " group by " + string.Join(", ", lstKey) + " order by " + string.Join(", ", lstKey) : "");
            gudtOutTable_1 = new DataTable();
            using (cmd)
                new NpgsqlDataAdapter(cmd).Fill(gudtOutTable_1);
            return DialogResult.OK;
        }
    }
}
