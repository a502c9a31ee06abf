using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MT2102
{
    [DesignerGenerated]
    public class mFrmMT2102 : Form
    {
        private System.ComponentModel.IContainer components;

        // Form
        // overrides dispose to clean up the component list.

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new mFrmMT2102());
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()

        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ClientSize = new System.Drawing.Size(104, 19);
            ControlBox = false;
            Enabled = false;
            ForeColor = System.Drawing.Color.White;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "mFrmMT2102";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "";
            TransparencyKey = System.Drawing.Color.White;
            ResumeLayout(false);
        }

        public mFrmMT2102() : base()
        {
            FormClosed += mFrmMT2102_FormClosed;
            this.Shown += FrmMT2102_Shown;
            this.Load += mFrmMT2102_Load;
            mstr画面定義_File = @"\INI\MT2102_部門売上詳細表.xml";
            Shift_JIS = Encoding.GetEncoding("Shift_JIS");
            mXml画面定義 = new XmlData();
            serializer = new XmlSerializer(typeof(XmlData));
            mdecRec_Cnt = 0m;
            mdecRec_Cnt_M = 0m;
            mdecRec_Cnt_T = 0m;

            // この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }

        private bool mblnDBOpen = false;

        private void mFrmMT2102_FormClosed(object sender, FormClosedEventArgs e)
        {
            ModMT2102_Main.gobjCommDB.Xml初期設定.Xml担当者 = Strings.Format(ModMT2102_Main.glngIni担当者, "00000");
            ModMT2102_Main.gobjCommDB.Xml初期設定.Xml担当Level = Strings.Format(ModMT2102_Main.gintIni担当Level, "0");
            ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast = ModMT2102_Main.gstrIniCSV_WRITE_PATHLast;
            ModMT2102_Main.gobjCommDB.psb共通終了();
            if (mblnDBOpen == true)
                ModMT2102_Main.gobjCommDB.mcnnMate.Close();
            ModMT2102_Main.gobjCommDB = null;
            ModMT2102_Main.gobjTenpo = null;
            ModMT2102_Main.gobjDbnri = null;
            ModMT2102_Main.gobjBunri = null;
            ModMT2102_Main.gobjBumon = null;
            ModMT2102_Main.gobjTanto = null;
            ModMT2102_Main.gobjSiire = null;
            ModMT2102_Main.gobjMaker = null;
            ModMT2102_Main.gobjRegmf = null;
            ModMT2102_Main.gobjSystm = null;
            ModMT2102_Main.gobjClass = null;
            ModMT2102_Main.gobjEigyo = null;
            ModMT2102_Main.gFrmMs_Get = null;
            ModMT2102_Main.gFrm集計明細 = null;
            ModMT2102_Main.gFrmプリント範囲 = null;
        }

        private void mFrmMT2102_Load(object sender, EventArgs e)
        {
            ModMT2102_Main.gstrVER = "Ver " + ProductVersion;

            // DataSetアプリケーション固有のパスを取得
            ModMT2102_Main.gstrAPL_PATH = Application.StartupPath;
            ModMT2102_Main.gobjCommDB.mstrPATH = ModMT2102_Main.gstrAPL_PATH;

            // DBとの接続オープン
            if (ModMT2102_Main.gobjCommDB.pfc共通開始(null))
            {
                if (ModMT2102_Main.mcnnMate.State == ConnectionState.Closed)
                {
                    if (!ModMT2102_Main.gobjCommDB.pfcDBOpen())
                    {
                        Interaction.MsgBox("データベースに接続できませんでした。強制終了いたします。", MsgBoxStyle.OkOnly);
                        ProjectData.EndApp();
                        return;
                    }
                    ModMT2102_Main.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                    mblnDBOpen = true;
                }
                else
                {
                    ModMT2102_Main.gobjCommDB.mcnnMate = ModMT2102_Main.mcnnMate;
                    mblnDBOpen = false;
                }

                // 各クラスのトランザクションに反映
                ModMT2102_Main.gobjTenpo.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjDbnri.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjBunri.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjBumon.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjTanto.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjSiire.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjMaker.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjSyohn.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjKmf.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjClass.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjEigyo.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjRegmf.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjSystm.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gFrmMs_Get.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gFrm集計明細.gcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gFrmプリント範囲.mcnnMate = ModMT2102_Main.gobjCommDB.mcnnMate;
                ModMT2102_Main.gobjTenpo.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjDbnri.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjBunri.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjBumon.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjTanto.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjSiire.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjMaker.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjRegmf.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjSystm.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjSyohn.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjKmf.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjClass.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gobjEigyo.mobjcommDB = ModMT2102_Main.gobjCommDB;
                ModMT2102_Main.gFrmプリント範囲.gobjCommDB = ModMT2102_Main.gobjCommDB;
            }
            else
            {
                Interaction.MsgBox("プログラム開始できませんでした。強制終了いたします。", MsgBoxStyle.OkOnly);
                ProjectData.EndApp();
                return;
            }
            // 開始時間取得
            ModMT2102_Main.gobjCommDB.pfcGetSysdate();
            ModMT2102_Main.gintSTART_Date = ModMT2102_Main.gobjCommDB.mintSYSDATE;
            ModMT2102_Main.gintSTART_Time = ModMT2102_Main.gobjCommDB.mintSYSDATE_Time;
            ModMT2102_Main.gintIni会社 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml会社);
            ModMT2102_Main.gintIni店舗 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml店舗);
            ModMT2102_Main.gstrIni名称 = ModMT2102_Main.gobjCommDB.Xml初期設定.Xml名称;
            ModMT2102_Main.gintIni端末 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml端末);
            ModMT2102_Main.gstrIni端末名称 = ModMT2102_Main.gobjCommDB.Xml初期設定.Xml端末名称;
            ModMT2102_Main.glngIni担当者 = Conversions.ToLong(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml担当者);
            ModMT2102_Main.gintInt複数起動 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml複数起動);
            ModMT2102_Main.gstrIniオラクル = ModMT2102_Main.gobjCommDB.Xml初期設定.Xmlオラクル;
            ModMT2102_Main.gstrIniCSV_READ_PATH = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATH;
            ModMT2102_Main.gstrIniCSV_READ_PATHLast = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_PATHLast;
            ModMT2102_Main.gintIniCSV_READ_Last = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_READ_Last);
            ModMT2102_Main.gstrIniCSV_WRITE_PATH = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATH;
            ModMT2102_Main.gstrIniCSV_WRITE_PATHLast = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_PATHLast;
            ModMT2102_Main.gintIniCSV_WRITE_Last = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.XmlCSV_WRITE_Last);
            ModMT2102_Main.gstrIniEXCEL_PATH = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlEXCEL_PATH;
            ModMT2102_Main.gstrIniPDF_PATH = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlPDF_PATH;
            ModMT2102_Main.gstrIniLOG_PATH = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlLOG_PATH;
            ModMT2102_Main.gstrIniLOG = ModMT2102_Main.gobjCommDB.Xml初期設定.XmlLOG;
            ModMT2102_Main.gintIni端末Level = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml端末Level);
            ModMT2102_Main.gintIni担当Level = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml担当Level);
            ModMT2102_Main.gintIniメンテMode = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.XmlメンテMode);
            ModMT2102_Main.gblnIni実行chk = Conversions.ToBoolean(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml実行チェック);
            ModMT2102_Main.gintIniSuperPassWord = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.XmlSuperPassWord);
            ModMT2102_Main.gintIniPrintNo = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.XmlPrintNo);
            ModMT2102_Main.gintIni検索 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml検索);
            ModMT2102_Main.gintIni処理店舗 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml処理店舗);
            ModMT2102_Main.gstrIniプリンター = ModMT2102_Main.gobjCommDB.Xml初期設定.Xmlプリンター;
            ModMT2102_Main.gintIni週開始曜日 = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.Xml週開始曜日);
            ModMT2102_Main.gintIniTotalPage = Conversions.ToInteger(ModMT2102_Main.gobjCommDB.Xml初期設定.XmlTotalPage);

            // コマンドライン取得
            mstrCommand = Interaction.Command();

            // 画面項目定義XML読込み処理
            subXml_画面定義_Read();

            // システム年度取得
            ModMT2102_Main.gobjSystm.subシステム_Clear_All();
            ModMT2102_Main.gobjSystm.mudtSYSTM[0].mintKAISYA = ModMT2102_Main.gintIni会社;
            ModMT2102_Main.gobjSystm.fncシステム_get();
            ModMT2102_Main.gint期首 = ModMT2102_Main.gobjSystm.mudtSYSTM[0].mintHAJIME;
            ModMT2102_Main.gint締日 = ModMT2102_Main.gobjSystm.mudtSYSTM[0].mintSIME;

            // 内部テーブル作成
            subMainDataTable_Set();
            subKyakuDataTable_Set();
            subTenpoTotalDataTable_Set();
        }

        private void gFrmプリント範囲_ShownGo()
        {
            if (ModMT2102_Main.gintIni処理店舗 != 99999)
            {
                ModMT2102_Main.gFrmプリント範囲.gudt項目Data[1].mintToTxtFlag = 0;
                ModMT2102_Main.gFrmプリント範囲.txt年月From.SelectAll();
            }
        }

        private void FrmMT2102_Shown(object sender, EventArgs e)
        {
            int i;
            Frmプリント範囲.mFrmプリント範囲 frm = ModMT2102_Main.gFrmプリント範囲;
            frm.Frmプリント範囲_Out += gFrmプリント範囲_Out;
            frm.Frmプリント範囲_ShownGo += gFrmプリント範囲_ShownGo;
            frm.mstr画面定義_File = mstr画面定義_File;

            frm.gudtCommandData = new Frmプリント範囲.mFrmプリント範囲.Command項目[ModMT2102_Main.gudtCommandData.Length + 1];
            frm.gudtCommandData = ModMT2102_Main.gudtCommandData;
            frm.gudtチェックボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[ModMT2102_Main.gudtチェックボックス項目Data.Length + 1];
            frm.gudtチェックボックス項目Data = ModMT2102_Main.gudtチェックボックス項目Data;
            frm.gudtラジオボックス項目Data = new Frmプリント範囲.mFrmプリント範囲.チェックボックス項目[ModMT2102_Main.gudtラジオボックス項目Data.Length + 1];
            frm.gudtラジオボックス項目Data = ModMT2102_Main.gudtラジオボックス項目Data;
            frm.gudt項目Data = new Frmプリント範囲.mFrmプリント範囲.項目[ModMT2102_Main.gudt項目Data.Length + 1];
            frm.gudt項目Data = ModMT2102_Main.gudt項目Data;

            ModMT2102_Main.gHeaderTitle = ModMT2102_Main.gudt項目Data[0].mstrMemo1.TrimEnd();
            frm.Text = ModMT2102_Main.gstrPGMID + Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary);

            // 画面ボタン作成処理
            frm.CntHP.mcntHP_Init();
            frm.CntHP.mcntHP_NAME[0] = ModMT2102_Main.gHeaderTitle;
            frm.CntHP.mcntHP_NAME[1] = ModMT2102_Main.gstrName;
            frm.CntHP.mcntHP_NAME[2] = ModMT2102_Main.gstrVER;
            frm.CntHP.mcntHP_NAME[3] = "店舗番号:";
            frm.CntHP.mcntHP_NAME[4] = Strings.Format(ModMT2102_Main.gintIni店舗, "####0");
            frm.CntHP.mcntHP_NAME[5] = "端末番号:";
            frm.CntHP.mcntHP_NAME[6] = Strings.Format(ModMT2102_Main.gintIni端末, "####0");
            frm.CntHP.mcntHP_NAME[7] = "担当者:";
            frm.CntHP.mcntHP_NAME[8] = Strings.Format(ModMT2102_Main.glngIni担当者, "####0");
            if (Strings.Len(mXml画面定義.Xmlプリンター.Trim()) > 0)
            {
                frm.CntHP.mcntHP_NAME[11] = mXml画面定義.Xmlプリンター;
            }
            frm.CntHP.mcntHP_Disp();

            // ファンクションキー作成処理
            frm.CntFP.mcntFP_Init();
            frm.CntFP.mcntFPintF_FUNC[0] = true;

            // Ｆ１
            frm.CntFP.mcntFPintF_FUNC[1] = true;
            frm.CntFP.mcntFPstrL_NAME[1] = "F1";
            frm.CntFP.mcntFPstrB_NAME[1] = "終了";
            frm.CntFP.mcntFPcolBColor[1] = Color.LightCoral;
            frm.CntFP.mcntFPcolFColor[1] = Color.Black;
            frm.CntFP.mcntFPintF_FUNC[3] = false;
            frm.CntFP.mcntFPstrL_NAME[3] = "F3";
            frm.CntFP.mcntFPstrB_NAME[3] = "中止";
            frm.CntFP.mcntFPcolBColor[3] = Color.LightPink;
            frm.CntFP.mcntFPcolFColor[3] = Color.Red;

            // Ｆ５
            frm.CntFP.mcntFPintF_FUNC[5] = true;
            frm.CntFP.mcntFPstrL_NAME[5] = "F5";
            frm.CntFP.mcntFPstrB_NAME[5] = "表示";
            frm.CntFP.mcntFPcolBColor[5] = ModMT2102_Main.gcolB表示;
            frm.CntFP.mcntFPcolFColor[5] = ModMT2102_Main.gcolF表示;

            // Ｆ６
            frm.CntFP.mcntFPintF_FUNC[6] = true;
            frm.CntFP.mcntFPstrL_NAME[6] = "F6";
            frm.CntFP.mcntFPstrB_NAME[6] = "即印字";
            frm.CntFP.mcntFPcolBColor[6] = ModMT2102_Main.gcolB即印字;
            frm.CntFP.mcntFPcolFColor[6] = ModMT2102_Main.gcolF即印字;

            // Ｆ７
            frm.CntFP.mcntFPintF_FUNC[7] = true;
            frm.CntFP.mcntFPstrL_NAME[7] = "F7";
            frm.CntFP.mcntFPstrB_NAME[7] = "ＰＤＦ";
            frm.CntFP.mcntFPcolBColor[7] = ModMT2102_Main.gcolBＰＤＦ;
            frm.CntFP.mcntFPcolFColor[7] = ModMT2102_Main.gcolFＰＤＦ;

            // Ｆ８
            frm.CntFP.mcntFPintF_FUNC[8] = true;
            frm.CntFP.mcntFPstrL_NAME[8] = "F8";
            frm.CntFP.mcntFPstrB_NAME[8] = "ＣＳＶ";
            frm.CntFP.mcntFPcolBColor[8] = ModMT2102_Main.gcolBＣＳＶ;
            frm.CntFP.mcntFPcolFColor[8] = ModMT2102_Main.gcolFＣＳＶ;
            frm.CntFP.mcntFPintF_FUNC[13] = false;
            frm.CntFP.mcntFPstrL_NAME[13] = "F1 ";
            frm.CntFP.mcntFPstrB_NAME[13] = "担当者";
            frm.CntFP.mcntFPcolBColor[13] = Color.LightGray;
            frm.CntFP.mcntFPcolFColor[13] = Color.Black;
            frm.CntFP.mcntFPintF_FUNC[17] = false;
            frm.CntFP.mcntFPstrL_NAME[17] = "F5 ";
            frm.CntFP.mcntFPstrB_NAME[17] = "設定";
            frm.CntFP.mcntFPcolBColor[17] = Color.LightGray;
            frm.CntFP.mcntFPcolFColor[17] = Color.Black;
            for (i = 1; i <= 24; i++)
                frm.Fkey[i] = frm.CntFP.mcntFPintF_FUNC[i];
            frm.CntFP.cntsubFP_Disp(1);
            frm.mblnChk_Cancel = false;
            frm.CntHP.mcntHP_NAME[8] = Strings.Format(ModMT2102_Main.glngIni担当者, "00000");
            frm.CntHP.mcntHP_Disp();
            frm.Fkey[1] = true;
            frm.Fkey[3] = true;
            frm.Fkey[5] = true;
            frm.Fkey[6] = true;
            frm.Fkey[7] = true;
            frm.Fkey[8] = true;
            frm.Fkey[13] = true;
            frm.Fkey[17] = true;
            frm.subFkey_Function();
            if (ModMT2102_Main.gintIni処理店舗 == 99999)
            {
                frm.gudtチェックボックス項目Data[1].mblnchkNm1_Chk = true;
                frm.gudtチェックボックス項目Data[1].mblnchkNm2_Chk = true;
            }
            else
            {
                frm.gudtチェックボックス項目Data[1].mblnchkNm1_Chk = true;
                frm.gudtチェックボックス項目Data[1].mblnchkNm2_Chk = false;
            }

            // 初期表示時は部門別で実行
            frm.gudtラジオボックス項目Data[1].mblnchkNm1_Chk = true;

            // コマンドライン処理
            subCommand_処理();
            frm.ShowDialog();
            Enabled = true;             // Mono は無効なフォームを閉じない
            Close();
            frm = null;
        }

        private void subCommand_処理()
        {
            var frm = ModMT2102_Main.gFrmプリント範囲;
            int intI = 2;
            switch (frm.gudtラジオボックス項目Data[intI].mintFlag)
            {
                case 1:
                    {
                        if (Operators.CompareString(ModMT2102_Main.gudtCommandData[1].mstrConnand, null, false) == 0)
                        {
                            frm.gudtラジオボックス項目Data[intI].mblnchkNm6_Chk = true;
                        }
                        else if (Information.IsNumeric(ModMT2102_Main.gudtCommandData[1].mstrConnand) == false)
                        {
                            frm.gudtラジオボックス項目Data[intI].mblnchkNm6_Chk = true;
                        }
                        else if (Conversions.ToInteger(ModMT2102_Main.gudtCommandData[1].mstrConnand) == 0)
                        {
                            frm.gudtラジオボックス項目Data[intI].mblnchkNm6_Chk = true;
                        }
                        else
                        {
                            switch (Conversions.ToInteger(ModMT2102_Main.gudtCommandData[1].mstrConnand))
                            {

                                case 1:         // 日次
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm1_Chk = true;
                                        break;
                                    }

                                case 2:         // 週
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm2_Chk = true;
                                        break;
                                    }

                                case 3:         // 月次
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm3_Chk = true;
                                        break;
                                    }

                                case 4:         // ４半期
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm4_Chk = true;
                                        break;
                                    }

                                case 5:         // 年次
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm5_Chk = true;
                                        break;
                                    }

                                case 6:         // 期間指定
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm6_Chk = true;
                                        break;
                                    }

                                default:
                                    {
                                        frm.gudtラジオボックス項目Data[intI].mblnchkNm6_Chk = true;
                                        break;
                                    }
                            }
                        }

                        break;
                    }
            }
        }

        public XmlData mXml画面定義;
        private XmlSerializer serializer;

        // 読書用変数宣言
        // 明細数
        private decimal mdecRec_Cnt;
        private decimal mdecRec_Cnt_M;
        private decimal mdecRec_Cnt_T;
        private NnsTextBox.NnsTextBox mTxtBox;
        private int mintTag;
        private string mstrCommand;
        private DataRow mRow;
        private string mstrData;
        private string mstr画面定義_File;
        private string mstrXml画面定義_File;
        private Encoding Shift_JIS;

        public struct XmlData
        {
            public string Xml名称;
            public string Xmlタイトル;
            public string Xml店舗;
            public string Xml年月;
            public string Xml日付;
            public string Xml大分類;
            public string Xml分類;
            public string Xml部門;
            public string Xml仕入先;
            public string Xmlメーカー;
            public string Xml商品;
            public string Xml得意先;
            public string Xml担当者;
            public string Xmlクラス;
            public string Xml委託;
            public string Xmlレポート;
            public string Xmlレジ;
            public string Xmlチェック1;
            public string Xmlチェック2;
            public string Xmlラジオ1;
            public string Xmlラジオ2;
            public string Xml帳票ヘッダーA;
            public string Xml帳票ヘッダーB;
            public string Xml帳票ヘッダーC;
            public string Xml帳票ヘッダーD;
            public string Xmlプリンター;
        }

        private void subXml_画面定義_Read()
        {
            // 読込み対象ファイル
            mstrXml画面定義_File = ModMT2102_Main.gstrAPL_PATH + mstr画面定義_File;
            if (File.Exists(mstrXml画面定義_File) == true)
            {
                StreamReader sr = new StreamReader(mstrXml画面定義_File, Shift_JIS);
                try
                {
                    object argobj = serializer.Deserialize(sr);
                    mXml画面定義 = argobj == null ? new XmlData() : (XmlData)argobj;
                    sr.Close();
                    subXml_to_項目Data();
                }
                catch (Exception)
                {
                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                    if (objcommDB.FncGET_MSG(90, 90) == true)
                    {
                        Interaction.MsgBox(objcommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }

                    objcommDB = null;
                    sr.Close();
                    Close();
                }
            }
            else
            {
                subXML_NoFile();
                subXml_to_項目Data();
            }
        }

        private void subXML_NoFile()
        {
            mXml画面定義.Xml名称 = "Dummy,Name           ,Flag,Key,PosX,PosY,Inde,Tabs,Home,Order,Note,NoteContents          ,ToTxtFlag,InitFrom,     InitTo       ,NnsMaxByte,CopyFlag,Memo1                                                      ,Meno2             ,";
            mXml画面定義.Xmlタイトル = "Dummy,           ,0000,000,0000,0000,0000,0000,0999,00000,0000,                      ,000000000,0000000000000,0000000000000,0000000000,00000000,部 門 別 売 上 詳 細 表                                    ,                  ,";
            mXml画面定義.Xml店舗 = "Dummy,店舗コード*:   ,0001,003,0270,0124,0001,0001,0003,00001,0000,店舗                  ,000000001,0000000000000,0000000099999,0000000005,00000001,店舗を設定してください。　０－９９９９９                   ,                  ,";
            mXml画面定義.Xml年月 = "Dummy,基準年月*:     ,0001,000,0270,0176,0002,0001,0900,00000,0002,年月                  ,000000001,0000000000000,0000000999999,0000000008,00000000,年月を設定してください。                                   ,                  ,";
            mXml画面定義.Xml日付 = "Dummy,基準日付*:     ,0001,001,0270,0202,0003,0001,0900,00000,0002,日付                  ,000000000,0000000000000,0000099999999,0000000007,00000000,日付を設定してください。                                   ,                  ,";
            mXml画面定義.Xml大分類 = "Dummy,大分類*:     ,0001,004,0270,0234,0004,0001,0007,00000,0000,大分類                ,000000001,0000000000000,0000000009999,0000000004,00000001,大分類を設定してください。　０－９９９９                   ,                  ,";
            mXml画面定義.Xml分類 = "Dummy,分類*:         ,0001,005,0270,0286,0005,0001,0006,00000,0000,分類                  ,000000001,0000000000000,0000000009999,0000000004,00000001,分類を設定してください。　０－９９９９                     ,                  ,";
            mXml画面定義.Xml部門 = "Dummy,部門*:         ,0001,006,0270,0336,0006,0001,0005,00001,0000,部門                  ,000000001,0000000000000,0000000009999,0000000004,00000001,部門を設定してください。　０－９９９９                     ,                  ,";
            mXml画面定義.Xml仕入先 = "Dummy,仕入先*:     ,0000,007,0270,0386,0000,0001,0008,00001,0000,仕入先                ,000000001,0000000000000,0000000999999,0000000006,00000001,仕入先を設定してください。　０－９９９９９９               ,                  ,";
            mXml画面定義.Xmlメーカー = "Dummy,メーカー*: ,0000,008,0270,0442,0000,0001,0009,00001,0000,メーカー              ,000000001,0000000000000,0000999999999,0000000009,00000001,メーカーを設定してください。　０－９９９９９９９９９       ,                  ,";
            mXml画面定義.Xml商品 = "Dummy,商品*:         ,0000,010,0270,0498,0000,0001,0101,00001,0000,商品　　              ,000000001,0000000000000,0999999999999,0000000013,00000001,商品を設定してください。　０－９９９９９９９９９           ,                  ,";
            mXml画面定義.Xml得意先 = "Dummy,得意先*:     ,0000,012,0270,0554,0000,0001,0022,00001,0000,得意先　              ,000000001,0000000000000,0999999999999,0000000013,00000001,得意先を設定してください。　０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xml担当者 = "Dummy,担当者*:   　,0000,011,0270,0234,0000,0001,0014,00001,0000,担当者　　            ,000000001,0000000000000,0000000099999,0000000005,00000001,担当者を設定してください。　０－９９９９９９９９９         ,                  ,";
            mXml画面定義.Xmlクラス = "Dummy,クラス*:   　,0000,009,0270,0498,0000,0001,0023,00001,0000,クラス　　            ,000000001,0000000000000,0000000009999,0000000004,00000001,クラスを設定してください。　０－９９９９                   ,                  ,";
            mXml画面定義.Xml委託 = "Dummy,委託   :     　,0000,019,0270,0554,0000,0001,0999,00001,0000,委託　　　            ,000000001,0000000000000,0000000000009,0000000001,00000001,委託を設定してください。　０－９  　　               　　　,                  ,";
            mXml画面定義.Xmlレポート = "Dummy,レポート : ,0000,015,0270,0582,0000,0001,0999,00001,0000,レポート　            ,000000001,0000000000000,0000000009999,0000000004,00000001,レポート番号を設定してください。　０－９９９９  　　       ,                  ,";
            mXml画面定義.Xmlレジ = "Dummy,レジ番号 :     ,0000,020,0220,0480,0000,0001,0999,00001,0000,レジ番号　            ,000000001,0000000000000,0000000009999,0000000004,00000001,レジ番号を設定してください。　０－９９９９  　　      　　 ,                  ,";
            mXml画面定義.Xmlチェック1 = "Dummy,1,プリント店舗,270,410,590,062,1,152,024,個別店舗,1,388,024,店舗合計,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,";
            mXml画面定義.Xmlチェック2 = "Dummy,0,プリント店舗,192,400,590,062,1,152,024,個別店舗,1,388,024,店舗合計,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,";
            mXml画面定義.Xmlラジオ1 = "　Dummy,1,プリント明細,270,480,590,062,1,152,024,部門別  ,1,388,024,分類別  ,0,588,024,box3    ,0,788,024,box4    ,0,588,024,box5    ,0,588,024,box6    ,";
            mXml画面定義.Xmlラジオ2 = "　Dummy,1,期間指定    ,030,114,220,300,1,060,040,日 次   ,1,060,080,週      ,1,060,120,月　次  ,1,060,160,４半期  ,1,060,200,年　次  ,1,060,240,期間指定,";
            mXml画面定義.Xml帳票ヘッダーA = "Dummy,売上数量,売上客数,売上金額,粗利益,予算,部門,売上数量,客点数,客数,売上金額,客単価,点単価,粗利額,粗利率,売上予算対比,部門名称,構成比,前年比,構成比,前年比,構成比,値引金額,前年比,構成比,前年比,粗利予算対比,,,,,,";
            mXml画面定義.Xml帳票ヘッダーB = "Dummy,部門    ,売上数量,客点数  ,客数    ,      　,売上金額,客単価  ,点単価  ,粗利額  ,粗利率  ,売上予算対比,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーC = "Dummy,部門名称,前年対比,構成比　,前年対比,構成比　,前年対比,        ,構成比　,前年対比,構成比　,粗利予算対比,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xml帳票ヘッダーD = "Dummy,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,,";
            mXml画面定義.Xmlプリンター = "";
            StreamWriter sw = new StreamWriter(mstrXml画面定義_File, false, Shift_JIS);
            serializer.Serialize(sw, mXml画面定義);
            sw.Close();
        }

        private void subXml_to_項目Data()
        {
            string[] strData;
            ModMT2102_Main.gudt項目Data[0].mintHome = 14;
            strData = Strings.Split(mXml画面定義.Xmlタイトル, ",");
            sub各項目定義変換処理(strData, 0);
            strData = Strings.Split(mXml画面定義.Xml店舗, ",");
            sub各項目定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xml年月, ",");
            sub各項目定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xml日付, ",");
            sub各項目定義変換処理(strData, 3);
            strData = Strings.Split(mXml画面定義.Xml大分類, ",");
            sub各項目定義変換処理(strData, 4);
            strData = Strings.Split(mXml画面定義.Xml分類, ",");
            sub各項目定義変換処理(strData, 5);
            strData = Strings.Split(mXml画面定義.Xml部門, ",");
            sub各項目定義変換処理(strData, 6);
            strData = Strings.Split(mXml画面定義.Xml仕入先, ",");
            sub各項目定義変換処理(strData, 7);
            strData = Strings.Split(mXml画面定義.Xmlメーカー, ",");
            sub各項目定義変換処理(strData, 8);
            strData = Strings.Split(mXml画面定義.Xml商品, ",");
            sub各項目定義変換処理(strData, 9);
            strData = Strings.Split(mXml画面定義.Xml得意先, ",");
            sub各項目定義変換処理(strData, 10);
            strData = Strings.Split(mXml画面定義.Xml担当者, ",");
            sub各項目定義変換処理(strData, 11);
            strData = Strings.Split(mXml画面定義.Xmlクラス, ",");
            sub各項目定義変換処理(strData, 12);
            strData = Strings.Split(mXml画面定義.Xml委託, ",");
            sub各項目定義変換処理(strData, 13);
            strData = Strings.Split(mXml画面定義.Xmlレポート, ",");
            sub各項目定義変換処理(strData, 14);
            strData = Strings.Split(mXml画面定義.Xmlレジ, ",");
            sub各項目定義変換処理(strData, 15);
            strData = Strings.Split(mXml画面定義.Xmlチェック1, ",");
            subチェックボックス定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xmlチェック2, ",");
            subチェックボックス定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xmlラジオ1, ",");
            subラジオボックス定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xmlラジオ2, ",");
            subラジオボックス定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーA, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 1);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーB, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 2);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーC, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 3);
            strData = Strings.Split(mXml画面定義.Xml帳票ヘッダーD, ",");
            sub帳票ヘッダー項目定義変換処理(strData, 4);
            ModMT2102_Main.gstrPrinterNm = mXml画面定義.Xmlプリンター;

            strData = Strings.Split(mstrCommand, ",");
            subＣｏｍｍａｎｄ項目定義変換処理(strData);
        }

        private void subＣｏｍｍａｎｄ項目定義変換処理(string[] strData)
        {
            {
                for (int intLen = 0; intLen <= strData.GetUpperBound(0); intLen++)
                {
                    switch (intLen)
                    {
                        case 0:
                            {
                                ModMT2102_Main.gudtCommandData[1].mstrConnand = strData[0];
                                break;
                            }

                        case 1:
                            {
                                ModMT2102_Main.gudtCommandData[2].mstrConnand = strData[1];
                                break;
                            }

                        case 2:
                            {
                                ModMT2102_Main.gudtCommandData[3].mstrConnand = strData[2];
                                break;
                            }

                        case 3:
                            {
                                ModMT2102_Main.gudtCommandData[4].mstrConnand = strData[3];
                                break;
                            }

                        case 4:
                            {
                                ModMT2102_Main.gudtCommandData[5].mstrConnand = strData[4];
                                break;
                            }
                    }
                }
            }
        }

        private void sub帳票ヘッダー項目定義変換処理(string[] strData, int intI)
        {
            int i = intI;

            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm1 = strData[1];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm2 = strData[2];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm3 = strData[3];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm4 = strData[4];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm5 = strData[5];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm6 = strData[6];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm7 = strData[7];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm8 = strData[8];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm9 = strData[9];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm10 = strData[10];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm11 = strData[11];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm12 = strData[12];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm13 = strData[13];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm14 = strData[14];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm15 = strData[15];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm16 = strData[16];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm17 = strData[17];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm18 = strData[18];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm19 = strData[19];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm20 = strData[20];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm21 = strData[21];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm22 = strData[22];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm23 = strData[23];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm24 = strData[24];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm25 = strData[25];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm26 = strData[26];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm27 = strData[27];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm28 = strData[28];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm29 = strData[29];
            ModMT2102_Main.gudt帳票ヘッダー項目Data[i].mstrHeaderNm30 = strData[30];
        }

        private void subチェックボックス定義変換処理(string[] strData, int intI)
        {
            int i = intI;

            ModMT2102_Main.gudtチェックボックス項目Data[i].mintFlag = Conversions.ToInteger(strData[1]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrGbxNm = strData[2];
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintLocationX = Conversions.ToInteger(strData[3]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintLocationY = Conversions.ToInteger(strData[4]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintSizeWidth = Conversions.ToInteger(strData[5]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintSizeHeight = Conversions.ToInteger(strData[6]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrchkNm1 = strData[10];
            ModMT2102_Main.gudtチェックボックス項目Data[i].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrchkNm2 = strData[14];
            ModMT2102_Main.gudtチェックボックス項目Data[i].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrchkNm3 = strData[18];
            ModMT2102_Main.gudtチェックボックス項目Data[i].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrchkNm4 = strData[22];
            ModMT2102_Main.gudtチェックボックス項目Data[i].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrchkNm5 = strData[26];
            ModMT2102_Main.gudtチェックボックス項目Data[i].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            ModMT2102_Main.gudtチェックボックス項目Data[i].mstrchkNm6 = strData[30];
        }

        private void subラジオボックス定義変換処理(string[] strData, int intI)
        {
            int i = intI;

            ModMT2102_Main.gudtラジオボックス項目Data[i].mintFlag = Conversions.ToInteger(strData[1]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrGbxNm = strData[2];
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintLocationX = Conversions.ToInteger(strData[3]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintLocationY = Conversions.ToInteger(strData[4]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintSizeWidth = Conversions.ToInteger(strData[5]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintSizeHeight = Conversions.ToInteger(strData[6]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mblnchkNm1Flag = Conversions.ToBoolean(strData[7]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm1_X = Conversions.ToInteger(strData[8]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm1_Y = Conversions.ToInteger(strData[9]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrchkNm1 = strData[10];
            ModMT2102_Main.gudtラジオボックス項目Data[i].mblnchkNm2Flag = Conversions.ToBoolean(strData[11]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm2_X = Conversions.ToInteger(strData[12]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm2_Y = Conversions.ToInteger(strData[13]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrchkNm2 = strData[14];
            ModMT2102_Main.gudtラジオボックス項目Data[i].mblnchkNm3Flag = Conversions.ToBoolean(strData[15]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm3_X = Conversions.ToInteger(strData[16]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm3_Y = Conversions.ToInteger(strData[17]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrchkNm3 = strData[18];
            ModMT2102_Main.gudtラジオボックス項目Data[i].mblnchkNm4Flag = Conversions.ToBoolean(strData[19]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm4_X = Conversions.ToInteger(strData[20]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm4_Y = Conversions.ToInteger(strData[21]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrchkNm4 = strData[22];
            ModMT2102_Main.gudtラジオボックス項目Data[i].mblnchkNm5Flag = Conversions.ToBoolean(strData[23]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm5_X = Conversions.ToInteger(strData[24]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm5_Y = Conversions.ToInteger(strData[25]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrchkNm5 = strData[26];
            ModMT2102_Main.gudtラジオボックス項目Data[i].mblnchkNm6Flag = Conversions.ToBoolean(strData[27]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm6_X = Conversions.ToInteger(strData[28]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mintchkNm6_Y = Conversions.ToInteger(strData[29]);
            ModMT2102_Main.gudtラジオボックス項目Data[i].mstrchkNm6 = strData[30];
        }

        private void sub各項目定義変換処理(string[] strData, int intI)
        {
            int i = intI;

            ModMT2102_Main.gudt項目Data[i].mstrName = strData[1];
            ModMT2102_Main.gudt項目Data[i].mintFlag = Conversions.ToInteger(strData[2]);
            ModMT2102_Main.gudt項目Data[i].mintKey = Conversions.ToInteger(strData[3]);
            ModMT2102_Main.gudt項目Data[i].mintPosX = Conversions.ToInteger(strData[4]);
            ModMT2102_Main.gudt項目Data[i].mintPosY = Conversions.ToInteger(strData[5]);
            ModMT2102_Main.gudt項目Data[i].mintIndex = Conversions.ToInteger(strData[6]);
            ModMT2102_Main.gudt項目Data[i].mintTabStop = Conversions.ToInteger(strData[7]);
            ModMT2102_Main.gudt項目Data[i].mintHome = Conversions.ToInteger(strData[8]);
            ModMT2102_Main.gudt項目Data[i].mintOrder = Conversions.ToInteger(strData[9]);
            ModMT2102_Main.gudt項目Data[i].mintNoteFlag = Conversions.ToInteger(strData[10]);
            ModMT2102_Main.gudt項目Data[i].mstrNoteContents = strData[11];
            ModMT2102_Main.gudt項目Data[i].mintToTxtFlag = Conversions.ToInteger(strData[12]);
            ModMT2102_Main.gudt項目Data[i].mlngInitFrom = Conversions.ToLong(strData[13]);
            ModMT2102_Main.gudt項目Data[i].mlngInitTo = Conversions.ToLong(strData[14]);
            ModMT2102_Main.gudt項目Data[i].mintNnsMaxByte = Conversions.ToInteger(strData[15]);
            ModMT2102_Main.gudt項目Data[i].mintCopyFlag = Conversions.ToInteger(strData[16]);
            ModMT2102_Main.gudt項目Data[i].mstrMemo1 = strData[17];
            ModMT2102_Main.gudt項目Data[i].mstrMemo2 = strData[18];
        }

        private void subＣＳＶ書出処理()
        {
            string strFileName;
            int intRec_Cut;
            {
                clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                if (objcommDB.FncGET_MSG(26, 26) == true)
                {
                    ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                }

                objcommDB = null;
            }

            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

            // メッセージ作成
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "ＣＳＶ書出し";

            // パスの設定は起動モードにより処理を分ける
            // 入力条件の初期値を今回/前回とする判断処理
            if (ModMT2102_Main.gintIniCSV_WRITE_Last == 1)
            {
                // 前回使用時ディレクトリ
                ModMT2102_Main.gobjCommDB.mstrCSV_Write_Path = ModMT2102_Main.gstrIniCSV_WRITE_PATHLast;
            }
            else
            {
                // 定義体ディレクトリ
                ModMT2102_Main.gobjCommDB.mstrCSV_Write_Path = ModMT2102_Main.gstrIniCSV_WRITE_PATH;
            }

            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "_" + ModMT2102_Main.gstrPGMID + ".csv";
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Filter = "CSVファイル(*.csv)|*.CSV";
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".CSV";
            ModMT2102_Main.gobjCommDB.pfcCSV_Write_Main();

            // 戻り値ファイル名設定
            strFileName = ModMT2102_Main.gobjCommDB.mstrCSV_Write_File_Name;

            // 処理ステータス
            intRec_Cut = ModMT2102_Main.gobjCommDB.mintCSV_Write_Status;
            switch (intRec_Cut)
            {
                case 0:
                    {
                        // ファイル名が入力されていた場合は取込み開始

                        // メッセージ
                        if (fncCSV_Write_Head() == true)
                        {
                            if (fncCSV_Write_Item() == true)
                            {
                                // メッセージ
                                {
                                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                                    if (objcommDB.FncGET_MSG(27, 27) == true)
                                    {
                                        ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                                    }

                                    objcommDB = null;
                                }

                                ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);

                                // 前回使用時ディレクトリ更新
                                ModMT2102_Main.gstrIniCSV_WRITE_PATHLast = ModMT2102_Main.gobjCommDB.mstrCSV_Write_Path;
                            }
                        }

                        break;
                    }

                case 1:
                    {
                        // キャンセルボタンが押された場合は関数終了
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(21, 21) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            objcommDB = null;
                        }

                        break;
                    }

                case 2:
                    {
                        // 選択されたファイル出力フォルダが定義以外の場合
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(22, 22) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            objcommDB = null;
                        }

                        break;
                    }

                default:
                    {
                        // CSVファイルの読込みに失敗しました。
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(20, 20) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            objcommDB = null;
                        }

                        break;
                    }
            }
        }

        private bool fncCSV_Write_Head()
        {
            // 戻り値
            var functionReturnValue = default(bool);
            string strData;
            strData = "";
            switch (ModMT2102_Main.gintRbnFlag2)
            {
                case 1:
                    {
                        strData = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(日次)(" + ModMT2102_Main.gstrPGMID + ")" + "\r" + "\n";
                        break;
                    }

                case 2:
                    {
                        strData = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(週)(" + ModMT2102_Main.gstrPGMID + ")" + "\r" + "\n";
                        break;
                    }

                case 3:
                    {
                        strData = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(月次)(" + ModMT2102_Main.gstrPGMID + ")" + "\r" + "\n";
                        break;
                    }

                case 4:
                    {
                        strData = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(4半期)(" + ModMT2102_Main.gstrPGMID + ")" + "\r" + "\n";
                        break;
                    }

                case 5:
                    {
                        strData = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(年次)(" + ModMT2102_Main.gstrPGMID + ")" + "\r" + "\n";
                        break;
                    }

                case 6:
                    {
                        strData = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "(期間)(" + ModMT2102_Main.gstrPGMID + ")" + "\r" + "\n";
                        break;
                    }
            }

            if (ModMT2102_Main.gobjCommDB.pfcCSV_Write_Item(ModMT2102_Main.gstrPGMID, false, strData) == true)
            {
                if (fncCSV_Write_Title() == true)
                {
                    // 正しく書き込めました。
                    functionReturnValue = true;
                }
                else
                {
                    functionReturnValue = false;
                }
            }
            else
            {
                {
                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                    if (objcommDB.FncGET_MSG(20, 20) == true)
                    {
                        Interaction.MsgBox(objcommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }

                    objcommDB = null;
                }

                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        private bool fncCSV_Write_Title()
        {
            // 戻り値
            var functionReturnValue = default(bool);
            string strData;
            strData = "店舗,店舗名称,大分類,大分類名称,分類,分類名称,部門,部門名称,";
            strData = strData + "売上数量＿売上数量,売上数量＿客点数,売上数量＿構成比,売上数量＿前年対比,";
            strData = strData + "売上客数＿客数,売上客数＿構成比,売上客数＿前年対比,";
            strData = strData + "売上金額＿売上金額,売上金額＿客単価,売上金額＿点単価,売上金額＿構成比,";
            strData = strData + "売上金額＿値引金額,売上金額＿前年対比,";
            strData = strData + "粗利益＿粗利額,粗利益＿粗利率,粗利益＿構成比,粗利益＿前年対比,";
            strData = strData + "予算＿売上予算対比,予算＿粗利予算対比";
            if (ModMT2102_Main.gobjCommDB.pfcCSV_Write_Item(ModMT2102_Main.gstrPGMID, true, strData) == true)
            {
                // 正しく書き込めました。
                functionReturnValue = true;
            }
            else
            {
                {
                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                    if (objcommDB.FncGET_MSG(20, 20) == true)
                    {
                        Interaction.MsgBox(objcommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }

                    objcommDB = null;
                }

                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        private bool fncCSV_Write_Item()
        {
            // CSVファイルにデータを書込む
            var functionReturnValue = default(bool);
            int intRec;
            intRec = 0;
            {
                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[0] = ModMT2102_Main.gdtbMain.Rows.Count;
                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[1] = intRec;

                // Return値初期化
                functionReturnValue = true;
                var enumerator = ModMT2102_Main.gdtbMain.Rows.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    mRow = (DataRow)enumerator.Current;
                    intRec = intRec + 1;
                    // プログレスバー制御
                    ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPintPbar[1] = intRec;
                    ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(6);
                    mstrData = "";

                    // 店舗
                    if (Conversions.ToInteger(mRow["TENPO"]) == 99999)
                    {
                        mstrData = mstrData + ",";
                        mstrData = mstrData + "店舗合計,";
                    }
                    else
                    {
                        mstrData = mstrData + mRow["TENPO"].ToString() + ",";
                        mstrData = mstrData + ModMT2102_Main.gFnc店舗名称取得(Conversions.ToInteger(mRow["TENPO"])) + ",";
                    }

                    mstrData = mstrData + mRow["DBNRI"].ToString() + ",";
                    mstrData = mstrData + ModMT2102_Main.gFnc大分類名称取得(Conversions.ToInteger(mRow["DBNRI"])) + ",";
                    mstrData = mstrData + mRow["BUNRI"].ToString() + ",";
                    mstrData = mstrData + ModMT2102_Main.gFnc分類名称取得(Conversions.ToInteger(mRow["BUNRI"])) + ",";
                    mstrData = mstrData + mRow["BUMON"].ToString() + ",";
                    mstrData = mstrData + ModMT2102_Main.gFnc部門名称取得(Conversions.ToInteger(mRow["BUMON"])) + ",";
                    sub日次CSVﾃﾞｰﾀ設定();
                    if (ModMT2102_Main.gobjCommDB.pfcCSV_Write_Item(ModMT2102_Main.gstrPGMID, true, mstrData) == true)
                    {
                    }
                    else
                    {
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(20, 20) == true)
                            {
                                Interaction.MsgBox(objcommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                            }

                            objcommDB = null;
                        }

                        functionReturnValue = false;
                        return functionReturnValue;
                    }
                }
            }

            return functionReturnValue;
        }

        public void sub日次CSVﾃﾞｰﾀ設定()
        {
            decimal decKyaku;
            decimal decZen;
            decimal decWork;
            object[] objFind1;
            object[] objFind2;

            // 売上数量
            mstrData = mstrData + mRow["D_KOSU"].ToString() + ",";
            decWork = 0m;            // 客点数
            objFind1 = new object[]{ mRow["TENPO"], 0, 0, mRow["BUMON"] };
            var dRow = ModMT2102_Main.gdtbKyaku.Rows.Find(objFind1);
            if (dRow is null)
            {
                mstrData = mstrData + Strings.Format(0, "#######0.0") + ",";
                decWork = 0m;
            }
            else if (Conversions.ToDecimal(mRow["D_KOSU"]) == 0m | Conversions.ToDecimal(dRow["D_KYAKU"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "#######0.0") + ",";
                decWork = 0m;
            }
            else
            {
                decimal decSuryo;
                decimal decErr;
                decSuryo = Conversions.ToDecimal(mRow["D_KOSU"]) / Conversions.ToDecimal(dRow["D_KYAKU"]) * 10m;
                decErr = Conversion.Fix(decSuryo);
                decSuryo = decErr / 10m;
                mstrData = mstrData + Strings.Format(decSuryo, "#######0.0") + ",";
                decWork = decSuryo;
            }          // 構成比

            objFind2 = new object[]{ mRow["TENPO"] };
            dRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(objFind2);
            if (dRow is null)
            {
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else if (Conversions.ToDecimal(mRow["D_KOSU"]) == 0m | Conversions.ToDecimal(dRow["D_KOSU"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_KOSU"]) / Conversions.ToDecimal(dRow["D_KOSU"]) * 100m, "###0.00") + ",";
            }            // 前年比

            if (Conversions.ToDecimal(mRow["D_KOSU"]) == 0m | Conversions.ToDecimal(mRow["ZD_KOSU"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_KOSU"]) / Conversions.ToDecimal(mRow["ZD_KOSU"]) * 100m, "###0.00") + ",";
            }          // 売上客数
                       // 客数
            objFind1 = new object[]{ mRow["TENPO"], 0, 0, mRow["BUMON"] };
            dRow = ModMT2102_Main.gdtbKyaku.Rows.Find(objFind1);
            if (dRow is null)
            {
                mstrData = mstrData + "0" + ",";
                decKyaku = 0m;
                decZen = 0m;
            }
            else
            {
                mstrData = mstrData + Conversions.ToString(Conversions.ToDecimal(dRow["D_KYAKU"])) + ",";
                decKyaku = Conversions.ToDecimal(dRow["D_KYAKU"]);
                decZen = Conversions.ToDecimal(dRow["ZD_KYAKU"]);
            }           // 構成比

            objFind2 = new object[]{ mRow["TENPO"], 9999, 9999, 9999 };
            dRow = ModMT2102_Main.gdtbKyaku.Rows.Find(objFind2);
            if (dRow is null)
            {
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else if (decKyaku == 0m | Conversions.ToDecimal(dRow["D_KYAKU"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(decKyaku / Conversions.ToDecimal(dRow["D_KYAKU"]) * 100m, "###0.00") + ",";
            }           // 前年比

            objFind1 = new object[]{ mRow["TENPO"], 0, 0, mRow["BUMON"] };
            dRow = ModMT2102_Main.gdtbKyaku.Rows.Find(objFind1);
            if (dRow is null)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else if (Conversions.ToDecimal(dRow["D_KYAKU"]) == 0m | Conversions.ToDecimal(dRow["ZD_KYAKU"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(dRow["D_KYAKU"]) / Conversions.ToDecimal(dRow["ZD_KYAKU"]) * 100m, "###0.00") + ",";
            }          // 売上金額
                       // 売上金額
            mstrData = mstrData + mRow["D_URKEI"].ToString() + ",";

            // 客単価
            if (Conversions.ToDecimal(mRow["D_URKEI"]) == 0m | decKyaku == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + "0" + ",";
            }
            else
            {
                mstrData = mstrData + Conversions.ToString(Conversion.Fix(Conversions.ToDecimal(mRow["D_URKEI"]) / decKyaku)) + ",";
            }            // 点単価

            if (Conversions.ToDecimal(mRow["D_URKEI"]) == 0m | Conversions.ToDecimal(mRow["D_KOSU"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + "0" + ",";
            }
            else
            {
                mstrData = mstrData + Conversions.ToString(Conversion.Fix(Conversions.ToDecimal(mRow["D_URKEI"]) / Conversions.ToDecimal(mRow["D_KOSU"]))) + ",";
            }           // 構成比

            objFind2 = new object[]{ mRow["TENPO"] };
            dRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(objFind2);
            if (dRow is null)
            {
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else if (Conversions.ToDecimal(mRow["D_URKEI"]) == 0m | Conversions.ToDecimal(dRow["D_URKEI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_URKEI"]) / Conversions.ToDecimal(dRow["D_URKEI"]) * 100m, "###0.00") + ",";
            }           // 値引額

            mstrData = mstrData + mRow["D_NEBIKI"].ToString() + ",";

            // 前年比
            if (Conversions.ToDecimal(mRow["D_URKEI"]) == 0m | Conversions.ToDecimal(mRow["ZD_URKEI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_URKEI"]) / Conversions.ToDecimal(mRow["ZD_URKEI"]) * 100m, "###0.00") + ",";
            }          // 粗利額

            mstrData = mstrData + mRow["D_SORI"].ToString() + ",";

            // 粗利率
            if (Conversions.ToDecimal(mRow["D_SORI"]) == 0m | Conversions.ToDecimal(mRow["D_URKEI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_SORI"]) / Conversions.ToDecimal(mRow["D_URKEI"]) * 100m, "###0.00") + ",";
            }            // 構成比

            objFind2 = new object[]{ mRow["TENPO"] };
            dRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(objFind2);
            if (dRow is null)
            {
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else if (Conversions.ToDecimal(mRow["D_SORI"]) == 0m | Conversions.ToDecimal(dRow["D_SORI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_SORI"]) / Conversions.ToDecimal(dRow["D_SORI"]) * 100m, "###0.00") + ",";
            }            // 前年比

            if (Conversions.ToDecimal(mRow["D_SORI"]) == 0m | Conversions.ToDecimal(mRow["ZD_SORI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_SORI"]) / Conversions.ToDecimal(mRow["ZD_SORI"]) * 100m, "###0.00") + ",";
            }          // 売上予算対比

            if (Conversions.ToDecimal(mRow["D_URKEI"]) == 0m | Conversions.ToDecimal(mRow["D_YOSAN_URKEI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_URKEI"]) / Conversions.ToDecimal(mRow["D_YOSAN_URKEI"]) * 100m, "###0.00") + ",";
            }          // 粗利予算対比

            if (Conversions.ToDecimal(mRow["D_SORI"]) == 0m | Conversions.ToDecimal(mRow["D_YOSAN_SORI"]) == 0m)
            {
                // ０割りエラー対応
                mstrData = mstrData + Strings.Format(0, "###0.00") + ",";
            }
            else
            {
                mstrData = mstrData + Strings.Format(Conversions.ToDecimal(mRow["D_SORI"]) / Conversions.ToDecimal(mRow["D_YOSAN_SORI"]) * 100m, "###0.00") + ",";
            }
        }

        private void subMainDataTable_Set()
        {
            // 内部データーテーブルクリア
            ModMT2102_Main.gdtbMain.Clear();

            // 項目（制御ｂｒｅａｋ項目）
            var dc = new DataColumn[2];
            dc[0] = ModMT2102_Main.gdtbMain.Columns.Add("TENPO", typeof(int));
            dc[1] = ModMT2102_Main.gdtbMain.Columns.Add("BUMON", typeof(int));
            ModMT2102_Main.gdtbMain.Columns["TENPO"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns["BUMON"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.PrimaryKey = dc;

            // 項目（表示項目）
            ModMT2102_Main.gdtbMain.Columns.Add("NAME", typeof(string));
            ModMT2102_Main.gdtbMain.Columns["NAME"].DefaultValue = "";
            ModMT2102_Main.gdtbMain.Columns.Add("DBNRI", typeof(int));
            ModMT2102_Main.gdtbMain.Columns["DBNRI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("BUNRI", typeof(int));
            ModMT2102_Main.gdtbMain.Columns["BUNRI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("D_KOSU", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["D_KOSU"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("D_URKEI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["D_URKEI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("D_NEBIKI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["D_NEBIKI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("D_SORI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["D_SORI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("D_YOSAN_URKEI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["D_YOSAN_URKEI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("D_YOSAN_SORI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["D_YOSAN_SORI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("ZD_KOSU", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["ZD_KOSU"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("ZD_URKEI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["ZD_URKEI"].DefaultValue = 0;
            ModMT2102_Main.gdtbMain.Columns.Add("ZD_SORI", typeof(decimal));
            ModMT2102_Main.gdtbMain.Columns["ZD_SORI"].DefaultValue = 0;
        }

        private void subKyakuDataTable_Set()
        {
            // 内部データーテーブルクリア
            ModMT2102_Main.gdtbKyaku.Clear();

            // 項目（制御ｂｒｅａｋ項目）
            var dc = new DataColumn[4];
            dc[0] = ModMT2102_Main.gdtbKyaku.Columns.Add("TENPO", typeof(int));
            dc[1] = ModMT2102_Main.gdtbKyaku.Columns.Add("DBNRI", typeof(int));
            dc[2] = ModMT2102_Main.gdtbKyaku.Columns.Add("BUNRI", typeof(int));
            dc[3] = ModMT2102_Main.gdtbKyaku.Columns.Add("BUMON", typeof(int));
            ModMT2102_Main.gdtbKyaku.Columns["TENPO"].DefaultValue = 0;
            ModMT2102_Main.gdtbKyaku.Columns["BUMON"].DefaultValue = 0;
            ModMT2102_Main.gdtbKyaku.Columns["DBNRI"].DefaultValue = 0;
            ModMT2102_Main.gdtbKyaku.Columns["BUNRI"].DefaultValue = 0;
            ModMT2102_Main.gdtbKyaku.PrimaryKey = dc;

            // 項目（表示項目）
            ModMT2102_Main.gdtbKyaku.Columns.Add("D_KYAKU", typeof(decimal));
            ModMT2102_Main.gdtbKyaku.Columns["D_KYAKU"].DefaultValue = 0;
            ModMT2102_Main.gdtbKyaku.Columns.Add("ZD_KYAKU", typeof(decimal));
            ModMT2102_Main.gdtbKyaku.Columns["ZD_KYAKU"].DefaultValue = 0;
        }

        private void subTenpoTotalDataTable_Set()
        {
            // 内部データーテーブルクリア
            ModMT2102_Main.gdtbTenpoTotal.Clear();

            // 項目（制御ｂｒｅａｋ項目）
            var dc = new DataColumn[1];
            dc[0] = ModMT2102_Main.gdtbTenpoTotal.Columns.Add("TENPO", typeof(int));
            ModMT2102_Main.gdtbTenpoTotal.Columns["TENPO"].DefaultValue = 0;
            ModMT2102_Main.gdtbTenpoTotal.PrimaryKey = dc;

            // 項目（表示項目）
            ModMT2102_Main.gdtbTenpoTotal.Columns.Add("D_KOSU", typeof(decimal));
            ModMT2102_Main.gdtbTenpoTotal.Columns["D_KOSU"].DefaultValue = 0;
            ModMT2102_Main.gdtbTenpoTotal.Columns.Add("D_URKEI", typeof(decimal));
            ModMT2102_Main.gdtbTenpoTotal.Columns["D_URKEI"].DefaultValue = 0;
            ModMT2102_Main.gdtbTenpoTotal.Columns.Add("D_SORI", typeof(decimal));
            ModMT2102_Main.gdtbTenpoTotal.Columns["D_SORI"].DefaultValue = 0;
        }

        private void subdtbData_To_dtbMain_Syori(int intType)
        {
            int i;
            int intRecCnt;
            Frm集計明細.mFrm集計明細 frm = ModMT2102_Main.gFrm集計明細;
            intRecCnt = frm.gudtOutTable_1.Rows.Count;
            {
                for (i = 0; i <= intRecCnt - 1; i++)
                    subRowData_Syori(intType, frm.gudtOutTable_1.Rows[i]);
            }

            frm = null;
        }

        private void subRowData_Syori(int intType, DataRow dROW)
        {
            object[] objFind;
            ModMT2102_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
            ModMT2102_Main.gItemData.intDbnri = Conversions.ToInteger(dROW["GDBNRI"]);
            ModMT2102_Main.gItemData.intbunri = Conversions.ToInteger(dROW["GBUNRI"]);
            ModMT2102_Main.gItemData.intBumon = Conversions.ToInteger(dROW["GBUMON"]);
            ModMT2102_Main.gItemData.decKosu = Conversions.ToDecimal(dROW["URIALL_KOSU"]);
            ModMT2102_Main.gItemData.decUrkei = Conversions.ToDecimal(dROW["URIALL_URKEI"]);
            ModMT2102_Main.gItemData.decNebiki = Conversions.ToDecimal(dROW["URIALL_UNEBIK"]);
            ModMT2102_Main.gItemData.decArari = Conversions.ToDecimal(dROW["URIALL_SORI"]);
            switch (intType)
            {
                case 1:
                    {
                        ModMT2102_Main.gItemData.decYosan_Urkei = Conversions.ToDecimal(dROW["YOS_B_URKEI"]);
                        ModMT2102_Main.gItemData.decYosan_Sori = Conversions.ToDecimal(dROW["YOS_B_SORI"]);
                        break;
                    }
            }
            if (ModMT2102_Main.gblnItemTenpo == true)
            {
                objFind = new object[]{
                    ModMT2102_Main.gItemData.intTENPO,
                    ModMT2102_Main.gItemData.intBumon
                };
                var dRow = ModMT2102_Main.gdtbMain.Rows.Find(objFind);
                if (dRow is null)
                {
                    subMain_Insert(intType);
                }
                else
                {
                    subMain_Update(intType, dRow);
                }

                switch (intType)
                {
                    case 1:
                        {
                            objFind = new object[]{ ModMT2102_Main.gItemData.intTENPO };
                            dRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(objFind);
                            if (dRow is null)
                            {
                                subTenpoTotal_Insert(intType);
                            }
                            else
                            {
                                subTenpoTotal_Update(intType, dRow);
                            }

                            break;
                        }
                }
            }

            if (ModMT2102_Main.gblnAllTenpo == true)
            {
                ModMT2102_Main.gItemData.intTENPO = 99999;
                objFind = new object[]{
                    ModMT2102_Main.gItemData.intTENPO,
                    ModMT2102_Main.gItemData.intBumon
                };
                var dRow = ModMT2102_Main.gdtbMain.Rows.Find(objFind);
                if (dRow is null)
                {
                    subMain_Insert(intType);
                }
                else
                {
                    subMain_Update(intType, dRow);
                }

                switch (intType)
                {
                    case 1:
                        {
                            objFind = new object[]{ ModMT2102_Main.gItemData.intTENPO };
                            dRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(objFind);
                            if (dRow is null)
                            {
                                subTenpoTotal_Insert(intType);
                            }
                            else
                            {
                                subTenpoTotal_Update(intType, dRow);
                            }

                            break;
                        }
                }
            }
        }

        private void subMain_Insert(int intType)
        {
            var drwINS = ModMT2102_Main.gdtbMain.NewRow();
            drwINS["TENPO"] = ModMT2102_Main.gItemData.intTENPO;
            drwINS["BUMON"] = ModMT2102_Main.gItemData.intBumon;
            drwINS["DBNRI"] = ModMT2102_Main.gItemData.intDbnri;
            drwINS["BUNRI"] = ModMT2102_Main.gItemData.intbunri;
            subMain_Update(intType, drwINS);
            ModMT2102_Main.gdtbMain.Rows.Add(drwINS);
        }

        private void subMain_Update(int intType, DataRow rowFind)
        {
            switch (intType)
            {
                case 1:
                    {
                        rowFind["D_KOSU"] = Conversions.ToDecimal(rowFind["D_KOSU"]) + ModMT2102_Main.gItemData.decKosu;
                        rowFind["D_URKEI"] = Conversions.ToDecimal(rowFind["D_URKEI"]) + ModMT2102_Main.gItemData.decUrkei;
                        rowFind["D_NEBIKI"] = Conversions.ToDecimal(rowFind["D_NEBIKI"]) + ModMT2102_Main.gItemData.decNebiki;
                        rowFind["D_SORI"] = Conversions.ToDecimal(rowFind["D_SORI"]) + ModMT2102_Main.gItemData.decArari;
                        rowFind["D_YOSAN_URKEI"] = Conversions.ToDecimal(rowFind["D_YOSAN_URKEI"]) + ModMT2102_Main.gItemData.decYosan_Urkei;
                        rowFind["D_YOSAN_SORI"] = Conversions.ToDecimal(rowFind["D_YOSAN_SORI"]) + ModMT2102_Main.gItemData.decYosan_Sori;
                        break;
                    }

                case 2:
                    {
                        rowFind["ZD_KOSU"] = Conversions.ToDecimal(rowFind["ZD_KOSU"]) + ModMT2102_Main.gItemData.decKosu;
                        rowFind["ZD_URKEI"] = Conversions.ToDecimal(rowFind["ZD_URKEI"]) + ModMT2102_Main.gItemData.decUrkei;
                        rowFind["ZD_SORI"] = Conversions.ToDecimal(rowFind["ZD_SORI"]) + ModMT2102_Main.gItemData.decArari;
                        break;
                    }
            }
        }

        private void subTenpoTotal_Insert(int intType)
        {
            var drwINS = ModMT2102_Main.gdtbTenpoTotal.NewRow();
            drwINS["TENPO"] = ModMT2102_Main.gItemData.intTENPO;
            subTenpoTotal_Update(intType, drwINS);
            ModMT2102_Main.gdtbTenpoTotal.Rows.Add(drwINS);
        }

        private void subTenpoTotal_Update(int intType, DataRow rowFind)
        {
            switch (intType)
            {
                case 1:
                    {
                        rowFind["D_KOSU"] = Conversions.ToDecimal(rowFind["D_KOSU"]) + ModMT2102_Main.gItemData.decKosu;
                        rowFind["D_URKEI"] = Conversions.ToDecimal(rowFind["D_URKEI"]) + ModMT2102_Main.gItemData.decUrkei;
                        rowFind["D_SORI"] = Conversions.ToDecimal(rowFind["D_SORI"]) + ModMT2102_Main.gItemData.decArari;
                        break;
                    }
            }
        }

        private void gFrmプリント範囲_Out(int e)
        {
            mFrmRptPrint frmReport = new mFrmRptPrint();
            int intRec_Cut;
            var frm = ModMT2102_Main.gFrmプリント範囲;
            frm.CntFP.mcntFPintPbar[1] = 0;
            frm.CntFP.cntsubFP_Disp(6);
            frm.CntFP.mcntFPstrMsg = "";
            frm.CntFP.cntsubFP_Disp(5);
            ModMT2102_Main.gintRbnFlag1 = 0;
            ModMT2102_Main.gintRbnFlag2 = 0;
            if (ModMT2102_Main.gFrmプリント範囲.rbn1_1.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag1 = 1;
            }
            else if (ModMT2102_Main.gFrmプリント範囲.rbn1_2.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag1 = 2;
            }

            ModMT2102_Main.gintRbn1_Type = ModMT2102_Main.gintRbnFlag1;
            if (ModMT2102_Main.gFrmプリント範囲.rbn2_1.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag2 = 1;
            }
            else if (ModMT2102_Main.gFrmプリント範囲.rbn2_2.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag2 = 2;
            }
            else if (ModMT2102_Main.gFrmプリント範囲.rbn2_3.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag2 = 3;
            }
            else if (ModMT2102_Main.gFrmプリント範囲.rbn2_4.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag2 = 4;
            }
            else if (ModMT2102_Main.gFrmプリント範囲.rbn2_5.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag2 = 5;
            }
            else if (ModMT2102_Main.gFrmプリント範囲.rbn2_6.Checked == true)
            {
                ModMT2102_Main.gintRbnFlag2 = 6;
            }

            ModMT2102_Main.gintRbn2_Type = ModMT2102_Main.gintRbnFlag2;
            switch (e)
            {
                case 17:
                    {
                        // 設定
                        {
                            var frm設定 = new FrmMT2102_設定();
                            frm設定.ShowDialog();
                            frm設定.Dispose();
                        }

                        frm.CntFP.cntsubFP_Disp(1);
                        break;
                    }

                case 1:
                    {
                        // 終了（担当者更新処理）
                        ModMT2102_Main.glngIni担当者 = frm.glngIni担当者;
                        frm.Close();
                        Close();
                        break;
                    }

                case 5:
                    {
                        // 画面表示
                        if (fnc実行条件チェック() == true)
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0m)
                            {
                                ModMT2102_Main.gintPrintType = 1;
                                frmReport.ShowDialog();
                                frmReport.Dispose();
                                frmReport = null;
                            }
                        }

                        break;
                    }

                case 6:
                    {
                        // 即印字
                        if (fnc実行条件チェック() == true)
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0m)
                            {
                                // 印刷作成中メッセージ
                                {
                                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                                    if (objcommDB.FncGET_MSG(24, 24) == true)
                                    {
                                        ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                                    }

                                    objcommDB = null;
                                }

                                ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                                ModMT2102_Main.gFrmプリント範囲.CntFP.Refresh();
                                ModMT2102_Main.gintPrintType = 2;
                                frmReport.ShowDialog();
                                frmReport.Dispose();
                                frmReport = null;

                                // 印刷作成完了メッセージ
                                {
                                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                                    if (objcommDB.FncGET_MSG(25, 25) == true)
                                    {
                                        ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                                    }

                                    objcommDB = null;
                                }

                                ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                                ModMT2102_Main.gFrmプリント範囲.CntFP.Refresh();
                            }
                        }

                        break;
                    }

                case 7:
                    {
                        // ｐｄｆ
                        if (fnc実行条件チェック() == true)
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0m)
                            {
                                // 印刷作成中メッセージ
                                {
                                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                                    if (objcommDB.FncGET_MSG(28, 28) == true)
                                    {
                                        ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                                    }

                                    objcommDB = null;
                                }

                                ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                                intRec_Cut = subPDFFile_Out();
                                if (intRec_Cut == 0)
                                {
                                    ModMT2102_Main.gintPrintType = 3;
                                    frmReport.ShowDialog();
                                    frmReport.Dispose();
                                    frmReport = null;
                                }
                            }
                            else
                            {
                                {
                                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                                    ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = "";
                                    objcommDB = null;
                                }

                                frm.CntFP.cntsubFP_Disp(5);
                            }
                        }

                        break;
                    }

                case 8:
                    {
                        // ＣＳＶ
                        if (fnc実行条件チェック() == true)
                        {
                            subプリント実行処理();
                            if (mdecRec_Cnt > 0m)
                            {
                                subＣＳＶ書出処理();
                            }
                            else
                            {
                                frm.CntFP.mcntFPstrMsg = "";
                                frm.CntFP.cntsubFP_Disp(5);
                            }
                        }

                        break;
                    }
            }

            if (frmReport is object)
                frmReport.Dispose();
            frm = null;
            e = 0;
        }

        private bool fnc実行条件チェック()
        {
            bool functionReturnValue = true;
            var frm = ModMT2102_Main.gFrmプリント範囲;
            if (frm.mblnERR_On == true)
            {
                {
                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                    if (objcommDB.FncGET_MSG(17, 17) == true)
                    {
                        ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                    }

                    objcommDB = null;
                }

                frm.CntFP.cntsubFP_Disp(5);
                functionReturnValue = false;
                return functionReturnValue;
            }
            else if (frm.chk1_1.Checked == false & frm.chk1_2.Checked == false)
            {
                {
                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                    if (objcommDB.FncGET_MSG(17, 17) == true)
                    {
                        ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                    }

                    objcommDB = null;
                }

                frm.CntFP.cntsubFP_Disp(5);
                functionReturnValue = false;
                return functionReturnValue;
            }

            frm = null;
            return functionReturnValue;
        }

        private void sub客数取得_Main(int int期間)
        {
            int i;
            int intRec_cut;
            Frm集計明細.mFrm集計明細 frm = ModMT2102_Main.gFrm集計明細;
            frm.sub取得_new();
            frm.sub明細_new();
            frm.gPara取得[39].blnGetFlag = true;
            frm.gPara明細[6].blnGetFlag = true;
            frm.sub基本Group_new();
            frm.subGroup_new();
            frm.gPara基本[3].intGroup = 0;
            frm.gPara基本[6].intGroup = 1;
            frm.gudtOutTable_1.Clear();
            frm.ShowDialog();
            intRec_cut = frm.gudtOutTable_1.Rows.Count;
            {
                for (i = 0; i <= intRec_cut - 1; i++)
                    subdtbDataTable_To_dtbKyaku(int期間, 1, frm.gudtOutTable_1.Rows[i]);
            }

            frm.sub基本Group_new();
            frm.subGroup_new();
            frm.gPara基本[3].intGroup = 0;
            frm.gPara基本[5].intGroup = 1;
            frm.gudtOutTable_1.Clear();
            frm.ShowDialog();
            intRec_cut = frm.gudtOutTable_1.Rows.Count;
            {
                for (i = 0; i <= intRec_cut - 1; i++)
                    subdtbDataTable_To_dtbKyaku(int期間, 2, frm.gudtOutTable_1.Rows[i]);
            }

            frm.sub基本Group_new();
            frm.subGroup_new();
            frm.gPara基本[3].intGroup = 0;
            frm.gPara基本[4].intGroup = 1;
            frm.gudtOutTable_1.Clear();
            frm.ShowDialog();
            intRec_cut = frm.gudtOutTable_1.Rows.Count;
            {
                for (i = 0; i <= intRec_cut - 1; i++)
                    subdtbDataTable_To_dtbKyaku(int期間, 3, frm.gudtOutTable_1.Rows[i]);
            }

            frm.sub基本Group_new();
            frm.subGroup_new();
            frm.gPara基本[3].intGroup = 0;
            frm.gudtOutTable_1.Clear();
            frm.ShowDialog();
            intRec_cut = frm.gudtOutTable_1.Rows.Count;
            {
                for (i = 0; i <= intRec_cut - 1; i++)
                    subdtbDataTable_To_dtbKyaku(int期間, 4, frm.gudtOutTable_1.Rows[i]);
            }

            frm = null;
        }

        private void subdtbDataTable_To_dtbKyaku(int int期間, int intType, DataRow dROW)
        {
            object[] objFind;
            switch (intType)
            {
                case 1:
                    {
                        ModMT2102_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModMT2102_Main.gItemData.intDbnri = 0;
                        ModMT2102_Main.gItemData.intbunri = 0;
                        ModMT2102_Main.gItemData.intBumon = Conversions.ToInteger(dROW["GBUMON"]);
                        ModMT2102_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }

                case 2:
                    {
                        ModMT2102_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModMT2102_Main.gItemData.intDbnri = 0;
                        ModMT2102_Main.gItemData.intbunri = Conversions.ToInteger(dROW["GBUNRI"]);
                        ModMT2102_Main.gItemData.intBumon = 9999;
                        ModMT2102_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }

                case 3:
                    {
                        ModMT2102_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModMT2102_Main.gItemData.intDbnri = Conversions.ToInteger(dROW["GDBNRI"]);
                        ModMT2102_Main.gItemData.intbunri = 9999;
                        ModMT2102_Main.gItemData.intBumon = 9999;
                        ModMT2102_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }

                case 4:
                    {
                        ModMT2102_Main.gItemData.intTENPO = Conversions.ToInteger(dROW["GTENPO"]);
                        ModMT2102_Main.gItemData.intDbnri = 9999;
                        ModMT2102_Main.gItemData.intbunri = 9999;
                        ModMT2102_Main.gItemData.intBumon = 9999;
                        ModMT2102_Main.gItemData.decKyaku = Conversions.ToDecimal(dROW["KYAKU_KSUU"]);
                        break;
                    }
            }

            if (ModMT2102_Main.gblnItemTenpo == true)
            {
                objFind = new object[]{
                    ModMT2102_Main.gItemData.intTENPO,
                    ModMT2102_Main.gItemData.intDbnri,
                    ModMT2102_Main.gItemData.intbunri,
                    ModMT2102_Main.gItemData.intBumon
                };
                var dRow = ModMT2102_Main.gdtbKyaku.Rows.Find(objFind);
                if (dRow is null)
                {
                    subKyaku_Insert(int期間);
                }
                else
                {
                    subKyaku_Update(int期間, dRow);
                }
            }

            if (ModMT2102_Main.gblnAllTenpo == true)
            {
                ModMT2102_Main.gItemData.intTENPO = 99999;
                objFind = new object[]{
                    ModMT2102_Main.gItemData.intTENPO,
                    ModMT2102_Main.gItemData.intDbnri,
                    ModMT2102_Main.gItemData.intbunri,
                    ModMT2102_Main.gItemData.intBumon
                };
                var dRow = ModMT2102_Main.gdtbKyaku.Rows.Find(objFind);
                if (dRow is null)
                {
                    subKyaku_Insert(int期間);
                }
                else
                {
                    subKyaku_Update(int期間, dRow);
                }
            }
        }

        private void subKyaku_Insert(int int期間)
        {
            var drwINS = ModMT2102_Main.gdtbKyaku.NewRow();
            drwINS["TENPO"] = ModMT2102_Main.gItemData.intTENPO;
            drwINS["DBNRI"] = ModMT2102_Main.gItemData.intDbnri;
            drwINS["BUNRI"] = ModMT2102_Main.gItemData.intbunri;
            drwINS["BUMON"] = ModMT2102_Main.gItemData.intBumon;
            subKyaku_Update(int期間, drwINS);
            ModMT2102_Main.gdtbKyaku.Rows.Add(drwINS);
        }

        private void subKyaku_Update(int int期間, DataRow rowFind)
        {
            switch (int期間)
            {
                case 1:
                    {
                        rowFind["D_KYAKU"] = Conversions.ToDecimal(rowFind["D_KYAKU"]) + ModMT2102_Main.gItemData.decKyaku;
                        break;
                    }

                case 2:
                    {
                        rowFind["ZD_KYAKU"] = Conversions.ToDecimal(rowFind["ZD_KYAKU"]) + ModMT2102_Main.gItemData.decKyaku;
                        break;
                    }
            }
        }

        private void sub集計明細_共通項目作成()
        {
            var frm = ModMT2102_Main.gFrm集計明細;
            frm.subPara_new();
            frm.gintDataTableNo = 1;
            frm.gintBaraType = 0;
            frm.gblnFrmDisp = true;
            frm.gintTanaDate = 0;
            frm.gPara基本[3].intGroup = 0;
            frm.gPara基本[4].intGroup = 1;
            frm.gPara基本[5].intGroup = 2;
            frm.gPara基本[6].intGroup = 3;
            frm.gPara明細[1].blnGetFlag = true;
            frm.gPara明細[4].blnGetFlag = true;
            frm.gPara明細[7].blnGetFlag = true;
            frm.gPara明細[11].blnGetFlag = true;
            frm.gParaヒント[4].strHinto = " /*+ INDEX(urtzm urtzm_idx_1) */ ";

            // 店舗
            if (ModMT2102_Main.gudt項目Data[1].mintFlag == 1)
            {
                if (ModMT2102_Main.gintIni処理店舗 == 99999)
                {
                    if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt店舗From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt店舗To.Text) >= 99999L)
                    {
                        frm.gPara基本[3].blnWhereFlag = false;
                    }
                    else
                    {
                        frm.gPara基本[3].blnWhereFlag = true;
                        frm.gPara基本[3].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt店舗From.Text);
                        frm.gPara基本[3].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt店舗To.Text);
                    }
                }
                else
                {
                    frm.gPara基本[3].blnWhereFlag = true;
                    frm.gPara基本[3].lngFrom = ModMT2102_Main.gintIni処理店舗;
                    frm.gPara基本[3].lngTo = ModMT2102_Main.gintIni処理店舗;
                }
            }

            frm.gPara基本[1].blnWhereFlag = true;

            // 大分類
            if (ModMT2102_Main.gudt項目Data[4].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt大分類From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt大分類To.Text) >= 9999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[4].blnWhereFlag = true;
                    frm.gPara基本[4].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt大分類From.Text);
                    frm.gPara基本[4].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt大分類To.Text);
                }
            }

            // 分類
            if (ModMT2102_Main.gudt項目Data[5].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt分類From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt分類To.Text) >= 9999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[5].blnWhereFlag = true;
                    frm.gPara基本[5].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt分類From.Text);
                    frm.gPara基本[5].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt分類To.Text);
                }
            }

            // 部門
            if (ModMT2102_Main.gudt項目Data[6].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt部門From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt部門To.Text) >= 9999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[6].blnWhereFlag = true;
                    frm.gPara基本[6].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt部門From.Text);
                    frm.gPara基本[6].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt部門To.Text);
                }
            }

            // 仕入先
            if (ModMT2102_Main.gudt項目Data[7].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt仕入先From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt仕入先To.Text) >= 999999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[7].blnWhereFlag = true;
                    frm.gPara基本[7].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt仕入先From.Text);
                    frm.gPara基本[7].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt仕入先To.Text);
                }
            }

            // ﾒｰｶｰ
            if (ModMT2102_Main.gudt項目Data[8].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtメーカーFrom.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtメーカーTo.Text) >= 999999999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[8].blnWhereFlag = true;
                    frm.gPara基本[8].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtメーカーFrom.Text);
                    frm.gPara基本[8].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtメーカーTo.Text);
                }
            }

            // クラス
            if (ModMT2102_Main.gudt項目Data[12].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtクラスFrom.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtクラスTo.Text) >= 9999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[9].blnWhereFlag = true;
                    frm.gPara基本[9].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtクラスFrom.Text);
                    frm.gPara基本[9].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtクラスTo.Text);
                }
            }

            // 商品
            if (ModMT2102_Main.gudt項目Data[9].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt商品From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt商品To.Text) >= 9999999999999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[10].blnWhereFlag = true;
                    frm.gPara基本[10].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt商品From.Text);
                    frm.gPara基本[10].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt商品To.Text);
                }
            }

            // 担当者
            if (ModMT2102_Main.gudt項目Data[11].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt担当者From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt担当者To.Text) >= 9999999999999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[11].blnWhereFlag = true;
                    frm.gPara基本[11].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt担当者From.Text);
                    frm.gPara基本[11].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt担当者To.Text);
                }
            }

            // 得意先
            if (ModMT2102_Main.gudt項目Data[10].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt得意先From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt得意先To.Text) >= 9999999999999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[12].blnWhereFlag = true;
                    frm.gPara基本[12].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt得意先From.Text);
                    frm.gPara基本[12].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt得意先To.Text);
                }
            }

            // 委託
            if (ModMT2102_Main.gudt項目Data[13].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt委託From.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt委託To.Text) == 999999999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[19].blnWhereFlag = true;
                    frm.gPara基本[19].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt委託From.Text);
                    frm.gPara基本[19].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txt委託To.Text);
                }
            }

            // ﾚﾎﾟｰﾄ
            if (ModMT2102_Main.gudt項目Data[14].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレポートFrom.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレポートTo.Text) >= 9999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[15].blnWhereFlag = true;
                    frm.gPara基本[15].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレポートFrom.Text);
                    frm.gPara基本[15].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレポートTo.Text);
                }
            }

            // ﾚｼﾞ番号
            if (ModMT2102_Main.gudt項目Data[15].mintFlag == 1)
            {
                if (Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレジFrom.Text) == 0L & Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレジTo.Text) >= 9999L)
                {
                }
                // 条件に入れない
                else
                {
                    frm.gPara基本[20].blnWhereFlag = true;
                    frm.gPara基本[20].lngFrom = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレジFrom.Text);
                    frm.gPara基本[20].lngTo = Conversions.ToLong(ModMT2102_Main.gFrmプリント範囲.txtレジTo.Text);
                }
            }

            frm = null;
        }

        private int subPDFFile_Out()
        {
            // 戻り値ファイル名
            int intRec_Cut;
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Title = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "ＰＤＦ書出し";
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Path = ModMT2102_Main.gstrIniPDF_PATH;
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Name = Strings.Replace(Strings.Replace(ModMT2102_Main.gHeaderTitle, "　", "", 1, -1, CompareMethod.Binary), " ", "", 1, -1, CompareMethod.Binary) + "_" + ModMT2102_Main.gstrPGMID + ".PDF";
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Filter = "PDFファイル(*.pdf)|*.PDF";
            ModMT2102_Main.gobjCommDB.mstrCSV_Write_Filter_Chk = ".PDF";
            ModMT2102_Main.gobjCommDB.pfcCSV_Write_Main();
            string strFileName = ModMT2102_Main.gobjCommDB.mstrCSV_Write_File_Name;

            // 処理ステータス
            intRec_Cut = ModMT2102_Main.gobjCommDB.mintCSV_Write_Status;
            switch (intRec_Cut)
            {
                case 0:
                    {
                        // ファイル名が入力されていた場合は取込み開始

                        // メッセージ
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(29, 29) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            objcommDB = null;
                        }

                        ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                        break;
                    }

                case 1:
                    {
                        // キャンセルボタンが押された場合は関数終了
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(21, 21) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            objcommDB = null;
                        }

                        break;
                    }

                case 2:
                    {
                        // 選択されたファイル出力フォルダが定義以外の場合
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(23, 23) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            objcommDB = null;
                        }

                        break;
                    }

                default:
                    {
                        // 取込みプロシージャーが呼出されていない
                        {
                            clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                            if (objcommDB.FncGET_MSG(20, 20) == true)
                            {
                                ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                            }

                            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
                            objcommDB = null;
                        }

                        break;
                    }
            }

            return intRec_Cut;
        }

        private void subプリント実行処理()
        {
            DateTime 日付Work;
            DateTime New日付Work;
            long lngFrom;
            long lngTo;
            DataTable dtbWork;
            DataTable dtbWork2;
            DataView dvw;
            DataView dvwk;
            string strItemTemp;
            strItemTemp = "TENPO , DBNRI , BUNRI , BUMON ";
            lngTo = 0L;
            lngFrom = 0L;
            DataRowView drow;
            DataRowView drowk;
            var frm = ModMT2102_Main.gFrmプリント範囲;

            // プログレスバー制御
            frm.CntFP.mcntFPintPbar[0] = 1 + 7;
            frm.CntFP.mcntFPintPbar[1] = 0 + 1;
            frm.CntFP.cntsubFP_Disp(6);

            // メッセージ
            {
                clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                if (objcommDB.FncGET_MSG(37, 37) == true)
                {
                    ModMT2102_Main.gFrmプリント範囲.CntFP.mcntFPstrMsg = objcommDB.mstrMsg_1;
                }

                objcommDB = null;
            }

            ModMT2102_Main.gFrmプリント範囲.CntFP.cntsubFP_Disp(5);
            ModMT2102_Main.gblnItemTenpo = frm.chk1_1.Checked;
            ModMT2102_Main.gblnAllTenpo = frm.chk1_2.Checked;

            // 内部テーブルクリア
            ModMT2102_Main.gdtbMain.Clear();
            ModMT2102_Main.gdtbKyaku.Clear();
            ModMT2102_Main.gdtbTenpoTotal.Clear();

            // 日付取得
            ModMT2102_Main.gobj日付管理.mint週開始 = ModMT2102_Main.gintIni週開始曜日;
            ModMT2102_Main.gobj日付管理.mint期首 = ModMT2102_Main.gint期首;
            ModMT2102_Main.gobj日付管理.mint締日 = ModMT2102_Main.gint締日;
            ModMT2102_Main.gobj日付管理.mintStartDate = Conversions.ToInteger(Strings.Replace(frm.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
            ModMT2102_Main.gobj日付管理.mintEndDate = Conversions.ToInteger(Strings.Replace(frm.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
            ModMT2102_Main.gobj日付管理.Fnc日付範囲取得();
            ModMT2102_Main.gobj日付管理.Fnc年月範囲取得();

            // 明細数カウント用初期化
            mdecRec_Cnt = 0m;

            // 部門Listの読込み
            if (ModMT2102_Main.gudt項目Data[0].mintFlag == 1)
            {
                ModMT2102_Main.gobjBumon.mintKaisya = ModMT2102_Main.gintIni会社;

                // 店舗の設定がなかった場合
                if (ModMT2102_Main.gintIni処理店舗 == 99999)
                {
                    ModMT2102_Main.gobjBumon.FncBUMON_DataTable_Get(ref ModMT2102_Main.gdtbMain, ModMT2102_Main.gblnItemTenpo, ModMT2102_Main.gblnAllTenpo, Conversions.ToInteger(frm.txt店舗From.Text), Conversions.ToInteger(frm.txt店舗To.Text));
                }
                else
                {
                    ModMT2102_Main.gobjBumon.FncBUMON_DataTable_Get(ref ModMT2102_Main.gdtbMain, ModMT2102_Main.gblnItemTenpo, ModMT2102_Main.gblnAllTenpo, Conversions.ToInteger(frm.txt店舗From.Text), Conversions.ToInteger(frm.txt店舗From.Text));
                }
            }

            // 分類Listの読込み
            if (ModMT2102_Main.gudt項目Data[0].mintFlag == 2)
            {
                ModMT2102_Main.gobjBumon.mintKaisya = ModMT2102_Main.gintIni会社;

                // 店舗の設定がなかった場合
                if (ModMT2102_Main.gintIni処理店舗 == 99999)
                {
                    ModMT2102_Main.gobjBumon.FncBUMON_DataTable_Get_A(ref ModMT2102_Main.gdtbMain, ModMT2102_Main.gblnItemTenpo, ModMT2102_Main.gblnAllTenpo, Conversions.ToInteger(frm.txt店舗From.Text), Conversions.ToInteger(frm.txt店舗To.Text), Conversions.ToInteger(frm.txt部門From.Text), Conversions.ToInteger(frm.txt部門To.Text));
                }
                else
                {
                    ModMT2102_Main.gobjBumon.FncBUMON_DataTable_Get_A(ref ModMT2102_Main.gdtbMain, ModMT2102_Main.gblnItemTenpo, ModMT2102_Main.gblnAllTenpo, Conversions.ToInteger(frm.txt店舗From.Text), Conversions.ToInteger(frm.txt店舗From.Text), Conversions.ToInteger(frm.txt部門From.Text), Conversions.ToInteger(frm.txt部門To.Text));
                }
            }

            // 日付指定
            switch (ModMT2102_Main.gintRbnFlag2)
            {

                // 日次
                case 1:
                    {
                        lngFrom = Conversions.ToLong(Strings.Replace(ModMT2102_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
                        lngTo = Conversions.ToLong(Strings.Replace(ModMT2102_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
                        break;
                    }

                case 2:
                    {
                        // 週
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart週日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd週日付;
                        break;
                    }

                case 3:
                    {
                        // 月次
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart月日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd月日付;
                        break;
                    }

                case 4:
                    {
                        // ４半期
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart４半日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd４半日付;
                        break;
                    }

                case 5:
                    {
                        // 年次
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart年日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd年日付;
                        break;
                    }

                case 6:
                    {
                        // 期間指定
                        lngFrom = Conversions.ToLong(Strings.Replace(ModMT2102_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, CompareMethod.Binary));
                        lngTo = Conversions.ToLong(Strings.Replace(ModMT2102_Main.gFrmプリント範囲.txt日付To.Text, "/", "", 1, -1, CompareMethod.Binary));
                        break;
                    }
            }

            // 売上情報の集計
            frm.CntFP.mcntFPintPbar[1] = 1 + 1;
            frm.CntFP.cntsubFP_Disp(6);
            sub集計明細_共通項目作成();
            var frm_当年集計 = ModMT2102_Main.gFrm集計明細;
            frm_当年集計.gPara基本[1].lngFrom = lngFrom;
            frm_当年集計.gPara基本[1].lngTo = lngTo;
            frm_当年集計.gPara取得[51].blnGetFlag = true;
            frm_当年集計.gPara取得[27].blnGetFlag = true;
            frm_当年集計.ShowDialog();
            mdecRec_Cnt = mdecRec_Cnt + frm_当年集計.gudtOutTable_1.Rows.Count;
            frm_当年集計 = null;
            subdtbData_To_dtbMain_Syori(1);
            frm.CntFP.mcntFPintPbar[1] = 2 + 1;
            frm.CntFP.cntsubFP_Disp(6);
            sub客数取得_Main(1);

            // 先頭１年のみ前年処理
            日付Work = Conversions.ToDate(frm.txt日付From.Text).AddYears(-1);
            New日付Work = Conversions.ToDate(frm.txt日付From.Text).AddYears(-1);
            ModMT2102_Main.gobj日付管理.mintStartDate = Conversions.ToInteger(Strings.Replace(Conversions.ToString(日付Work), "/", "", 1, -1, CompareMethod.Binary));
            ModMT2102_Main.gobj日付管理.mintEndDate = Conversions.ToInteger(Strings.Replace(Conversions.ToString(New日付Work), "/", "", 1, -1, CompareMethod.Binary));
            ModMT2102_Main.gobj日付管理.Fnc日付範囲取得();
            ModMT2102_Main.gobj日付管理.Fnc年月範囲取得();

            // 日付指定
            switch (ModMT2102_Main.gintRbnFlag2)
            {

                // 日次
                case 1:
                    {
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStartDate;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEndDate;
                        break;
                    }

                case 2:
                    {
                        // 週
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart週日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd週日付;
                        break;
                    }

                case 3:
                    {
                        // 月次
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart月日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd月日付;
                        break;
                    }

                case 4:
                    {
                        // ４半期
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart４半日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd４半日付;
                        break;
                    }

                case 5:
                    {
                        // 年次
                        lngFrom = ModMT2102_Main.gobj日付管理.mintStart年日付;
                        lngTo = ModMT2102_Main.gobj日付管理.mintEnd年日付;
                        break;
                    }

                case 6:
                    {
                        // 期間指定
                        日付Work = Conversions.ToDate(frm.txt日付From.Text);
                        New日付Work = 日付Work.AddYears(-1);
                        日付Work = Conversions.ToDate(frm.txt日付To.Text);
                        日付Work = 日付Work.AddYears(-1);
                        lngFrom = Conversions.ToInteger(Strings.Replace(Conversions.ToString(New日付Work), "/", "", 1, -1, CompareMethod.Binary));
                        lngTo = Conversions.ToInteger(Strings.Replace(Conversions.ToString(日付Work), "/", "", 1, -1, CompareMethod.Binary));
                        break;
                    }
            }

            // 売上情報の集計
            frm.CntFP.mcntFPintPbar[1] = 3 + 1;
            frm.CntFP.cntsubFP_Disp(6);
            sub集計明細_共通項目作成();
            var frm_集計 = ModMT2102_Main.gFrm集計明細;
            frm_集計.gPara基本[1].lngFrom = lngFrom;
            frm_集計.gPara基本[1].lngTo = lngTo;
            frm_集計.gPara取得[51].blnGetFlag = true;
            frm_集計.ShowDialog();
            mdecRec_Cnt = mdecRec_Cnt + frm_集計.gudtOutTable_1.Rows.Count;
            frm_集計 = null;
            subdtbData_To_dtbMain_Syori(2);
            frm.CntFP.mcntFPintPbar[1] = 4 + 1;
            frm.CntFP.cntsubFP_Disp(6);
            sub客数取得_Main(2);

            // 作成明細テーブルを並べ替え
            frm.CntFP.mcntFPintPbar[1] = 5 + 1;
            frm.CntFP.cntsubFP_Disp(6);
            dvw = new DataView(ModMT2102_Main.gdtbMain.DefaultView.ToTable());
            dtbWork = ModMT2102_Main.gdtbMain.Clone();
            // DataTableをもとにビューを作成
            dvw.Sort = strItemTemp;
            for (int i = 0; i <= dvw.Count - 1; i++)
            {
                drow = dvw[i];
                dtbWork.ImportRow(drow.Row);
            }

            ModMT2102_Main.gdtbMain.Clear();
            ModMT2102_Main.gdtbMain = dtbWork;

            // 作成明細テーブルを並べ替え（客数取得分）
            frm.CntFP.mcntFPintPbar[1] = 6 + 1;
            frm.CntFP.cntsubFP_Disp(6);
            dvwk = new DataView(ModMT2102_Main.gdtbKyaku.DefaultView.ToTable());
            dtbWork2 = ModMT2102_Main.gdtbKyaku.Clone();
            // DataTableをもとにビューを作成
            dvwk.Sort = strItemTemp;
            for (int i = 0; i <= dvwk.Count - 1; i++)
            {
                drowk = dvwk[i];
                dtbWork2.ImportRow(drowk.Row);
            }

            ModMT2102_Main.gdtbKyaku.Clear();
            ModMT2102_Main.gdtbKyaku = dtbWork2;
            frm.CntFP.mcntFPintPbar[1] = 7 + 1;
            frm.CntFP.cntsubFP_Disp(6);

            // ステータスバーの情報を消去
            frm.CntFP.mcntFPstrMsg = "";
            frm.CntFP.cntsubFP_Disp(5);
            mdecRec_Cnt = ModMT2102_Main.gdtbMain.Rows.Count;
            if (mdecRec_Cnt == 0m)
            {
                {
                    clsCommDB.mclsCommDB objcommDB = ModMT2102_Main.gobjCommDB;
                    if (objcommDB.FncGET_MSG(15, 15) == true)
                    {
                        Interaction.MsgBox(objcommDB.mstrMsg_1, MsgBoxStyle.OkOnly);
                    }

                    objcommDB = null;
                }

                if (frm.txt店舗From.Enabled == true)
                    frm.txt店舗From.Focus();
                else
                    frm.txt日付From.Focus();
                frm.CntFP.mcntFPintPbar[1] = 0;
                frm.CntFP.cntsubFP_Disp(6);
            }

            frm = null;
        }
    }
}
