// Stand-in for clsCommDB (the chain's common library): the settings file, the database connection
// (PostgreSQL through Npgsql in place of the Oracle server), the message table, the print sequence,
// and the file choice and writing for CSV and PDF.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Npgsql;

namespace clsCommDB
{
    public class XmlData初期設定
    {
        public string Xml会社 = "1";
        public string Xml店舗 = "1";
        public string Xml名称 = "";
        public string Xml端末 = "1";
        public string Xml端末名称 = "";
        public string Xml担当者 = "00000";
        public string Xml複数起動 = "0";
        public string Xmlオラクル = "Host=localhost;Port=5432;Username=mt2102;Password=mt2102;Database=mt2102";
        public string XmlCSV_READ_PATH = "";
        public string XmlCSV_READ_PATHLast = "";
        public string XmlCSV_READ_Last = "0";
        public string XmlCSV_WRITE_PATH = "";
        public string XmlCSV_WRITE_PATHLast = "";
        public string XmlCSV_WRITE_Last = "0";
        public string XmlEXCEL_PATH = "";
        public string XmlPDF_PATH = "";
        public string XmlLOG_PATH = "";
        public string XmlLOG = "";
        public string Xml端末Level = "0";
        public string Xml担当Level = "0";
        public string XmlメンテMode = "0";
        public string Xml実行チェック = "False";
        public string XmlSuperPassWord = "0";
        public string XmlPrintNo = "0";
        public string Xml検索 = "0";
        public string Xml処理店舗 = "99999";
        public string Xmlプリンター = "";
        public string Xml週開始曜日 = "2";
        public string XmlTotalPage = "0";
    }

    public class mclsCommDB
    {
        public const string mstrIniFile = "初期設定.xml";
        static readonly Encoding Shift_JIS = Encoding.GetEncoding("Shift_JIS");
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(XmlData初期設定));

        public XmlData初期設定 Xml初期設定 = new XmlData初期設定();
        public string mstrPATH = "";
        public NpgsqlConnection mcnnMate = new NpgsqlConnection();
        public int mintSYSDATE;
        public int mintSYSDATE_Time;
        public string mstrMsg_1 = "";

        // ファイル選択（CSV・PDF共通）
        public string mstrCSV_Write_Title = "";
        public string mstrCSV_Write_Path = "";
        public string mstrCSV_Write_Name = "";
        public string mstrCSV_Write_Filter = "";
        public string mstrCSV_Write_Filter_Chk = "";
        public string mstrCSV_Write_File_Name = "";
        public int mintCSV_Write_Status = -1;
        // ダイアログの表示（テストは選択を差し替える）
        public Func<SaveFileDialog, DialogResult> mfncCSV_Write_Dialog = dlg => dlg.ShowDialog();

        string IniFile => Path.Combine(mstrPATH, "INI", mstrIniFile);

        public bool pfc共通開始(object objPara)
        {
            if (!File.Exists(IniFile)) return false;
            using (var sr = new StreamReader(IniFile, Shift_JIS))
                Xml初期設定 = (XmlData初期設定)serializer.Deserialize(sr);
            return true;
        }

        public void psb共通終了()
        {
            using (var sw = new StreamWriter(IniFile, false, Shift_JIS))
                serializer.Serialize(sw, Xml初期設定);
        }

        public bool pfcDBOpen()
        {
            try
            {
                mcnnMate = new NpgsqlConnection(Xml初期設定.Xmlオラクル);
                mcnnMate.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // SQL の @p0, @p1 … に値を入れたコマンド
        public NpgsqlCommand FncCommand(string strSQL, params object[] para)
        {
            var cmd = new NpgsqlCommand(strSQL, mcnnMate);
            for (int i = 0; i < para.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, para[i]);
            return cmd;
        }

        public object FncScalar(string strSQL, params object[] para)
        {
            using (var cmd = FncCommand(strSQL, para))
                return cmd.ExecuteScalar();
        }

        public void pfcGetSysdate()
        {
            var dt = Convert.ToDateTime(FncScalar("select localtimestamp"));
            mintSYSDATE = int.Parse(dt.ToString("yyyyMMdd"));
            mintSYSDATE_Time = int.Parse(dt.ToString("HHmmss"));
        }

        public bool FncGET_MSG(int intFrom, int intTo)
        {
            var obj = FncScalar("select msg1 from msg where msgno between @p0 and @p1 order by msgno limit 1", intFrom, intTo);
            mstrMsg_1 = obj == null ? "" : obj.ToString();
            return obj != null;
        }

        // 印刷SEQ（１～９９９で循環）
        public int mintPrintSEQ_999 => Convert.ToInt32(FncScalar("select nextval('print_seq')"));

        public void pfcCSV_Write_Main()
        {
            mstrCSV_Write_File_Name = "";
            using (var dlg = new SaveFileDialog())
            {
                dlg.Title = mstrCSV_Write_Title;
                dlg.InitialDirectory = mstrCSV_Write_Path;
                dlg.FileName = mstrCSV_Write_Name;
                dlg.Filter = mstrCSV_Write_Filter;
                if (mfncCSV_Write_Dialog(dlg) != DialogResult.OK)
                {
                    mintCSV_Write_Status = 1;
                    return;
                }
                string strFile = Path.GetFullPath(dlg.FileName);
                if (!strFile.EndsWith(mstrCSV_Write_Filter_Chk, StringComparison.OrdinalIgnoreCase))
                    strFile += mstrCSV_Write_Filter_Chk.ToLowerInvariant();
                string strDir = Path.GetDirectoryName(strFile);
                string strSet = Path.GetFullPath(mstrCSV_Write_Path).TrimEnd(Path.DirectorySeparatorChar);
                if (strDir != strSet && !strDir.StartsWith(strSet + Path.DirectorySeparatorChar))
                {
                    mintCSV_Write_Status = 2;
                    return;
                }
                mstrCSV_Write_File_Name = strFile;
                mstrCSV_Write_Path = strDir;
                mintCSV_Write_Status = 0;
            }
        }

        // 先頭行（blnAppend=False）はファイルを作り直し、以降は追記する
        public bool pfcCSV_Write_Item(string strPGMID, bool blnAppend, string strData)
        {
            try
            {
                using (var sw = new StreamWriter(mstrCSV_Write_File_Name, blnAppend, Shift_JIS))
                {
                    if (strData.EndsWith("\r\n")) sw.Write(strData);
                    else sw.Write(strData + "\r\n");
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
