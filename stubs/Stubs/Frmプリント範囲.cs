// Stand-in for Frmプリント範囲 (the chain's print-range screen): a WinForms screen with its header panel,
// function panel, the condition items, check boxes and radio buttons laid out as the definitions say.
// It checks the inputs (mblnERR_On), takes a new staff number on Shift+F1 and hands each enabled key
// to the program through Frmプリント範囲_Out.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;

namespace Frmプリント範囲
{
    // ヘッダーパネル
    public class mCntHP : Panel
    {
        public string[] mcntHP_NAME = new string[12];
        readonly Label[] mlbl = new Label[12];

        public mCntHP()
        {
            Height = 70;
            Dock = DockStyle.Top;
            BackColor = Color.SteelBlue;
            int[,] pos = { { 300, 8 }, { 10, 8 }, { 10, 40 }, { 600, 8 }, { 680, 8 }, { 600, 40 }, { 680, 40 }, { 780, 8 }, { 850, 8 }, { 0, 0 }, { 0, 0 }, { 780, 40 } };
            for (int i = 0; i < 12; i++)
            {
                mlbl[i] = new Label { Left = pos[i, 0], Top = pos[i, 1], AutoSize = true, ForeColor = Color.White, Font = new Font(Font.FontFamily, i == 0 ? 16f : 10f) };
                Controls.Add(mlbl[i]);
            }
        }

        public void mcntHP_Init() { mcntHP_NAME = new string[12]; }

        public void mcntHP_Disp()
        {
            for (int i = 0; i < 12; i++) mlbl[i].Text = mcntHP_NAME[i] ?? "";
            Update();
        }
    }

    // ファンクションパネル（ボタン・メッセージ・プログレスバー）
    public class mCntFP : Panel
    {
        public bool[] mcntFPintF_FUNC = new bool[25];
        public string[] mcntFPstrL_NAME = new string[25];
        public string[] mcntFPstrB_NAME = new string[25];
        public Color[] mcntFPcolBColor = new Color[25];
        public Color[] mcntFPcolFColor = new Color[25];
        public int[] mcntFPintPbar = new int[2];
        public string mcntFPstrMsg = "";
        public int mintShift;      // 0:F1～F12 1:Shift+F1～F12
        public event Action<int> FP_Click;
        readonly Button[] mbtn = new Button[13];
        readonly Label mlblMsg = new Label { Left = 10, Top = 8, Width = 990, Height = 20, ForeColor = Color.Blue };
        readonly ProgressBar mpbr = new ProgressBar { Left = 10, Top = 32, Width = 990, Height = 12 };

        public mCntFP()
        {
            Height = 110;
            Dock = DockStyle.Bottom;
            Controls.Add(mlblMsg);
            Controls.Add(mpbr);
            for (int i = 1; i <= 12; i++)
            {
                int k = i;
                mbtn[i] = new Button { Left = 10 + (i - 1) * 83, Top = 50, Width = 80, Height = 50, TabStop = false };
                mbtn[i].Click += (s, e) => FP_Click?.Invoke(k + mintShift * 12);
                Controls.Add(mbtn[i]);
            }
        }

        public void mcntFP_Init()
        {
            mcntFPintF_FUNC = new bool[25];
            mcntFPstrL_NAME = new string[25];
            mcntFPstrB_NAME = new string[25];
            mcntFPcolBColor = new Color[25];
            mcntFPcolFColor = new Color[25];
        }

        // 1:ボタン 5:メッセージ 6:プログレスバー
        public void cntsubFP_Disp(int intMode)
        {
            switch (intMode)
            {
                case 1:
                    for (int i = 1; i <= 12; i++)
                    {
                        int k = i + mintShift * 12;
                        mbtn[i].Text = mcntFPstrL_NAME[k] == null ? "" : (mintShift == 1 ? "Shift+" : "") + mcntFPstrL_NAME[k].Trim() + "\n" + mcntFPstrB_NAME[k];
                        mbtn[i].BackColor = mcntFPcolBColor[k].IsEmpty ? SystemColors.Control : mcntFPcolBColor[k];
                        mbtn[i].ForeColor = mcntFPcolFColor[k].IsEmpty ? SystemColors.ControlText : mcntFPcolFColor[k];
                    }
                    break;
                case 5:
                    mlblMsg.Text = mcntFPstrMsg;
                    mlblMsg.Update();
                    break;
                case 6:
                    mpbr.Maximum = Math.Max(mcntFPintPbar[0], 1);
                    mpbr.Value = Math.Max(0, Math.Min(mcntFPintPbar[1], mpbr.Maximum));
                    mpbr.Update();
                    break;
            }
        }

        public void subFkey_Enabled(bool[] Fkey)
        {
            for (int i = 1; i <= 12; i++) mbtn[i].Enabled = Fkey[i + mintShift * 12] && mcntFPstrL_NAME[i + mintShift * 12] != null;
        }
    }

    public class mFrmプリント範囲 : Form
    {
        public struct 項目
        {
            public string mstrName;
            public int mintFlag;
            public int mintKey;
            public int mintPosX;
            public int mintPosY;
            public int mintIndex;
            public int mintTabStop;
            public int mintHome;
            public int mintOrder;
            public int mintNoteFlag;
            public string mstrNoteContents;
            public int mintToTxtFlag;
            public long mlngInitFrom;
            public long mlngInitTo;
            public int mintNnsMaxByte;
            public int mintCopyFlag;
            public string mstrMemo1;
            public string mstrMemo2;
        }

        public struct チェックボックス項目
        {
            public int mintFlag;
            public string mstrGbxNm;
            public int mintLocationX, mintLocationY, mintSizeWidth, mintSizeHeight;
            public bool mblnchkNm1Flag, mblnchkNm2Flag, mblnchkNm3Flag, mblnchkNm4Flag, mblnchkNm5Flag, mblnchkNm6Flag;
            public int mintchkNm1_X, mintchkNm2_X, mintchkNm3_X, mintchkNm4_X, mintchkNm5_X, mintchkNm6_X;
            public int mintchkNm1_Y, mintchkNm2_Y, mintchkNm3_Y, mintchkNm4_Y, mintchkNm5_Y, mintchkNm6_Y;
            public string mstrchkNm1, mstrchkNm2, mstrchkNm3, mstrchkNm4, mstrchkNm5, mstrchkNm6, mstrchkNm7, mstrchkNm8;
            public bool mblnchkNm1_Chk, mblnchkNm2_Chk, mblnchkNm3_Chk, mblnchkNm4_Chk, mblnchkNm5_Chk, mblnchkNm6_Chk;
        }

        public struct Command項目 { public string mstrConnand; }

        public delegate void Frmプリント範囲_OutEventHandler(int e);
        public delegate void Frmプリント範囲_ShownGoEventHandler();
        public event Frmプリント範囲_OutEventHandler Frmプリント範囲_Out;
        public event Frmプリント範囲_ShownGoEventHandler Frmプリント範囲_ShownGo;

        public 項目[] gudt項目Data;
        public チェックボックス項目[] gudtチェックボックス項目Data;
        public チェックボックス項目[] gudtラジオボックス項目Data;
        public Command項目[] gudtCommandData;
        public NpgsqlConnection mcnnMate;
        public clsCommDB.mclsCommDB gobjCommDB;
        public string mstr画面定義_File;
        public bool[] Fkey = new bool[25];
        public bool mblnChk_Cancel;
        public bool mblnERR_On;
        public long glngIni担当者;

        public mCntHP CntHP = new mCntHP();
        public mCntFP CntFP = new mCntFP();
        public CheckBox chk1_1 = new CheckBox(), chk1_2 = new CheckBox();
        public RadioButton rbn1_1 = new RadioButton(), rbn1_2 = new RadioButton();
        public RadioButton rbn2_1 = new RadioButton(), rbn2_2 = new RadioButton(), rbn2_3 = new RadioButton(),
                           rbn2_4 = new RadioButton(), rbn2_5 = new RadioButton(), rbn2_6 = new RadioButton();
        public Label lbl年月;
        public NnsTextBox.NnsTextBox txt店舗From, txt店舗To, txt年月From, txt年月To, txt日付From, txt日付To, txt大分類From, txt大分類To,
            txt分類From, txt分類To, txt部門From, txt部門To, txt仕入先From, txt仕入先To, txtメーカーFrom, txtメーカーTo,
            txt商品From, txt商品To, txt得意先From, txt得意先To, txt担当者From, txt担当者To, txtクラスFrom, txtクラスTo,
            txt委託From, txt委託To, txtレポートFrom, txtレポートTo, txtレジFrom, txtレジTo, txt品番From, txt品番to,
            txtカラーFrom, txtカラーTo, txtサイズFrom, txtサイズTo, txt季節From, txt季節To, txt年月日From, txt年月日To,
            txt年月日２From, txt年月日２To, txt年月日３From, txt年月日３To, txt年月日４From, txt年月日４To;

        readonly NnsTextBox.NnsTextBox[] mtxtFrom = new NnsTextBox.NnsTextBox[24];
        readonly NnsTextBox.NnsTextBox[] mtxtTo = new NnsTextBox.NnsTextBox[24];
        readonly Label[] mlbl = new Label[24];
        readonly Label[] mlblKara = new Label[24];

        public mFrmプリント範囲()
        {
            Text = "";
            ClientSize = new Size(1016, 700);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            Font = new Font("IPAGothic", 9f);
            Controls.Add(CntHP);
            Controls.Add(CntFP);
            CntFP.FP_Click += sub処理;
            var txt = new NnsTextBox.NnsTextBox[47];
            for (int i = 1; i <= 23; i++)
            {
                txt[i * 2 - 1] = mtxtFrom[i] = new NnsTextBox.NnsTextBox { Width = 130, Visible = false };
                txt[i * 2] = mtxtTo[i] = new NnsTextBox.NnsTextBox { Width = 130, Visible = false };
                mlbl[i] = new Label { Width = 125, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
                mlblKara[i] = new Label { Width = 30, Text = "～", TextAlign = ContentAlignment.MiddleCenter, Visible = false };
                Controls.AddRange(new Control[] { mlbl[i], mtxtFrom[i], mlblKara[i], mtxtTo[i] });
            }
            lbl年月 = mlbl[2];
            txt店舗From = txt[1]; txt店舗To = txt[2]; txt年月From = txt[3]; txt年月To = txt[4]; txt日付From = txt[5]; txt日付To = txt[6];
            txt大分類From = txt[7]; txt大分類To = txt[8]; txt分類From = txt[9]; txt分類To = txt[10]; txt部門From = txt[11]; txt部門To = txt[12];
            txt仕入先From = txt[13]; txt仕入先To = txt[14]; txtメーカーFrom = txt[15]; txtメーカーTo = txt[16]; txt商品From = txt[17]; txt商品To = txt[18];
            txt得意先From = txt[19]; txt得意先To = txt[20]; txt担当者From = txt[21]; txt担当者To = txt[22]; txtクラスFrom = txt[23]; txtクラスTo = txt[24];
            txt委託From = txt[25]; txt委託To = txt[26]; txtレポートFrom = txt[27]; txtレポートTo = txt[28]; txtレジFrom = txt[29]; txtレジTo = txt[30];
            txt品番From = txt[31]; txt品番to = txt[32]; txtカラーFrom = txt[33]; txtカラーTo = txt[34]; txtサイズFrom = txt[35]; txtサイズTo = txt[36];
            txt季節From = txt[37]; txt季節To = txt[38]; txt年月日From = txt[39]; txt年月日To = txt[40]; txt年月日２From = txt[41]; txt年月日２To = txt[42];
            txt年月日３From = txt[43]; txt年月日３To = txt[44]; txt年月日４From = txt[45]; txt年月日４To = txt[46];
            rbn2_6.CheckedChanged += (s, e) => sub項目表示();
        }

        // 日付項目（年月は yyyy/MM、他は yyyy/MM/dd）
        static bool fnc日付項目(int i) => i == 2 || i == 3 || i >= 20;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            for (int i = 1; i <= 23; i++)
            {
                var d = gudt項目Data[i];
                mlbl[i].Text = (d.mstrName ?? "").Trim();
                mlbl[i].Location = new Point(d.mintPosX, d.mintPosY);
                mtxtFrom[i].Location = new Point(d.mintPosX + 130, d.mintPosY);
                mlblKara[i].Location = new Point(d.mintPosX + 265, d.mintPosY);
                mtxtTo[i].Location = new Point(d.mintPosX + 300, d.mintPosY);
                if (fnc日付項目(i))
                {
                    string strDate = DateTime.Today.ToString(i == 2 ? "yyyy/MM" : "yyyy/MM/dd", CultureInfo.InvariantCulture);
                    mtxtFrom[i].Text = mtxtTo[i].Text = strDate;
                }
                else
                {
                    mtxtFrom[i].Text = d.mlngInitFrom.ToString();
                    mtxtTo[i].Text = d.mlngInitTo.ToString();
                }
            }
            subボックス作成(gudtチェックボックス項目Data[1], new ButtonBase[] { chk1_1, chk1_2 });
            subボックス作成(gudtラジオボックス項目Data[1], new ButtonBase[] { rbn1_1, rbn1_2 });
            subボックス作成(gudtラジオボックス項目Data[2], new ButtonBase[] { rbn2_1, rbn2_2, rbn2_3, rbn2_4, rbn2_5, rbn2_6 });
            long.TryParse(CntHP.mcntHP_NAME[8], out glngIni担当者);
            sub項目表示();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Frmプリント範囲_ShownGo?.Invoke();
            sub項目表示();
        }

        void subボックス作成(チェックボックス項目 d, ButtonBase[] btn)
        {
            var gbx = new GroupBox { Text = (d.mstrGbxNm ?? "").Trim(), Location = new Point(d.mintLocationX, d.mintLocationY), Size = new Size(d.mintSizeWidth, d.mintSizeHeight), Visible = d.mintFlag == 1 };
            bool[] flg = { d.mblnchkNm1Flag, d.mblnchkNm2Flag, d.mblnchkNm3Flag, d.mblnchkNm4Flag, d.mblnchkNm5Flag, d.mblnchkNm6Flag };
            int[] x = { d.mintchkNm1_X, d.mintchkNm2_X, d.mintchkNm3_X, d.mintchkNm4_X, d.mintchkNm5_X, d.mintchkNm6_X };
            int[] y = { d.mintchkNm1_Y, d.mintchkNm2_Y, d.mintchkNm3_Y, d.mintchkNm4_Y, d.mintchkNm5_Y, d.mintchkNm6_Y };
            string[] nm = { d.mstrchkNm1, d.mstrchkNm2, d.mstrchkNm3, d.mstrchkNm4, d.mstrchkNm5, d.mstrchkNm6 };
            bool[] chk = { d.mblnchkNm1_Chk, d.mblnchkNm2_Chk, d.mblnchkNm3_Chk, d.mblnchkNm4_Chk, d.mblnchkNm5_Chk, d.mblnchkNm6_Chk };
            for (int i = 0; i < btn.Length; i++)
            {
                btn[i].Text = (nm[i] ?? "").Trim();
                btn[i].Location = new Point(x[i], y[i]);
                btn[i].Size = new Size(150, 24);
                btn[i].Visible = flg[i];
                gbx.Controls.Add(btn[i]);
                if (btn[i] is CheckBox c) c.Checked = chk[i];
                if (btn[i] is RadioButton r && chk[i]) r.Checked = true;
            }
            Controls.Add(gbx);
        }

        // 定義の表示フラグに従い項目を表示する（日付Toは期間指定の時も表示）
        void sub項目表示()
        {
            if (gudt項目Data == null) return;
            for (int i = 1; i <= 23; i++)
            {
                bool blnOn = gudt項目Data[i].mintFlag == 1;
                bool blnTo = blnOn && (gudt項目Data[i].mintToTxtFlag == 1 || (i == 3 && rbn2_6.Checked));
                mlbl[i].Visible = mtxtFrom[i].Visible = blnOn;
                mlblKara[i].Visible = mtxtTo[i].Visible = blnTo;
            }
        }

        // 入力チェック（コードは数値、日付は正しい日付、From≦To）
        bool fnc入力エラー()
        {
            for (int i = 1; i <= 23; i++)
            {
                if (!mtxtFrom[i].Visible) continue;
                decimal decFrom, decTo;
                if (!fnc値(i, mtxtFrom[i].Text, out decFrom)) return true;
                if (!mtxtTo[i].Visible) continue;
                if (!fnc値(i, mtxtTo[i].Text, out decTo) || decFrom > decTo) return true;
            }
            return false;
        }

        static bool fnc値(int i, string strText, out decimal decValue)
        {
            DateTime d;
            decValue = 0;
            if (!fnc日付項目(i)) return decimal.TryParse(strText, NumberStyles.None, CultureInfo.InvariantCulture, out decValue);
            if (!DateTime.TryParseExact(strText, i == 2 ? "yyyy/MM" : "yyyy/MM/dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return false;
            decValue = d.Year * 10000 + d.Month * 100 + d.Day;
            return true;
        }

        public void subFkey_Function() { CntFP.subFkey_Enabled(Fkey); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.ShiftKey && CntFP.mintShift == 0) sub表示切替(1);
            if (e.KeyCode < Keys.F1 || e.KeyCode > Keys.F12) return;
            e.Handled = true;
            sub処理(e.KeyCode - Keys.F1 + 1 + (e.Shift ? 12 : 0));
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.ShiftKey) sub表示切替(0);
        }

        void sub表示切替(int intShift)
        {
            CntFP.mintShift = intShift;
            CntFP.cntsubFP_Disp(1);
            subFkey_Function();
        }

        void sub処理(int intKey)
        {
            if (!Fkey[intKey]) return;
            if (intKey == 13)
                sub担当者入力();
            else
            {
                mblnERR_On = fnc入力エラー();
                Frmプリント範囲_Out?.Invoke(intKey);
            }
            // Shift を離したのがダイアログの中でも、いまの Shift の状態に戻す
            if (!IsDisposed) sub表示切替((Control.ModifierKeys & Keys.Shift) == Keys.Shift ? 1 : 0);
            // キーの処理が残したフォーム（メッセージボックス）を破棄し（残すと終了時のファイナライザーで落ちる）、
            // キー入力をこの画面へ戻す（ウィンドウマネージャーのない X では閉じたダイアログから戻らない）
            foreach (var f in OwnedForms) f.Dispose();
            if (!IsDisposed) Focus();
        }

        // Shift+F1：担当者の変更
        void sub担当者入力()
        {
            using (var frm = new Form { Text = "担当者", ClientSize = new Size(260, 90), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, Font = Font })
            {
                var txt = new TextBox { Name = "txt担当者", Left = 20, Top = 15, Width = 220, Text = glngIni担当者.ToString("00000") };
                var btnOK = new Button { Text = "OK", Left = 60, Top = 50, DialogResult = DialogResult.OK };
                var btnCancel = new Button { Text = "キャンセル", Left = 150, Top = 50, DialogResult = DialogResult.Cancel };
                frm.Controls.AddRange(new Control[] { txt, btnOK, btnCancel });
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                long lng;
                if (frm.ShowDialog(this) != DialogResult.OK || !long.TryParse(txt.Text, NumberStyles.None, CultureInfo.InvariantCulture, out lng) || lng > 99999) return;
                glngIni担当者 = lng;
                CntHP.mcntHP_NAME[8] = lng.ToString("00000");
                CntHP.mcntHP_Disp();
            }
        }
    }
}
