using System;
using System.Windows.Forms;

namespace MT2102
{
    // 帳票の実行（1:画面表示 2:即印字 3:PDF）
    public class mFrmRptPrint : Form
    {
        public DataDynamics.ActiveReports.Viewer.Viewer Viewer1 = new DataDynamics.ActiveReports.Viewer.Viewer { Dock = DockStyle.Fill };

        public mFrmRptPrint()
        {
            Text = ModMT2102_Main.gstrPGMID + ModMT2102_Main.gstrName;
            ClientSize = new System.Drawing.Size(1180, 860);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            KeyPreview = true;
            Controls.Add(Viewer1);
            Load += mFrmRptPrint_Load;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F1) Close(); };
        }

        private void mFrmRptPrint_Load(object sender, EventArgs e)
        {
            var rpt = new RptMT2102_Out();
            rpt.Run();
            // 即印字・ＰＤＦは書き終えたらダイアログを終える（Close はプリント範囲画面がアクティブな時、Mono が受け付けない）
            switch (ModMT2102_Main.gintPrintType)
            {
                case 1:
                    Viewer1.Document = rpt.Document;
                    break;
                case 2:
                    rpt.Document.Print(ModMT2102_Main.gstrPrinterNm);
                    DialogResult = DialogResult.OK;
                    break;
                case 3:
                    new DataDynamics.ActiveReports.Export.Pdf.PdfExport().Export(rpt.Document, ModMT2102_Main.gobjCommDB.mstrCSV_Write_File_Name);
                    DialogResult = DialogResult.OK;
                    break;
            }
        }
    }
}
