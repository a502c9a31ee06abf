// Stand-ins for the chain's master classes (store, 大分類, 分類, 部門, system year, business days and the rest),
// FrmMs_Get and NnsTextBox: each holds the connection and common DB object the program hands it, and reads
// the tables of the PostgreSQL schema in src/MT2102/schema.sql.
using System;
using System.Data;
using Npgsql;

namespace clsMaster
{
    public class mclsMaster
    {
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB mobjcommDB;
        readonly string mstrTable;

        protected mclsMaster(string strTable) { mstrTable = strTable; }

        // コードから名称を返す（無い時は空白）
        public string Fnc名称取得(int intCode)
            => Convert.ToString(mobjcommDB.FncScalar("select name from " + mstrTable + " where code = @p0", intCode)) ?? "";

        protected DataTable FncSelect(string strSQL, params object[] para)
        {
            using (var cmd = mobjcommDB.FncCommand(strSQL, para))
            {
                var dtb = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(dtb);
                return dtb;
            }
        }
    }
}

namespace clsTENPO { public class mclsTENPO : clsMaster.mclsMaster { public mclsTENPO() : base("tenpo") { } } }
namespace clsDBNRI { public class mclsDBNRI : clsMaster.mclsMaster { public mclsDBNRI() : base("dbnri") { } } }
namespace clsBUNRI { public class mclsBUNRI : clsMaster.mclsMaster { public mclsBUNRI() : base("bunri") { } } }
namespace clsTANTO { public class mclsTANTO : clsMaster.mclsMaster { public mclsTANTO() : base("tanto") { } } }
namespace clsSIIRE { public class mclsSIIRE : clsMaster.mclsMaster { public mclsSIIRE() : base("siire") { } } }
namespace clsMAKER { public class mclsMAKER : clsMaster.mclsMaster { public mclsMAKER() : base("maker") { } } }
namespace clsSYOHN { public class mclsSYOHN : clsMaster.mclsMaster { public mclsSYOHN() : base("syohn") { } } }
namespace clsKMF { public class mclsKMF : clsMaster.mclsMaster { public mclsKMF() : base("kmf") { } } }
namespace clsCLASS { public class mclsCLASS : clsMaster.mclsMaster { public mclsCLASS() : base("class") { } } }
namespace clsREGMF { public class mclsREGMF : clsMaster.mclsMaster { public mclsREGMF() : base("regmf") { } } }

namespace clsBUMON
{
    public class mclsBUMON : clsMaster.mclsMaster
    {
        public int mintKaisya;

        public mclsBUMON() : base("bumon") { }

        // 範囲内の各店舗（と店舗合計99999）に全部門の行を作る
        public bool FncBUMON_DataTable_Get(ref DataTable dtbMain, bool blnItemTenpo, bool blnAllTenpo, int intTenpoFrom, int intTenpoTo)
            => FncBUMON_DataTable_Get_A(ref dtbMain, blnItemTenpo, blnAllTenpo, intTenpoFrom, intTenpoTo, 0, 9999);

        public bool FncBUMON_DataTable_Get_A(ref DataTable dtbMain, bool blnItemTenpo, bool blnAllTenpo, int intTenpoFrom, int intTenpoTo, int intBumonFrom, int intBumonTo)
        {
            var dtbTenpo = FncSelect("select code from tenpo where code between @p0 and @p1 order by code", intTenpoFrom, intTenpoTo);
            var dtbBumon = FncSelect("select code, dbnri, bunri from bumon where code between @p0 and @p1 order by code", intBumonFrom, intBumonTo);
            var lstTenpo = new System.Collections.Generic.List<int>();
            if (blnItemTenpo)
                foreach (DataRow r in dtbTenpo.Rows) lstTenpo.Add(Convert.ToInt32(r["code"]));
            if (blnAllTenpo) lstTenpo.Add(99999);
            foreach (int intTenpo in lstTenpo)
                foreach (DataRow r in dtbBumon.Rows)
                {
                    if (dtbMain.Rows.Find(new object[] { intTenpo, r["code"] }) != null) continue;
                    var drw = dtbMain.NewRow();
                    drw["TENPO"] = intTenpo;
                    drw["BUMON"] = r["code"];
                    drw["DBNRI"] = r["dbnri"];
                    drw["BUNRI"] = r["bunri"];
                    dtbMain.Rows.Add(drw);
                }
            return dtbMain.Rows.Count > 0;
        }
    }
}

namespace clsSYSTM
{
    public class mclsSYSTM : clsMaster.mclsMaster
    {
        public struct SYSTM
        {
            public int mintKAISYA;
            public int mintHAJIME;   // 期首月
            public int mintSIME;     // 締日
        }

        public SYSTM[] mudtSYSTM = new SYSTM[1];

        public mclsSYSTM() : base("systm") { }

        public void subシステム_Clear_All() { mudtSYSTM = new SYSTM[1]; }

        public bool fncシステム_get()
        {
            var dtb = FncSelect("select hajime, sime from systm where kaisya = @p0", mudtSYSTM[0].mintKAISYA);
            if (dtb.Rows.Count == 0) return false;
            mudtSYSTM[0].mintHAJIME = Convert.ToInt32(dtb.Rows[0]["hajime"]);
            mudtSYSTM[0].mintSIME = Convert.ToInt32(dtb.Rows[0]["sime"]);
            return true;
        }
    }
}

namespace clsEIGYO
{
    public class mclsEIGYO : clsMaster.mclsMaster
    {
        public int mintKAISYA;
        public int mintTENPO;
        public int mintYMD;
        public string mstrTENKINM1 = "";

        public mclsEIGYO() : base("eigyo") { }

        // 店舗・日付の天気名称
        public bool Fnc日付_３天気名称()
        {
            var dtb = FncSelect("select tenki1 from eigyo where tenpo = @p0 and ymd = @p1", mintTENPO, mintYMD);
            mstrTENKINM1 = dtb.Rows.Count == 0 ? "" : Convert.ToString(dtb.Rows[0]["tenki1"]);
            return dtb.Rows.Count > 0;
        }
    }
}

namespace FrmMs_Get
{
    // マスター検索画面（この帳票では接続を受け取るだけ）
    public class mFrmMs_Get : System.Windows.Forms.Form
    {
        public NpgsqlConnection mcnnMate;
    }
}

namespace NnsTextBox
{
    // 帳票条件の入力テキストボックス
    public class NnsTextBox : System.Windows.Forms.TextBox { }
}
