using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MT2102
{
    // 帳票の設定（即印字のプリンター）
    public class FrmMT2102_設定 : Form
    {
        public ComboBox cmbプリンター = new ComboBox { Left = 20, Top = 40, Width = 360, DropDownStyle = ComboBoxStyle.DropDownList };

        public FrmMT2102_設定()
        {
            Text = "設定";
            ClientSize = new Size(400, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            var btnOK = new Button { Text = "OK", Left = 200, Top = 85, DialogResult = DialogResult.OK };
            var btnCancel = new Button { Text = "キャンセル", Left = 290, Top = 85, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "即印字のプリンター", Left = 20, Top = 15, AutoSize = true }, cmbプリンター, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            foreach (string strName in PrinterSettings.InstalledPrinters) cmbプリンター.Items.Add(strName);
            cmbプリンター.SelectedItem = ModMT2102_Main.gstrPrinterNm;
            btnOK.Click += btnOK_Click;
        }

        // 選んだプリンターを画面定義（Xmlプリンター）へ書き込む
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbプリンター.SelectedItem == null) return;
            ModMT2102_Main.gstrPrinterNm = cmbプリンター.SelectedItem.ToString();
            string strFile = ModMT2102_Main.gstrAPL_PATH + ModMT2102_Main.gFrmプリント範囲.mstr画面定義_File;
            var encoding = Encoding.GetEncoding("Shift_JIS");
            var serializer = new XmlSerializer(typeof(mFrmMT2102.XmlData));
            mFrmMT2102.XmlData xml;
            using (var sr = new StreamReader(strFile, encoding))
                xml = (mFrmMT2102.XmlData)serializer.Deserialize(sr);
            xml.Xmlプリンター = ModMT2102_Main.gstrPrinterNm;
            using (var sw = new StreamWriter(strFile, false, encoding))
                serializer.Serialize(sw, xml);
        }
    }
}
