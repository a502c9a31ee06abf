using System.Data;
using System.Drawing;
using Npgsql;

namespace MT2102
{
    // 部門売上詳細表 共通モジュール
    static class ModMT2102_Main
    {
        public const string gstrPGMID = "MT2102";
        public const string gstrName = "部門売上詳細表";
        public static string gstrVER = "";
        public static string gstrAPL_PATH = "";
        public static string gHeaderTitle = "";

        // 初期設定
        public static int gintIni会社;
        public static int gintIni店舗;
        public static string gstrIni名称;
        public static int gintIni端末;
        public static string gstrIni端末名称;
        public static long glngIni担当者;
        public static int gintInt複数起動;
        public static string gstrIniオラクル;
        public static string gstrIniCSV_READ_PATH;
        public static string gstrIniCSV_READ_PATHLast;
        public static int gintIniCSV_READ_Last;
        public static string gstrIniCSV_WRITE_PATH;
        public static string gstrIniCSV_WRITE_PATHLast;
        public static int gintIniCSV_WRITE_Last;
        public static string gstrIniEXCEL_PATH;
        public static string gstrIniPDF_PATH;
        public static string gstrIniLOG_PATH;
        public static string gstrIniLOG;
        public static int gintIni端末Level;
        public static int gintIni担当Level;
        public static int gintIniメンテMode;
        public static bool gblnIni実行chk;
        public static int gintIniSuperPassWord;
        public static int gintIniPrintNo;
        public static int gintIni検索;
        public static int gintIni処理店舗;
        public static string gstrIniプリンター;
        public static int gintIni週開始曜日;
        public static int gintIniTotalPage;

        // 開始日時・システム年度
        public static int gintSTART_Date;
        public static int gintSTART_Time;
        public static int gint期首;
        public static int gint締日;

        // 画面の選択（1:表示 2:即印字 3:PDF）
        public static int gintPrintType;
        public static int gintRbnFlag1;
        public static int gintRbnFlag2;
        public static int gintRbn1_Type;
        public static int gintRbn2_Type;
        public static int gintRbn3_Type;
        public static bool gblnItemTenpo;
        public static bool gblnAllTenpo;
        public static string gstrPrinterNm = "";

        // ファンクションキーの色
        public static Color gcolB表示 = Color.LightSkyBlue;
        public static Color gcolF表示 = Color.Black;
        public static Color gcolB即印字 = Color.LightGreen;
        public static Color gcolF即印字 = Color.Black;
        public static Color gcolBＰＤＦ = Color.Khaki;
        public static Color gcolFＰＤＦ = Color.Black;
        public static Color gcolBＣＳＶ = Color.Plum;
        public static Color gcolFＣＳＶ = Color.Black;

        // 画面・帳票の定義
        public static Frmプリント範囲.mFrmプリント範囲.項目[] gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[24];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[] gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[4];
        public static Frmプリント範囲.mFrmプリント範囲.Command項目[] gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[6];
        public static 帳票ヘッダー項目[] gudt帳票ヘッダー項目Data = new 帳票ヘッダー項目[5];

        public struct 帳票ヘッダー項目
        {
            public string mstrHeaderNm1, mstrHeaderNm2, mstrHeaderNm3, mstrHeaderNm4, mstrHeaderNm5, mstrHeaderNm6, mstrHeaderNm7, mstrHeaderNm8, mstrHeaderNm9, mstrHeaderNm10;
            public string mstrHeaderNm11, mstrHeaderNm12, mstrHeaderNm13, mstrHeaderNm14, mstrHeaderNm15, mstrHeaderNm16, mstrHeaderNm17, mstrHeaderNm18, mstrHeaderNm19, mstrHeaderNm20;
            public string mstrHeaderNm21, mstrHeaderNm22, mstrHeaderNm23, mstrHeaderNm24, mstrHeaderNm25, mstrHeaderNm26, mstrHeaderNm27, mstrHeaderNm28, mstrHeaderNm29, mstrHeaderNm30;
        }

        // 集計の１行
        public struct ItemData
        {
            public int intTENPO;
            public int intDbnri;
            public int intbunri;
            public int intBumon;
            public decimal decKosu;
            public decimal decUrkei;
            public decimal decNebiki;
            public decimal decArari;
            public decimal decYosan_Urkei;
            public decimal decYosan_Sori;
            public decimal decKyaku;
        }

        public static ItemData gItemData;

        // 内部テーブル
        public static DataTable gdtbMain = new DataTable();
        public static DataTable gdtbKyaku = new DataTable();
        public static DataTable gdtbTenpoTotal = new DataTable();

        // DB・各クラス
        public static NpgsqlConnection mcnnMate = new NpgsqlConnection();
        public static clsCommDB.mclsCommDB gobjCommDB = new clsCommDB.mclsCommDB();
        public static clsTENPO.mclsTENPO gobjTenpo = new clsTENPO.mclsTENPO();
        public static clsDBNRI.mclsDBNRI gobjDbnri = new clsDBNRI.mclsDBNRI();
        public static clsBUNRI.mclsBUNRI gobjBunri = new clsBUNRI.mclsBUNRI();
        public static clsBUMON.mclsBUMON gobjBumon = new clsBUMON.mclsBUMON();
        public static clsTANTO.mclsTANTO gobjTanto = new clsTANTO.mclsTANTO();
        public static clsSIIRE.mclsSIIRE gobjSiire = new clsSIIRE.mclsSIIRE();
        public static clsMAKER.mclsMAKER gobjMaker = new clsMAKER.mclsMAKER();
        public static clsSYOHN.mclsSYOHN gobjSyohn = new clsSYOHN.mclsSYOHN();
        public static clsKMF.mclsKMF gobjKmf = new clsKMF.mclsKMF();
        public static clsCLASS.mclsCLASS gobjClass = new clsCLASS.mclsCLASS();
        public static clsREGMF.mclsREGMF gobjRegmf = new clsREGMF.mclsREGMF();
        public static clsSYSTM.mclsSYSTM gobjSystm = new clsSYSTM.mclsSYSTM();
        public static clsEIGYO.mclsEIGYO gobjEigyo = new clsEIGYO.mclsEIGYO();
        public static cls日付管理.mcls日付管理 gobj日付管理 = new cls日付管理.mcls日付管理();
        public static FrmMs_Get.mFrmMs_Get gFrmMs_Get = new FrmMs_Get.mFrmMs_Get();
        public static Frm集計明細.mFrm集計明細 gFrm集計明細 = new Frm集計明細.mFrm集計明細();
        public static Frmプリント範囲.mFrmプリント範囲 gFrmプリント範囲 = new Frmプリント範囲.mFrmプリント範囲();
        public static Frmプリント範囲.mCntFP gcntFP = gFrmプリント範囲.CntFP;

        // 名称取得
        public static string gFnc店舗名称取得(int intCode) => gobjTenpo.Fnc名称取得(intCode);
        public static string gFnc大分類名称取得(int intCode) => gobjDbnri.Fnc名称取得(intCode);
        public static string gFnc分類名称取得(int intCode) => gobjBunri.Fnc名称取得(intCode);
        public static string gFnc部門名称取得(int intCode) => gobjBumon.Fnc名称取得(intCode);
    }
}
