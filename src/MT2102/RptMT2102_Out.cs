using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DataDynamics.ActiveReports;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DataDynamics.ActiveReports.Document;

namespace MT2102
{
	public class RptMT2102_Out : DataDynamics.ActiveReports.ActiveReport
	{
		private int mintI;
		private int i;
		private int mintGyo;
		private int mintDitailMax;
		private int mintPage;
		private bool mbln1LinePrint;
		private int mintTenpo;
		private DataRow mRow_Main;

		private DataDynamics.ActiveReports.PageHeader _PageHeader;
		private DataDynamics.ActiveReports.GroupHeader _GrpHTENPO;
		private DataDynamics.ActiveReports.GroupHeader _GrpHDBNRI;
		private DataDynamics.ActiveReports.GroupHeader _GrpHBUNRI;
		private DataDynamics.ActiveReports.Detail _Detail;
		private DataDynamics.ActiveReports.GroupFooter _GrpFBUNRI;
		private DataDynamics.ActiveReports.GroupFooter _GrpFDBNRI;
		private DataDynamics.ActiveReports.GroupFooter _GrpFTENPO;
		private DataDynamics.ActiveReports.PageFooter _PageFooter;

		private DataDynamics.ActiveReports.TextBox txtHead;
		private DataDynamics.ActiveReports.Label lblDATE;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.TextBox txtPGMID;
		private DataDynamics.ActiveReports.TextBox txtVer;
		private DataDynamics.ActiveReports.TextBox txtPage;
		private DataDynamics.ActiveReports.TextBox txtTotalPage;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.TextBox txtSEQ;
		private DataDynamics.ActiveReports.Label lblH5;
		private DataDynamics.ActiveReports.Label lblH26;
		private DataDynamics.ActiveReports.Label lblH25;
		private DataDynamics.ActiveReports.Label lblH24;
		private DataDynamics.ActiveReports.Label lblH23;
		private DataDynamics.ActiveReports.Label lblH22;
		private DataDynamics.ActiveReports.Label lblH21;
		private DataDynamics.ActiveReports.Label lblH1;
		private DataDynamics.ActiveReports.Label lblH2;
		private DataDynamics.ActiveReports.Label lblH3;
		private DataDynamics.ActiveReports.Label lblH14;
		private DataDynamics.ActiveReports.Label lblH13;
		private DataDynamics.ActiveReports.Label lblH12;
		private DataDynamics.ActiveReports.Label lblH11;
		private DataDynamics.ActiveReports.Label lblH10;
		private DataDynamics.ActiveReports.Label lblH9;
		private DataDynamics.ActiveReports.Label lblH8;
		private DataDynamics.ActiveReports.Label lblH7;
		private DataDynamics.ActiveReports.Label lblH6;
		private DataDynamics.ActiveReports.Label lblH4;
		private DataDynamics.ActiveReports.Label lblH15;
		private DataDynamics.ActiveReports.Label lblH16;
		private DataDynamics.ActiveReports.Label lblH17;
		private DataDynamics.ActiveReports.Label lblH18;
		private DataDynamics.ActiveReports.Label lblH20;
		private DataDynamics.ActiveReports.Label lblH19;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label lblH_TENPO_CD;
		private DataDynamics.ActiveReports.Label lblH_TENPO_NM;
		private DataDynamics.ActiveReports.Label lbl1;
		private DataDynamics.ActiveReports.Label lbl2;
		private DataDynamics.ActiveReports.Label lbl3;
		private DataDynamics.ActiveReports.Label lbl4;
		private DataDynamics.ActiveReports.Label lbl5;
		private DataDynamics.ActiveReports.Label lbl6;
		private DataDynamics.ActiveReports.Label lbl1Kara;
		private DataDynamics.ActiveReports.Label lbl2Kara;
		private DataDynamics.ActiveReports.Label lbl4Kara;
		private DataDynamics.ActiveReports.Label lbl3Kara;
		private DataDynamics.ActiveReports.Label lbl1From;
		private DataDynamics.ActiveReports.Label lbl1To;
		private DataDynamics.ActiveReports.Label lbl2From;
		private DataDynamics.ActiveReports.Label lbl2To;
		private DataDynamics.ActiveReports.Label lbl3From;
		private DataDynamics.ActiveReports.Label lbl4From;
		private DataDynamics.ActiveReports.Label lbl3To;
		private DataDynamics.ActiveReports.Label lbl4To;
		private DataDynamics.ActiveReports.Label lbl5Kara;
		private DataDynamics.ActiveReports.Label lbl6Kara;
		private DataDynamics.ActiveReports.Label lbl5From;
		private DataDynamics.ActiveReports.Label lbl6From;
		private DataDynamics.ActiveReports.Label lbl5To;
		private DataDynamics.ActiveReports.Label lbl6To;
		private DataDynamics.ActiveReports.Label lbl7;
		private DataDynamics.ActiveReports.Label lbl8;
		private DataDynamics.ActiveReports.Label lbl7Kara;
		private DataDynamics.ActiveReports.Label lbl8Kara;
		private DataDynamics.ActiveReports.Label lbl7From;
		private DataDynamics.ActiveReports.Label lbl8From;
		private DataDynamics.ActiveReports.Label lbl7To;
		private DataDynamics.ActiveReports.Label lbl8To;
		private DataDynamics.ActiveReports.Label lbl9;
		private DataDynamics.ActiveReports.Label lbl10;
		private DataDynamics.ActiveReports.Label lbl9Kara;
		private DataDynamics.ActiveReports.Label lbl9From;
		private DataDynamics.ActiveReports.Label lbl10From;
		private DataDynamics.ActiveReports.Label lbl9To;
		private DataDynamics.ActiveReports.Label lbl10To;
		private DataDynamics.ActiveReports.Label lbl10Kara;
		private DataDynamics.ActiveReports.Line LineHead;
		private DataDynamics.ActiveReports.Label lbl12;
		private DataDynamics.ActiveReports.Label lbl11;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Label lblTENKI;
		private DataDynamics.ActiveReports.Label lbl13;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.TextBox txtKOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtKOSU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtKOSU_K_POINT;
		private DataDynamics.ActiveReports.TextBox txtKOSU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtBUMON_CD;
		private DataDynamics.ActiveReports.TextBox txtBUMON_NM;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KEY;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KEY;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KEY;
		private DataDynamics.ActiveReports.TextBox txtKYAKU_KYAKU;
		private DataDynamics.ActiveReports.TextBox txtKYAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtKYAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtKINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtKINGAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtKINGAKU_K_TANKA;
		private DataDynamics.ActiveReports.TextBox txtKINGAKU_NEBIK;
		private DataDynamics.ActiveReports.TextBox txtKINGAKU_P_TANKA;
		private DataDynamics.ActiveReports.TextBox txtKINGAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtARARI_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtARARI_ARA;
		private DataDynamics.ActiveReports.TextBox txtARARI_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtURIAGE_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtARARI_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtZ_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtZ_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtZ_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtYOSAN_URKEI;
		private DataDynamics.ActiveReports.TextBox txtYOSAN_SORI;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_ARARI_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_URIAGE_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_ARARI_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_ARARI_ARA;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_ARARI_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KINGAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KOSU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KOSU_K_POINT;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KOSU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KYAKU_KYAKU;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KYAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KYAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KINGAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KINGAKU_K_TANKA;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KINGAKU_NEBIK;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_KINGAKU_P_TANKA;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_CD;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_NM;
		private DataDynamics.ActiveReports.TextBox txt;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_Z_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_Z_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_Z_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_YOSAN_URKEI;
		private DataDynamics.ActiveReports.TextBox txtBUNRI_YOSAN_SORI;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_ARARI_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_URIAGE_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_ARARI_ARA;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_ARARI_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_ARARI_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KINGAKU_P_TANKA;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KINGAKU_NEBIK;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KINGAKU_K_TANKA;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KINGAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KYAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KYAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KYAKU_KYAKU;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KOSU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KOSU_K_POINT;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KOSU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_CD;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_NM;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_KINGAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_Z_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_Z_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_Z_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_YOSAN_URKEI;
		private DataDynamics.ActiveReports.TextBox txtDBNRI_YOSAN_SORI;
		private DataDynamics.ActiveReports.TextBox txtTENPO_ARARI_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_URIAGE_YOSAN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_ARARI_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtTENPO_ARARI_ARA;
		private DataDynamics.ActiveReports.TextBox txtTENPO_ARARI_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KINGAKU_P_TANKA;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KINGAKU_NEBIK;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KINGAKU_K_TANKA;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KINGAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KYAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KYAKU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KYAKU_KYAKU;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KOSU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KOSU_K_POINT;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KOSU_ZENNEN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtTENPO_CD;
		private DataDynamics.ActiveReports.TextBox txtTENPO_NM;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.TextBox txtTENPO_KINGAKU_KOUSEI;
		private DataDynamics.ActiveReports.TextBox txtTENPO_Z_KOSU_KOSU;
		private DataDynamics.ActiveReports.TextBox txtTENPO_Z_KINGAKU_KINGAKU;
		private DataDynamics.ActiveReports.TextBox txtTENPO_Z_ARARI_ARAKIN;
		private DataDynamics.ActiveReports.TextBox txtTENPO_YOSAN_URKEI;
		private DataDynamics.ActiveReports.TextBox txtTENPO_YOSAN_SORI;

		public RptMT2102_Out()
		{
			this.DataInitialize += new System.EventHandler(this.RptMT2102_Out_DataInitialize);
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.RptMT2102_Out_FetchData);

			mintI = 0;
			this.i = 1;

			//マスターのレコード数
			this.mintDitailMax = ModMT2102_Main.gdtbMain.Rows.Count;

			//各セクション定義
			this.PageHeader = null;
			this.GrpHTENPO = null;
			this.GrpHDBNRI = null;
			this.GrpHBUNRI = null;
			this.Detail = null;
			this.GrpFBUNRI = null;
			this.GrpFDBNRI = null;
			this.GrpFTENPO = null;
			this.PageFooter = null;

			this.InitializeReport();

		}
		public virtual DataDynamics.ActiveReports.PageHeader PageHeader
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._PageHeader;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._PageHeader = value;
			}
		}
		private DataDynamics.ActiveReports.GroupHeader GrpHTENPO
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._GrpHTENPO;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._GrpHTENPO != null)
				{
					this._GrpHTENPO.Format -= new System.EventHandler(this.GrpHTENPO_Format);
				}
				this._GrpHTENPO = value;
				if (this._GrpHTENPO != null)
				{
					this._GrpHTENPO.Format += new System.EventHandler(this.GrpHTENPO_Format);
				}
			}
		}
		private DataDynamics.ActiveReports.GroupHeader GrpHDBNRI
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._GrpHDBNRI;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._GrpHDBNRI = value;
			}
		}
		private DataDynamics.ActiveReports.GroupHeader GrpHBUNRI
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._GrpHBUNRI;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._GrpHBUNRI = value;
			}
		}
		private DataDynamics.ActiveReports.Detail Detail
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._Detail;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._Detail != null)
				{
					this._Detail.Format -= new System.EventHandler(this.Detail_Format);
				}
				this._Detail = value;
				if (this._Detail != null)
				{
					this._Detail.Format += new System.EventHandler(this.Detail_Format);
				}
			}
		}
		private DataDynamics.ActiveReports.GroupFooter GrpFBUNRI
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._GrpFBUNRI;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._GrpFBUNRI != null)
				{
					this._GrpFBUNRI.Format -= new System.EventHandler(this.GrpFBUNRI_Format);
				}
				this._GrpFBUNRI = value;
				if (this._GrpFBUNRI != null)
				{
					this._GrpFBUNRI.Format += new System.EventHandler(this.GrpFBUNRI_Format);
				}
			}
		}
		private DataDynamics.ActiveReports.GroupFooter GrpFDBNRI
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._GrpFDBNRI;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._GrpFDBNRI != null)
				{
					this._GrpFDBNRI.Format -= new System.EventHandler(this.GrpFDBNRI_Format);
				}
				this._GrpFDBNRI = value;
				if (this._GrpFDBNRI != null)
				{
					this._GrpFDBNRI.Format += new System.EventHandler(this.GrpFDBNRI_Format);
				}
			}
		}
		private DataDynamics.ActiveReports.GroupFooter GrpFTENPO
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._GrpFTENPO;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (this._GrpFTENPO != null)
				{
					this._GrpFTENPO.Format -= new System.EventHandler(this.GrpFTENPO_Format);
				}
				this._GrpFTENPO = value;
				if (this._GrpFTENPO != null)
				{
					this._GrpFTENPO.Format += new System.EventHandler(this.GrpFTENPO_Format);
				}
			}
		}
		private DataDynamics.ActiveReports.PageFooter PageFooter
		{
            [System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return this._PageFooter;
			}
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				this._PageFooter = value;
			}
		}
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "MT2102.RptMT2102_Out.rpx");
			this.PageHeader = (DataDynamics.ActiveReports.PageHeader) this.Sections["PageHeader"];
			this.GrpHTENPO = (DataDynamics.ActiveReports.GroupHeader) this.Sections["GrpHTENPO"];
			this.GrpHDBNRI = (DataDynamics.ActiveReports.GroupHeader) this.Sections["GrpHDBNRI"];
			this.GrpHBUNRI = (DataDynamics.ActiveReports.GroupHeader) this.Sections["GrpHBUNRI"];
			this.Detail = (DataDynamics.ActiveReports.Detail) this.Sections["Detail"];
			this.GrpFBUNRI = (DataDynamics.ActiveReports.GroupFooter) this.Sections["GrpFBUNRI"];
			this.GrpFDBNRI = (DataDynamics.ActiveReports.GroupFooter) this.Sections["GrpFDBNRI"];
			this.GrpFTENPO = (DataDynamics.ActiveReports.GroupFooter) this.Sections["GrpFTENPO"];
			this.PageFooter = (DataDynamics.ActiveReports.PageFooter) this.Sections["PageFooter"];
			this.txtHead = ((DataDynamics.ActiveReports.TextBox) (this.PageHeader.Controls[0]));
			this.lblDATE = ((DataDynamics.ActiveReports.Label) (this.PageHeader.Controls[1]));
			this.Label1 = ((DataDynamics.ActiveReports.Label) (this.PageHeader.Controls[2]));
			this.Label3 = ((DataDynamics.ActiveReports.Label) (this.PageHeader.Controls[3]));
			this.txtPGMID = ((DataDynamics.ActiveReports.TextBox) (this.PageHeader.Controls[4]));
			this.txtVer = ((DataDynamics.ActiveReports.TextBox) (this.PageHeader.Controls[5]));
			this.txtPage = ((DataDynamics.ActiveReports.TextBox) (this.PageHeader.Controls[6]));
			this.txtTotalPage = ((DataDynamics.ActiveReports.TextBox) (this.PageHeader.Controls[7]));
			this.Label5 = ((DataDynamics.ActiveReports.Label) (this.PageHeader.Controls[8]));
			this.Label6 = ((DataDynamics.ActiveReports.Label) (this.PageHeader.Controls[9]));
			this.Label4 = ((DataDynamics.ActiveReports.Label) (this.PageHeader.Controls[10]));
			this.txtSEQ = ((DataDynamics.ActiveReports.TextBox) (this.PageHeader.Controls[11]));
			this.lblH5 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[0]));
			this.lblH26 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[1]));
			this.lblH25 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[2]));
			this.lblH24 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[3]));
			this.lblH23 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[4]));
			this.lblH22 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[5]));
			this.lblH21 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[6]));
			this.lblH1 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[7]));
			this.lblH2 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[8]));
			this.lblH3 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[9]));
			this.lblH14 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[10]));
			this.lblH13 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[11]));
			this.lblH12 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[12]));
			this.lblH11 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[13]));
			this.lblH10 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[14]));
			this.lblH9 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[15]));
			this.lblH8 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[16]));
			this.lblH7 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[17]));
			this.lblH6 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[18]));
			this.lblH4 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[19]));
			this.lblH15 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[20]));
			this.lblH16 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[21]));
			this.lblH17 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[22]));
			this.lblH18 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[23]));
			this.lblH20 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[24]));
			this.lblH19 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[25]));
			this.Line1 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[26]));
			this.Label19 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[27]));
			this.lblH_TENPO_CD = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[28]));
			this.lblH_TENPO_NM = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[29]));
			this.lbl1 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[30]));
			this.lbl2 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[31]));
			this.lbl3 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[32]));
			this.lbl4 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[33]));
			this.lbl5 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[34]));
			this.lbl6 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[35]));
			this.lbl1Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[36]));
			this.lbl2Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[37]));
			this.lbl4Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[38]));
			this.lbl3Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[39]));
			this.lbl1From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[40]));
			this.lbl1To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[41]));
			this.lbl2From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[42]));
			this.lbl2To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[43]));
			this.lbl3From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[44]));
			this.lbl4From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[45]));
			this.lbl3To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[46]));
			this.lbl4To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[47]));
			this.lbl5Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[48]));
			this.lbl6Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[49]));
			this.lbl5From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[50]));
			this.lbl6From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[51]));
			this.lbl5To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[52]));
			this.lbl6To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[53]));
			this.lbl7 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[54]));
			this.lbl8 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[55]));
			this.lbl7Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[56]));
			this.lbl8Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[57]));
			this.lbl7From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[58]));
			this.lbl8From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[59]));
			this.lbl7To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[60]));
			this.lbl8To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[61]));
			this.lbl9 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[62]));
			this.lbl10 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[63]));
			this.lbl9Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[64]));
			this.lbl9From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[65]));
			this.lbl10From = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[66]));
			this.lbl9To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[67]));
			this.lbl10To = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[68]));
			this.lbl10Kara = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[69]));
			this.LineHead = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[70]));
			this.lbl12 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[71]));
			this.lbl11 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[72]));
			this.Line5 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[73]));
			this.Line6 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[74]));
			this.Line7 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[75]));
			this.Line8 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[76]));
			this.Line9 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[77]));
			this.Line12 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[78]));
			this.lblTENKI = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[79]));
			this.lbl13 = ((DataDynamics.ActiveReports.Label) (this.GrpHTENPO.Controls[80]));
			this.Line11 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[81]));
			this.Line10 = ((DataDynamics.ActiveReports.Line) (this.GrpHTENPO.Controls[82]));
			this.txtKOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[0]));
			this.txtKOSU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[1]));
			this.txtKOSU_K_POINT = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[2]));
			this.txtKOSU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[3]));
			this.txtBUMON_CD = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[4]));
			this.txtBUMON_NM = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[5]));
			this.txtBUNRI_KEY = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[6]));
			this.txtDBNRI_KEY = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[7]));
			this.txtTENPO_KEY = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[8]));
			this.txtKYAKU_KYAKU = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[9]));
			this.txtKYAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[10]));
			this.txtKYAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[11]));
			this.txtKINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[12]));
			this.txtKINGAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[13]));
			this.txtKINGAKU_K_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[14]));
			this.txtKINGAKU_NEBIK = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[15]));
			this.txtKINGAKU_P_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[16]));
			this.txtKINGAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[17]));
			this.txtARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[18]));
			this.txtARARI_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[19]));
			this.txtARARI_ARA = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[20]));
			this.txtARARI_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[21]));
			this.txtURIAGE_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[22]));
			this.txtARARI_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[23]));
			this.txtZ_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[24]));
			this.txtZ_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[25]));
			this.txtZ_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[26]));
			this.txtYOSAN_URKEI = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[27]));
			this.txtYOSAN_SORI = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[28]));
			this.txtBUNRI_ARARI_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[0]));
			this.txtBUNRI_URIAGE_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[1]));
			this.txtBUNRI_ARARI_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[2]));
			this.txtBUNRI_ARARI_ARA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[3]));
			this.txtBUNRI_ARARI_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[4]));
			this.txtBUNRI_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[5]));
			this.txtBUNRI_KINGAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[6]));
			this.txtBUNRI_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[7]));
			this.txtBUNRI_KOSU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[8]));
			this.txtBUNRI_KOSU_K_POINT = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[9]));
			this.txtBUNRI_KOSU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[10]));
			this.txtBUNRI_KYAKU_KYAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[11]));
			this.txtBUNRI_KYAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[12]));
			this.txtBUNRI_KYAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[13]));
			this.txtBUNRI_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[14]));
			this.txtBUNRI_KINGAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[15]));
			this.txtBUNRI_KINGAKU_K_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[16]));
			this.txtBUNRI_KINGAKU_NEBIK = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[17]));
			this.txtBUNRI_KINGAKU_P_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[18]));
			this.txtBUNRI_CD = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[19]));
			this.txtBUNRI_NM = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[20]));
			this.txt = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[21]));
			this.Line3 = ((DataDynamics.ActiveReports.Line) (this.GrpFBUNRI.Controls[22]));
			this.txtBUNRI_Z_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[23]));
			this.txtBUNRI_Z_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[24]));
			this.txtBUNRI_Z_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[25]));
			this.txtBUNRI_YOSAN_URKEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[26]));
			this.txtBUNRI_YOSAN_SORI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFBUNRI.Controls[27]));
			this.txtDBNRI_ARARI_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[0]));
			this.txtDBNRI_URIAGE_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[1]));
			this.txtDBNRI_ARARI_ARA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[2]));
			this.txtDBNRI_ARARI_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[3]));
			this.txtDBNRI_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[4]));
			this.txtDBNRI_ARARI_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[5]));
			this.txtDBNRI_KINGAKU_P_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[6]));
			this.txtDBNRI_KINGAKU_NEBIK = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[7]));
			this.txtDBNRI_KINGAKU_K_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[8]));
			this.txtDBNRI_KINGAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[9]));
			this.txtDBNRI_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[10]));
			this.txtDBNRI_KYAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[11]));
			this.txtDBNRI_KYAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[12]));
			this.txtDBNRI_KYAKU_KYAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[13]));
			this.txtDBNRI_KOSU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[14]));
			this.txtDBNRI_KOSU_K_POINT = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[15]));
			this.txtDBNRI_KOSU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[16]));
			this.txtDBNRI_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[17]));
			this.txtDBNRI_CD = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[18]));
			this.txtDBNRI_NM = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[19]));
			this.TextBox = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[20]));
			this.Line = ((DataDynamics.ActiveReports.Line) (this.GrpFDBNRI.Controls[21]));
			this.txtDBNRI_KINGAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[22]));
			this.txtDBNRI_Z_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[23]));
			this.txtDBNRI_Z_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[24]));
			this.txtDBNRI_Z_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[25]));
			this.txtDBNRI_YOSAN_URKEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[26]));
			this.txtDBNRI_YOSAN_SORI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFDBNRI.Controls[27]));
			this.txtTENPO_ARARI_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[0]));
			this.txtTENPO_URIAGE_YOSAN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[1]));
			this.txtTENPO_ARARI_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[2]));
			this.txtTENPO_ARARI_ARA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[3]));
			this.txtTENPO_ARARI_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[4]));
			this.txtTENPO_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[5]));
			this.txtTENPO_KINGAKU_P_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[6]));
			this.txtTENPO_KINGAKU_NEBIK = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[7]));
			this.txtTENPO_KINGAKU_K_TANKA = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[8]));
			this.txtTENPO_KINGAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[9]));
			this.txtTENPO_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[10]));
			this.txtTENPO_KYAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[11]));
			this.txtTENPO_KYAKU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[12]));
			this.txtTENPO_KYAKU_KYAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[13]));
			this.txtTENPO_KOSU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[14]));
			this.txtTENPO_KOSU_K_POINT = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[15]));
			this.txtTENPO_KOSU_ZENNEN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[16]));
			this.txtTENPO_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[17]));
			this.txtTENPO_CD = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[18]));
			this.txtTENPO_NM = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[19]));
			this.TextBox1 = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[20]));
			this.Line2 = ((DataDynamics.ActiveReports.Line) (this.GrpFTENPO.Controls[21]));
			this.txtTENPO_KINGAKU_KOUSEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[22]));
			this.txtTENPO_Z_KOSU_KOSU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[23]));
			this.txtTENPO_Z_KINGAKU_KINGAKU = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[24]));
			this.txtTENPO_Z_ARARI_ARAKIN = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[25]));
			this.txtTENPO_YOSAN_URKEI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[26]));
			this.txtTENPO_YOSAN_SORI = ((DataDynamics.ActiveReports.TextBox) (this.GrpFTENPO.Controls[27]));
		}

		private void RptMT2102_Out_DataInitialize(object sender, System.EventArgs e)
		{
			//******************************************
			//合計頁
			//******************************************
			if (ModMT2102_Main.gintIniTotalPage == 1)
			{
				this.Label6.Left = 9.66F;
				this.txtTotalPage.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
				this.txtPage.Visible = false;
				this.Label5.Visible = false;
			}

			//******************************************
			//明細有り無し
			//******************************************
			if (ModMT2102_Main.gintRbn1_Type == 1)
			{
				this.Detail.Visible = true;
			}
			else
			{
				this.Detail.Visible = false;
			}
			//******************************************
			//検索条件設定
			//******************************************
			sub検索条件設定処理();
			//******************************************
			GrpFDBNRI.Visible = true;
			GrpFBUNRI.Visible = true;
			GrpFTENPO.Visible = true;

			Fields.Add("PGMID");
			Fields.Add("VER");
			Fields.Add("SEQ");
			Fields.Add("DATE");
			Fields.Add("TITLE");

			Fields.Add("H_TENPO_CD");
			Fields.Add("H_TENPO_NM");
			//非表示フィールド
			Fields.Add("BUNRI_KEY");
			Fields.Add("DBNRI_KEY");
			Fields.Add("TENPO_KEY");

			Fields.Add("KOSU_KOSU");
			Fields.Add("KOSU_K_POINT");
			Fields.Add("KOSU_ZENNEN");
			Fields.Add("KOSU_KOUSEI");

			Fields.Add("Z_KOSU_KOSU");

			Fields.Add("KYAKU_KYAKU");
			Fields.Add("KYAKU_ZENNEN");
			Fields.Add("KYAKU_KOUSEI");

			Fields.Add("KINGAKU_KINGAKU");
			Fields.Add("KINGAKU_K_TANKA");
			Fields.Add("KINGAKU_P_TANKA");
			Fields.Add("KINGAKU_ZENNEN");
			Fields.Add("KINGAKU_NEBIK");
			Fields.Add("KINGAKU_KOUSEI");

			Fields.Add("Z_KINGAKU_KINGAKU");

			Fields.Add("ARARI_ARAKIN");
			Fields.Add("ARARI_ARA");
			Fields.Add("ARARI_ZENNEN");
			Fields.Add("ARARI_KOUSEI");
			
			Fields.Add("Z_ARARI_ARAKIN");

			Fields.Add("URIAGE_YOSAN");
			Fields.Add("ARARI_YOSAN");

			Fields.Add("YOSAN_URKEI");
			Fields.Add("YOSAN_SORI");

			Fields.Add("BUMON_CD");
			Fields.Add("BUMON_NM");
			Fields.Add("BUNRI_CD");
			Fields.Add("BUNRI_NM");
			Fields.Add("DBNRI_CD");
			Fields.Add("DBNRI_NM");
			Fields.Add("TENPO_CD");
			Fields.Add("TENPO_NM");


			this.i = 0;

			//ページ
			this.mintPage = 0;
			//行
			this.mintGyo = 0;
			//1行目印刷中フラグ
			this.mbln1LinePrint = true;


			Fields["PGMID"].Value = ModMT2102_Main.gstrPGMID;
			Fields["VER"].Value = ModMT2102_Main.gstrVER;
			Fields["SEQ"].Value = Strings.Format(ModMT2102_Main.gobjCommDB.mintPrintSEQ_999, "#######0");
			Fields["DATE"].Value = Strings.Format(DateAndTime.Now, "印字日時 : yyyy年MM月dd日 HH:mm:ss");

			ModMT2102_Main.gcntFP.mcntFPintPbar[0] = this.mintDitailMax;


		}

		private void RptMT2102_Out_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			object[] FindRow1 = null;
			object[] FindRow2 = null;

			//************************************
			// レイアウト用の数値
			//************************************
			int intMAX = 0;
			//カウント
			int intCnt = 0;

			FindRow1 = new object[1];

			FindRow2 = new object[2];

			//●抽出データのフィールドＭＡＸ
			intMAX = ModMT2102_Main.gdtbMain.Columns.Count;

			//● フェッチデータの終わりまできた
			if (this.mintI > (this.mintDitailMax - 1))
			{
				//●フィールド値の更新
				eArgs.EOF = true;
				//●ＦＥＴＣＨを終わりにする
				return;
			}

			//●データを毎回毎回
			this.mRow_Main = ModMT2102_Main.gdtbMain.Rows[this.mintI];

			switch (ModMT2102_Main.gintRbnFlag2)
			{
				case 1:
					Fields["TITLE"].Value = ModMT2102_Main.gHeaderTitle + "（日次）";
					break;
				case 2:
					Fields["TITLE"].Value = ModMT2102_Main.gHeaderTitle + "（週）";
					break;
				case 3:
					Fields["TITLE"].Value = ModMT2102_Main.gHeaderTitle + "（月次）";
					break;
				case 4:
					Fields["TITLE"].Value = ModMT2102_Main.gHeaderTitle + "（4半期）";
					break;
				case 5:
					Fields["TITLE"].Value = ModMT2102_Main.gHeaderTitle + "（年次）";
					break;
				case 6:
					Fields["TITLE"].Value = ModMT2102_Main.gHeaderTitle + "（期間）";
					break;
			}

			Fields["BUNRI_KEY"].Value = Strings.Format(mRow_Main["BUNRI"], "###0");
			Fields["DBNRI_KEY"].Value = Strings.Format(mRow_Main["DBNRI"], "###0");
			Fields["TENPO_KEY"].Value = Strings.Format(mRow_Main["TENPO"], "####0");
			if (Conversions.ToInteger(mRow_Main["TENPO"]) == 99999)
			{
				Fields["H_TENPO_CD"].Value = "";
				Fields["H_TENPO_NM"].Value = "店舗合計";
				Fields["TENPO_CD"].Value = "";
				Fields["TENPO_NM"].Value = "店舗合計";

			}
			else
			{
				Fields["H_TENPO_CD"].Value = Strings.Format(mRow_Main["TENPO"], "####0");
				Fields["H_TENPO_NM"].Value = ModMT2102_Main.gFnc店舗名称取得(Conversions.ToInteger(mRow_Main["TENPO"]));
				Fields["TENPO_CD"].Value = Strings.Format(mRow_Main["TENPO"], "####0");
				Fields["TENPO_NM"].Value = ModMT2102_Main.gFnc店舗名称取得(Conversions.ToInteger(mRow_Main["TENPO"]));
			}

			Fields["BUMON_CD"].Value = Strings.Format(mRow_Main["BUMON"], "###0");
			Fields["BUMON_NM"].Value = ModMT2102_Main.gFnc部門名称取得(Conversions.ToInteger(mRow_Main["BUMON"]));
			Fields["BUNRI_CD"].Value = Strings.Format(mRow_Main["BUNRI"], "###0");
			Fields["BUNRI_NM"].Value = ModMT2102_Main.gFnc分類名称取得(Conversions.ToInteger(mRow_Main["BUNRI"]));
			Fields["DBNRI_CD"].Value = Strings.Format(mRow_Main["DBNRI"], "###0");
			Fields["DBNRI_NM"].Value = ModMT2102_Main.gFnc大分類名称取得(Conversions.ToInteger(mRow_Main["DBNRI"]));

			//●プリントデータ
			SubプリントData_BUMON();

			//●ページ内の一意キー番号
			this.mintI++;
			ModMT2102_Main.gcntFP.mcntFPintPbar[1] = this.mintI;
			ModMT2102_Main.gcntFP.cntsubFP_Disp(6);

			//●フィールド値の更新
			eArgs.EOF = false;

		}





		private void Detail_Format(object sender, System.EventArgs e)
		{
			if (ModMT2102_Main.gintRbnFlag1 == 1)
			{
				this.Detail.AddBookmark("(店舗：" + this.txtTENPO_KEY.Text + ")" + this.lblH_TENPO_NM.Text + "\\" + "(部門：" + this.txtBUMON_CD.Text + ")" + this.txtBUMON_NM.Text);
			}

			if (this.i % 2 != 0)
			{
				//普通
				this.Detail.BackColor = Color.FromArgb(255, 255, 255);
			}
			else
			{
				this.Detail.BackColor = Color.WhiteSmoke;
			}
			this.i++;
		}

		private void GrpFBUNRI_Format(object sender, System.EventArgs e)
		{
			if (ModMT2102_Main.gintRbnFlag1 == 2)
			{
				this.GrpFBUNRI.AddBookmark("(店舗：" + this.lblH_TENPO_CD.Text + ")" + this.lblH_TENPO_NM.Text + "\\" + "(ｸﾞﾙｰﾌﾟ：" + this.txtBUNRI_CD.Text + ")" + this.txtBUNRI_NM.Text);
			}
			if (Operators.CompareString(this.txtTENPO_CD.Text, null, false) == 0)
			{
				this.mintTenpo = 99999;
			}
			else
			{
				this.mintTenpo = Conversions.ToInteger(this.lblH_TENPO_CD.Text);

			}
			this.SubプリントData_BUNRI();
			this.i = 0;
		}

		private void GrpFDBNRI_Format(object sender, System.EventArgs e)
		{
			if (Operators.CompareString(this.txtTENPO_CD.Text, null, false) == 0)
			{
				this.mintTenpo = 99999;
			}
			else
			{
				this.mintTenpo = Conversions.ToInteger(this.lblH_TENPO_CD.Text);

			}
			this.SubプリントData_DBNRI();

			this.i = 0;
		}

		private void GrpFTENPO_Format(object sender, System.EventArgs e)
		{
			if (Operators.CompareString(this.txtTENPO_CD.Text, null, false) == 0)
			{
				this.mintTenpo = 99999;
			}
			else
			{
				this.mintTenpo = Conversions.ToInteger(this.lblH_TENPO_CD.Text);

			}
			this.SubプリントData_TENPO();
			this.i = 0;
		}

		private void GrpHTENPO_Format(object sender, System.EventArgs e)
		{
			if (ModMT2102_Main.gintRbnFlag2 == 1)
			{
				this.lblTENKI.Visible = true;
				this.lblTENKI.Text = "";
				if (Operators.CompareString(this.lblH_TENPO_CD.Text.Trim(), null, false) != 0)
				{
					clsEIGYO.mclsEIGYO objEIGYO = ModMT2102_Main.gobjEigyo;

					objEIGYO.mintKAISYA = ModMT2102_Main.gintIni会社;
					objEIGYO.mintTENPO = Conversions.ToInteger(this.lblH_TENPO_CD.Text);
					objEIGYO.mintYMD = Conversions.ToInteger(Strings.Replace(ModMT2102_Main.gFrmプリント範囲.txt日付From.Text, "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
					if (objEIGYO.Fnc日付_３天気名称() == true)
					{
						this.lblTENKI.Text = "天候 : " + objEIGYO.mstrTENKINM1;
					}
					objEIGYO = null;
				}
			}
		}






		private void SubプリントData_BUMON()
		{
			decimal decKYAKU_KYAKU = default(decimal);
			decimal decIKIJI = default(decimal);
			object[] FindRow1 = null;
			FindRow1 = new object[1];
			object[] FindRow2 = null;
			FindRow2 = new object[4];

			//客数
			Fields["KOSU_KOSU"].Value = Strings.Format(mRow_Main["D_KOSU"], "####,###,##0");
			Fields["Z_KOSU_KOSU"].Value = Strings.Format(mRow_Main["ZD_KOSU"], "####,###,##0");
			FindRow2[0] = mRow_Main["TENPO"];
			FindRow2[1] = 0;
			FindRow2[2] = 0;
			FindRow2[3] = mRow_Main["BUMON"];
			DataRow EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				Fields["KOSU_K_POINT"].Value = "";
			}
			else
			{
				if (Conversions.ToDecimal(mRow_Main["D_KOSU"]) == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
				{
					Fields["KOSU_K_POINT"].Value = "";
				}
				else
				{
					decimal varresult = default(decimal);
					decimal varresult2 = default(decimal);
					varresult = (Conversions.ToDecimal(mRow_Main["D_KOSU"]) / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 10;
					varresult2 = Conversion.Fix(varresult);
                    varresult = varresult2 / 10;

					Fields["KOSU_K_POINT"].Value = Strings.Format(varresult, "##,###,##0.0");
				}
			}


			FindRow1[0] = mRow_Main["TENPO"];
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				Fields["KOSU_KOUSEI"].Value = "";
			}
			else if (Conversions.ToDecimal(mRow_Main["D_KOSU"]) == 0 | Conversions.ToDecimal(EnmRow["D_KOSU"]) == 0)
			{
				Fields["KOSU_KOUSEI"].Value = "";
			}
			else
			{
				Fields["KOSU_KOUSEI"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_KOSU"]) / Conversions.ToDecimal(EnmRow["D_KOSU"])) * 100, "###0.00") + "%";
			}


			if (Conversions.ToDecimal(mRow_Main["D_KOSU"]) == 0 | Conversions.ToDecimal(mRow_Main["ZD_KOSU"]) == 0)
			{
				Fields["KOSU_ZENNEN"].Value = "";
			}
			else
			{
				Fields["KOSU_ZENNEN"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_KOSU"]) / Conversions.ToDecimal(mRow_Main["ZD_KOSU"])) * 100, "###0.00") + "%";
			}
			//客団
			FindRow2[0] = mRow_Main["TENPO"];
			FindRow2[1] = 0;
			FindRow2[2] = 0;
			FindRow2[3] = mRow_Main["BUMON"];
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				Fields["KYAKU_KYAKU"].Value = "0";
				decKYAKU_KYAKU = 0;
				decIKIJI = 0;
			}
			else
			{
				Fields["KYAKU_KYAKU"].Value = Strings.Format(Conversions.ToDecimal(EnmRow["D_KYAKU"]), "####,###,##0");
				decKYAKU_KYAKU = Conversions.ToDecimal(EnmRow["D_KYAKU"]);
				decIKIJI = Conversions.ToDecimal(EnmRow["ZD_KYAKU"]);
			}
			FindRow2[0] = mRow_Main["TENPO"];
			FindRow2[1] = 9999;
			FindRow2[2] = 9999;
			FindRow2[3] = 9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				Fields["KYAKU_KOUSEI"].Value = "";
			}
			else if (decKYAKU_KYAKU == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
			{
				Fields["KYAKU_KOUSEI"].Value = "";
			}
			else
			{
				Fields["KYAKU_KOUSEI"].Value = Strings.Format((decKYAKU_KYAKU / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 100, "###0.00") + "%";
			}


			FindRow2[0] = mRow_Main["TENPO"];
			FindRow2[1] = 0;
			FindRow2[2] = 0;
			FindRow2[3] = mRow_Main["BUMON"];
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				Fields["KYAKU_ZENNEN"].Value = "";
			}
			else if (Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0 | Conversions.ToDecimal(EnmRow["ZD_KYAKU"]) == 0)
			{
				Fields["KYAKU_ZENNEN"].Value = "";
			}
			else
			{
				Fields["KYAKU_ZENNEN"].Value = Strings.Format((Conversions.ToDecimal(EnmRow["D_KYAKU"]) / Conversions.ToDecimal(EnmRow["ZD_KYAKU"])) * 100, "###0.00") + "%";
			}
			//売上高
			Fields["KINGAKU_KINGAKU"].Value = Strings.Format(mRow_Main["D_URKEI"], "####,###,##0");
			Fields["Z_KINGAKU_KINGAKU"].Value = Strings.Format(mRow_Main["ZD_URKEI"], "####,###,##0");
			if (Conversions.ToDecimal(mRow_Main["D_URKEI"]) == 0 | decKYAKU_KYAKU == 0)
			{
				Fields["KINGAKU_K_TANKA"].Value = "";
			}
			else
			{
				Fields["KINGAKU_K_TANKA"].Value = Strings.Format(Conversion.Fix(Conversions.ToDecimal(mRow_Main["D_URKEI"]) / decKYAKU_KYAKU), "####,###,##0");
			}
			if (Conversions.ToDecimal(mRow_Main["D_URKEI"]) == 0 | Conversions.ToDecimal(mRow_Main["D_KOSU"]) == 0)
			{
				Fields["KINGAKU_P_TANKA"].Value = "";
			}
			else
			{
				Fields["KINGAKU_P_TANKA"].Value = Strings.Format(Conversion.Fix(Conversions.ToDecimal(mRow_Main["D_URKEI"]) / Conversions.ToDecimal(mRow_Main["D_KOSU"])), "####,###,##0");
			}

			FindRow1[0] = mRow_Main["TENPO"];
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				Fields["KINGAKU_KOUSEI"].Value = "";
			}
			else if (Conversions.ToDecimal(mRow_Main["D_URKEI"]) == 0 | Conversions.ToDecimal(EnmRow["D_URKEI"]) == 0)
			{
				Fields["KINGAKU_KOUSEI"].Value = "";
			}
			else
			{
				Fields["KINGAKU_KOUSEI"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_URKEI"]) / Conversions.ToDecimal(EnmRow["D_URKEI"])) * 100, "###0.00") + "%";
			}

			Fields["KINGAKU_NEBIK"].Value = Strings.Format(mRow_Main["D_NEBIKI"], "####,###,##0");

			if (Conversions.ToDecimal(mRow_Main["D_URKEI"]) == 0 | Conversions.ToDecimal(mRow_Main["ZD_URKEI"]) == 0)
			{
				Fields["KINGAKU_ZENNEN"].Value = "";
			}
			else
			{
				Fields["KINGAKU_ZENNEN"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_URKEI"]) / Conversions.ToDecimal(mRow_Main["ZD_URKEI"])) * 100, "###0.00") + "%";
			}
			//売上総利益
			Fields["ARARI_ARAKIN"].Value = Strings.Format(mRow_Main["D_SORI"], "####,###,##0");
			Fields["Z_ARARI_ARAKIN"].Value = Strings.Format(mRow_Main["ZD_SORI"], "####,###,##0");
			if (Conversions.ToDecimal(mRow_Main["D_SORI"]) == 0 | Conversions.ToDecimal(mRow_Main["D_URKEI"]) == 0)
			{
				Fields["ARARI_ARA"].Value = "";
			}
			else
			{
				Fields["ARARI_ARA"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_SORI"]) / Conversions.ToDecimal(mRow_Main["D_URKEI"])) * 100, "###0.00") + "%";
			}
			FindRow1[0] = mRow_Main["TENPO"];

			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				Fields["ARARI_KOUSEI"].Value = "";
			}
			else if (Conversions.ToDecimal(mRow_Main["D_SORI"]) == 0 | Conversions.ToDecimal(EnmRow["D_SORI"]) == 0)
			{
				Fields["ARARI_KOUSEI"].Value = "";
			}
			else
			{
				Fields["ARARI_KOUSEI"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_SORI"]) / Conversions.ToDecimal(EnmRow["D_SORI"])) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(mRow_Main["D_SORI"]) == 0 | Conversions.ToDecimal(mRow_Main["ZD_SORI"]) == 0)
			{
				Fields["ARARI_ZENNEN"].Value = "";
			}
			else
			{
				Fields["ARARI_ZENNEN"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_SORI"]) / Conversions.ToDecimal(mRow_Main["ZD_SORI"])) * 100, "###0.00") + "%";
			}
			//予算
			if (Conversions.ToDecimal(mRow_Main["D_URKEI"]) == 0 | Conversions.ToDecimal(mRow_Main["D_YOSAN_URKEI"]) == 0)
			{
				Fields["URIAGE_YOSAN"].Value = "";
			}
			else
			{
				Fields["URIAGE_YOSAN"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_URKEI"]) / Conversions.ToDecimal(mRow_Main["D_YOSAN_URKEI"])) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(mRow_Main["D_SORI"]) == 0 | Conversions.ToDecimal(mRow_Main["D_YOSAN_SORI"]) == 0)
			{
				Fields["ARARI_YOSAN"].Value = "";
			}
			else
			{
				Fields["ARARI_YOSAN"].Value = Strings.Format((Conversions.ToDecimal(mRow_Main["D_SORI"]) / Conversions.ToDecimal(mRow_Main["D_YOSAN_SORI"])) * 100, "###0.00") + "%";
			}


			Fields["YOSAN_URKEI"].Value = Strings.Format(mRow_Main["D_YOSAN_URKEI"], "####,###,##0");
			Fields["YOSAN_SORI"].Value = Strings.Format(mRow_Main["D_YOSAN_SORI"], "####,###,##0");

		}

		private void SubプリントData_BUNRI()
		{
			object[] FindRow1 = null;
			object[] FindRow2 = null;

			FindRow1 = new object[4];
			FindRow2 = new object[1];

			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =0;
			FindRow1[2] =Conversions.ToInteger(this.txtBUNRI_CD.Text);
			FindRow1[3] =9999;
			DataRow EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtBUNRI_KOSU_K_POINT.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
			{
				this.txtBUNRI_KOSU_K_POINT.Text = "";
			}
			else
			{
				decimal varresult = 0;
				decimal varresult2 = 0;
				varresult = (Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 10;
				varresult2 = Conversion.Fix(varresult);
				varresult = varresult2 / 10;
				this.txtBUNRI_KOSU_K_POINT.Text = Strings.Format(varresult, "##,###,##0.0");
			}

			FindRow2[0] =this.mintTenpo;
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				this.txtBUNRI_KOSU_KOUSEI.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_KOSU"]) == 0)
			{
				this.txtBUNRI_KOSU_KOUSEI.Text = "";
			}
			else
			{
				this.txtBUNRI_KOSU_KOUSEI.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) / Conversions.ToDecimal(EnmRow["D_KOSU"])) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_Z_KOSU_KOSU.Text) == 0)
			{
				this.txtBUNRI_KOSU_ZENNEN.Text = "";
			}
			else
			{
				this.txtBUNRI_KOSU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) / Conversions.ToDecimal(this.txtBUNRI_Z_KOSU_KOSU.Text)) * 100, "###0.00") + "%";
			}

			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =0;
			FindRow1[2] =Conversions.ToInteger(this.txtBUNRI_CD.Text);
			FindRow1[3] =9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			decimal decKYAKU_KYAKU = default(decimal);
			if ((EnmRow == null))
			{
				this.txtBUNRI_KYAKU_KYAKU.Text = "0";
				decKYAKU_KYAKU = 0;
			}
			else
			{
				this.txtBUNRI_KYAKU_KYAKU.Text = Strings.Format(Conversions.ToDecimal(EnmRow["D_KYAKU"]), "####,###,##0");
				decKYAKU_KYAKU = Conversions.ToDecimal(EnmRow["D_KYAKU"]);
			}

			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =9999;
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtBUNRI_KYAKU_KOUSEI.Text = "";
			}
			else if (decKYAKU_KYAKU == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
			{
				this.txtBUNRI_KYAKU_KOUSEI.Text = "";
			}
			else
			{
				this.txtBUNRI_KYAKU_KOUSEI.Text = Strings.Format((decKYAKU_KYAKU / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 100, "###0.00") + "%";
			}

			FindRow1[0] = this.mintTenpo;
			FindRow1[1] = 0;
			FindRow1[2] = Conversions.ToInteger(this.txtBUNRI_CD.Text);
			FindRow1[3] = 9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtBUNRI_KYAKU_ZENNEN.Text = "";
			}
			else if (Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0 | Conversions.ToDecimal(EnmRow["ZD_KYAKU"]) == 0)
			{
				this.txtBUNRI_KYAKU_ZENNEN.Text = "";
			}
			else
			{
				this.txtBUNRI_KYAKU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(EnmRow["D_KYAKU"]) / Conversions.ToDecimal(EnmRow["ZD_KYAKU"])) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) == 0 | decKYAKU_KYAKU == 0)
			{
				this.txtBUNRI_KINGAKU_K_TANKA.Text = "";
			}
			else
			{
				this.txtBUNRI_KINGAKU_K_TANKA.Text = Strings.Format(Conversion.Fix(Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) / decKYAKU_KYAKU), "####,###,##0");
			}

			if (Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text) == 0)
			{
				this.txtBUNRI_KINGAKU_P_TANKA.Text = "";
			}
			else
			{
				this.txtBUNRI_KINGAKU_P_TANKA.Text = Strings.Format(Conversion.Fix(Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_KOSU_KOSU.Text)), "####,###,##0");
			}

			FindRow2[0] = this.mintTenpo;
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				this.txtBUNRI_KINGAKU_KOUSEI.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_URKEI"]) == 0)
			{
				this.txtBUNRI_KINGAKU_KOUSEI.Text = "";
			}
			else
			{
				this.txtBUNRI_KINGAKU_KOUSEI.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(EnmRow["D_URKEI"])) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_Z_KINGAKU_KINGAKU.Text) == 0)
			{
				this.txtBUNRI_KINGAKU_ZENNEN.Text = "";
			}
			else
			{
				this.txtBUNRI_KINGAKU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_Z_KINGAKU_KINGAKU.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) == 0)
			{
				this.txtBUNRI_ARARI_ARA.Text = "";
			}
			else
			{
				this.txtBUNRI_ARARI_ARA.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text)) * 100, "###0.00") + "%";
			}
			FindRow2[0] = this.mintTenpo;
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				this.txtBUNRI_ARARI_KOUSEI.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(EnmRow["D_SORI"]) == 0)
			{
				this.txtBUNRI_ARARI_KOUSEI.Text = "";
			}
			else
			{
				this.txtBUNRI_ARARI_KOUSEI.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(EnmRow["D_SORI"])) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_Z_ARARI_ARAKIN.Text) == 0)
			{
				this.txtBUNRI_ARARI_ZENNEN.Text = "";
			}
			else
			{
				this.txtBUNRI_ARARI_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtBUNRI_Z_ARARI_ARAKIN.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_YOSAN_URKEI.Text) == 0)
			{
				this.txtBUNRI_URIAGE_YOSAN.Text = "";
			}
			else
			{
				this.txtBUNRI_URIAGE_YOSAN.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtBUNRI_YOSAN_URKEI.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtBUNRI_YOSAN_SORI.Text) == 0)
			{
				this.txtBUNRI_ARARI_YOSAN.Text = "";
			}
			else
			{
				this.txtBUNRI_ARARI_YOSAN.Text = Strings.Format((Conversions.ToDecimal(this.txtBUNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtBUNRI_YOSAN_SORI.Text)) * 100, "###0.00") + "%";
			}
		}

		private void SubプリントData_DBNRI()
		{
			object[] FindRow1 = null;
			object[] FindRow2 = null;

			FindRow1 = new object[4];
			FindRow2 = new object[1];

			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =Conversions.ToInteger(this.txtDBNRI_CD.Text);
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			DataRow EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtDBNRI_KOSU_K_POINT.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
			{
				this.txtDBNRI_KOSU_K_POINT.Text = "";
			}
			else
			{
				decimal varresult = 0;
				decimal varresult2 = 0;
				varresult = (Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 10;
				varresult2 = Conversion.Fix(varresult);
				varresult = varresult2 / 10;
				this.txtDBNRI_KOSU_K_POINT.Text = Strings.Format(varresult, "##,###,##0.0");
			}


			FindRow2[0] =this.mintTenpo;
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				this.txtDBNRI_KOSU_KOUSEI.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_KOSU"]) == 0)
			{
				this.txtDBNRI_KOSU_KOUSEI.Text = "";
			}
			else
			{
				this.txtDBNRI_KOSU_KOUSEI.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) / Conversions.ToDecimal(EnmRow["D_KOSU"])) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_Z_KOSU_KOSU.Text) == 0)
			{
				this.txtDBNRI_KOSU_ZENNEN.Text = "";
			}
			else
			{
				this.txtDBNRI_KOSU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) / Conversions.ToDecimal(this.txtDBNRI_Z_KOSU_KOSU.Text)) * 100, "###0.00") + "%";
			}


			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =Conversions.ToInteger(this.txtDBNRI_CD.Text);
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			decimal decKYAKU_KYAKU = default(decimal);
			if ((EnmRow == null))
			{
				this.txtDBNRI_KYAKU_KYAKU.Text = "0";
				decKYAKU_KYAKU = 0;
			}
			else
			{
				this.txtDBNRI_KYAKU_KYAKU.Text = Strings.Format(Conversions.ToDecimal(EnmRow["D_KYAKU"]), "####,###,##0");
				decKYAKU_KYAKU = Conversions.ToDecimal(EnmRow["D_KYAKU"]);
			}



			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =9999;
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtDBNRI_KYAKU_KOUSEI.Text = "";
			}
			else if (decKYAKU_KYAKU == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
			{
				this.txtDBNRI_KYAKU_KOUSEI.Text = "";
			}
			else
			{
				this.txtDBNRI_KYAKU_KOUSEI.Text = Strings.Format((decKYAKU_KYAKU / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 100, "###0.00") + "%";
			}

			FindRow1[0] = this.mintTenpo;
			FindRow1[1] = Conversions.ToInteger(this.txtDBNRI_CD.Text);
			FindRow1[2] = 9999;
			FindRow1[3] = 9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtDBNRI_KYAKU_ZENNEN.Text = "";
			}
			else if (Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0 | Conversions.ToDecimal(EnmRow["ZD_KYAKU"]) == 0)
			{
				this.txtDBNRI_KYAKU_ZENNEN.Text = "";
			}
			else
			{
				this.txtDBNRI_KYAKU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(EnmRow["D_KYAKU"]) / Conversions.ToDecimal(EnmRow["ZD_KYAKU"])) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) == 0 | decKYAKU_KYAKU == 0)
			{
				this.txtDBNRI_KINGAKU_K_TANKA.Text = "";
			}
			else
			{
				this.txtDBNRI_KINGAKU_K_TANKA.Text = Strings.Format(Conversion.Fix(Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) / decKYAKU_KYAKU), "####,###,##0");
			}

			if (Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text) == 0)
			{
				this.txtDBNRI_KINGAKU_P_TANKA.Text = "";
			}
			else
			{
				this.txtDBNRI_KINGAKU_P_TANKA.Text = Strings.Format(Conversion.Fix(Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_KOSU_KOSU.Text)), "####,###,##0");
			}

			FindRow2[0] = this.mintTenpo;
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				this.txtDBNRI_KINGAKU_KOUSEI.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_URKEI"]) == 0)
			{
				this.txtDBNRI_KINGAKU_KOUSEI.Text = "";
			}
			else
			{
				this.txtDBNRI_KINGAKU_KOUSEI.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(EnmRow["D_URKEI"])) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_Z_KINGAKU_KINGAKU.Text) == 0)
			{
				this.txtDBNRI_KINGAKU_ZENNEN.Text = "";
			}
			else
			{
				this.txtDBNRI_KINGAKU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_Z_KINGAKU_KINGAKU.Text)) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) == 0)
			{
				this.txtDBNRI_ARARI_ARA.Text = "";
			}
			else
			{
				this.txtDBNRI_ARARI_ARA.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text)) * 100, "###0.00") + "%";
			}

			FindRow2[0] = this.mintTenpo;
			EnmRow = ModMT2102_Main.gdtbTenpoTotal.Rows.Find(FindRow2);
			if ((EnmRow == null))
			{
				this.txtDBNRI_ARARI_KOUSEI.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(EnmRow["D_SORI"]) == 0)
			{
				this.txtDBNRI_ARARI_KOUSEI.Text = "";
			}
			else
			{
				this.txtDBNRI_ARARI_KOUSEI.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(EnmRow["D_SORI"])) * 100, "###0.00") + "%";
			}
			if (Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_Z_ARARI_ARAKIN.Text) == 0)
			{
				this.txtDBNRI_ARARI_ZENNEN.Text = "";
			}
			else
			{
				this.txtDBNRI_ARARI_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtDBNRI_Z_ARARI_ARAKIN.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_YOSAN_URKEI.Text) == 0)
			{
				this.txtDBNRI_URIAGE_YOSAN.Text = "";
			}
			else
			{
				this.txtDBNRI_URIAGE_YOSAN.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtDBNRI_YOSAN_URKEI.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtDBNRI_YOSAN_SORI.Text) == 0)
			{
				this.txtDBNRI_ARARI_YOSAN.Text = "";
			}
			else
			{
				this.txtDBNRI_ARARI_YOSAN.Text = Strings.Format((Conversions.ToDecimal(this.txtDBNRI_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtDBNRI_YOSAN_SORI.Text)) * 100, "###0.00") + "%";
			}

		}

		private void SubプリントData_TENPO()
		{
			object[] FindRow1 = null;

			FindRow1 = new object[4];

			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =9999;
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			DataRow EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtTENPO_KOSU_K_POINT.Text = "";
			}
			else if (Conversions.ToDecimal(this.txtTENPO_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0)
			{
				this.txtTENPO_KOSU_K_POINT.Text = "";
			}
			else
			{
				decimal varresult = 0;
				decimal varresult2 = 0;
				varresult = (Conversions.ToDecimal(this.txtTENPO_KOSU_KOSU.Text) / Conversions.ToDecimal(EnmRow["D_KYAKU"])) * 10;
				varresult2 = Conversion.Fix(varresult);
				varresult = varresult2 / 10;
				this.txtTENPO_KOSU_K_POINT.Text = Strings.Format(varresult, "##,###,##0.0");
			}
			this.txtTENPO_KOSU_KOUSEI.Text = "";
			if (Conversions.ToDecimal(this.txtTENPO_KOSU_KOSU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_Z_KOSU_KOSU.Text) == 0)
			{
				this.txtTENPO_KOSU_ZENNEN.Text = "";
			}
			else
			{
				this.txtTENPO_KOSU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtTENPO_KOSU_KOSU.Text) / Conversions.ToDecimal(this.txtTENPO_Z_KOSU_KOSU.Text)) * 100, "###0.00") + "%";
			}


			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =9999;
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			decimal decKYAKU_KYAKU = default(decimal);
			if ((EnmRow == null))
			{
				this.txtTENPO_KYAKU_KYAKU.Text = "";
				decKYAKU_KYAKU = 0;
			}
			else
			{
				this.txtTENPO_KYAKU_KYAKU.Text = Strings.Format(Conversions.ToDecimal(EnmRow["D_KYAKU"]), "####,###,##0");
				decKYAKU_KYAKU = Conversions.ToDecimal(EnmRow["D_KYAKU"]);
			}
			this.txtTENPO_KYAKU_KOUSEI.Text = "";
			FindRow1[0] =this.mintTenpo;
			FindRow1[1] =9999;
			FindRow1[2] =9999;
			FindRow1[3] =9999;
			EnmRow = ModMT2102_Main.gdtbKyaku.Rows.Find(FindRow1);
			if ((EnmRow == null))
			{
				this.txtTENPO_KYAKU_ZENNEN.Text = "";
			}
			else if (Conversions.ToDecimal(EnmRow["D_KYAKU"]) == 0 | Conversions.ToDecimal(EnmRow["ZD_KYAKU"]) == 0)
			{
				this.txtTENPO_KYAKU_ZENNEN.Text = "";
			}
			else
			{
				this.txtTENPO_KYAKU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(EnmRow["D_KYAKU"]) / Conversions.ToDecimal(EnmRow["ZD_KYAKU"])) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) == 0 | decKYAKU_KYAKU == 0)
			{
				this.txtTENPO_KINGAKU_K_TANKA.Text = "";
			}
			else
			{
				this.txtTENPO_KINGAKU_K_TANKA.Text = Strings.Format(Conversion.Fix(Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) / decKYAKU_KYAKU), "####,###,##0");
			}
			if (Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_KOSU_KOSU.Text) == 0)
			{
				this.txtTENPO_KINGAKU_P_TANKA.Text = "";
			}
			else
			{
				this.txtTENPO_KINGAKU_P_TANKA.Text = Strings.Format(Conversion.Fix(Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_KOSU_KOSU.Text)), "####,###,##0");
			}
			this.txtTENPO_KINGAKU_KOUSEI.Text = "";
			if (Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_Z_KINGAKU_KINGAKU.Text) == 0)
			{
				this.txtTENPO_KINGAKU_ZENNEN.Text = "";
			}
			else
			{
				this.txtTENPO_KINGAKU_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_Z_KINGAKU_KINGAKU.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtTENPO_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) == 0)
			{
				this.txtTENPO_ARARI_ARA.Text = "";
			}
			else
			{
				this.txtTENPO_ARARI_ARA.Text = Strings.Format((Conversions.ToDecimal(this.txtTENPO_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text)) * 100, "###0.00") + "%";
			}

			this.txtTENPO_ARARI_KOUSEI.Text = "";
			if (Conversions.ToDecimal(this.txtTENPO_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_Z_ARARI_ARAKIN.Text) == 0)
			{
				this.txtTENPO_ARARI_ZENNEN.Text = "";
			}
			else
			{
				this.txtTENPO_ARARI_ZENNEN.Text = Strings.Format((Conversions.ToDecimal(this.txtTENPO_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtTENPO_Z_ARARI_ARAKIN.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_YOSAN_URKEI.Text) == 0)
			{
				this.txtTENPO_URIAGE_YOSAN.Text = "";
			}
			else
			{
				this.txtTENPO_URIAGE_YOSAN.Text = Strings.Format((Conversions.ToDecimal(this.txtTENPO_KINGAKU_KINGAKU.Text) / Conversions.ToDecimal(this.txtTENPO_YOSAN_URKEI.Text)) * 100, "###0.00") + "%";
			}

			if (Conversions.ToDecimal(this.txtTENPO_ARARI_ARAKIN.Text) == 0 | Conversions.ToDecimal(this.txtTENPO_YOSAN_SORI.Text) == 0)
			{
				this.txtTENPO_ARARI_YOSAN.Text = "";
			}
			else
			{
				this.txtTENPO_ARARI_YOSAN.Text = Strings.Format((Conversions.ToDecimal(this.txtTENPO_ARARI_ARAKIN.Text) / Conversions.ToDecimal(this.txtTENPO_YOSAN_SORI.Text)) * 100, "###0.00") + "%";
			}
		}

		private void sub検索条件設定処理()
		{
			DataTable dtbTitle_New = new DataTable();
			int intMAX = 0;
			string strBuff;

			strBuff = " POSY ";

			//まっさらにする
			subdtbTilet_New_Set(ref dtbTitle_New);
			//最大数を返す
			intMAX =  - 1;
			//追加
			Sub検索条件格納(ref dtbTitle_New, ref intMAX);
			//並び替え
			DataView DataView1 = dtbTitle_New.DefaultView;
			DataTable dtbTitle2 = dtbTitle_New.Clone();
			DataView1.Sort = strBuff;


            foreach (DataRowView DataRowView2 in DataView1)
            {
                dtbTitle2.ImportRow(DataRowView2.Row);
            }

			dtbTitle_New.Clear();
			dtbTitle_New = dtbTitle2;

			//表示
			Sub検索条件設定(dtbTitle_New, intMAX);

			dtbTitle_New = null;

			//--------------------------------------------
			int intArr = 2;
			if (ModMT2102_Main.gudtラジオボックス項目Data[intArr].mintFlag == 1)
			{
				this.lbl11.Visible = true;
				if ((ModMT2102_Main.gintRbn2_Type == 1))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm1;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 2))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm2;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 3))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm3;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 4))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm4;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 5))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm5;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 6))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm6;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 7))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm7;
				}
				else if ((ModMT2102_Main.gintRbn2_Type == 8))
				{
					this.lbl11.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm8;
				}
			}
			//--------------------------------------------
			intArr = 1;
			if (ModMT2102_Main.gudtラジオボックス項目Data[intArr].mintFlag == 1)
			{
				this.lbl12.Visible = true;
				if ((ModMT2102_Main.gintRbn1_Type == 1))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm1;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 2))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm2;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 3))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm3;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 4))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm4;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 5))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm5;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 6))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm6;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 7))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm7;
				}
				else if ((ModMT2102_Main.gintRbn1_Type == 8))
				{
					this.lbl12.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm8;
				}
			}
			//--------------------------------------------
			intArr = 3;
			if (ModMT2102_Main.gudtラジオボックス項目Data[intArr].mintFlag == 1)
			{
				this.lbl13.Visible = true;
				if ((ModMT2102_Main.gintRbn3_Type == 1))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm1;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 2))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm2;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 3))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm3;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 4))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm4;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 5))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm5;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 6))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm6;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 7))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm7;
				}
				else if ((ModMT2102_Main.gintRbn3_Type == 8))
				{
					this.lbl13.Text = ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrGbxNm + Strings.Space(2) + ModMT2102_Main.gudtラジオボックス項目Data[intArr].mstrchkNm8;
				}
			}
			//--------------------------------------------
			intArr = 1;
			lblH1.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm1;
			lblH2.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm2;
			lblH3.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm3;
			lblH4.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm4;
			lblH5.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm5;
			if (ModMT2102_Main.gintRbnFlag1 == 1)
			{
				lblH6.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[2].mstrHeaderNm1;//店舗の時
				lblH16.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[3].mstrHeaderNm1;//店舗の時
			}
			else if (ModMT2102_Main.gintRbnFlag1 == 2)
			{
				lblH6.Text = "分類";//部門の時
				lblH16.Text = "分類名称";//部門の時
			}

			lblH7.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm7;
			lblH8.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm8;
			lblH9.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm9;
			lblH10.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm10;
			lblH11.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm11;
			lblH12.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm12;
			lblH13.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm13;
			lblH14.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm14;
			lblH15.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm15;
			lblH17.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm17;
			lblH18.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm18;
			lblH19.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm19;
			lblH20.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm20;
			lblH21.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm21;
			lblH22.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm22;
			lblH23.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm23;
			lblH24.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm24;
			lblH25.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm25;
			lblH26.Text = ModMT2102_Main.gudt帳票ヘッダー項目Data[intArr].mstrHeaderNm26;
		}

		private void subdtbTilet_New_Set(ref DataTable dtbtitle)
		{
			//永久定義
			dtbtitle.Clear();
			dtbtitle.Columns.Add("NAME", typeof(string));
			dtbtitle.Columns.Add("POSY", typeof(int));
			dtbtitle.Columns.Add("FROM", typeof(string));
			dtbtitle.Columns.Add("To", typeof(string));
			dtbtitle.Columns.Add("TOFLAG", typeof(int));
			dtbtitle.Columns["NAME"].DefaultValue = "";
			dtbtitle.Columns["POSY"].DefaultValue = 0;
			dtbtitle.Columns["FROM"].DefaultValue = "";
			dtbtitle.Columns["To"].DefaultValue = "";
			dtbtitle.Columns["TOFLAG"].DefaultValue = 0;
		}

		private void Sub検索条件格納(ref DataTable dtbTitle, ref int intJ)
		{
			DataRow NewRow1 = null;
			Frmプリント範囲.mFrmプリント範囲 mFrmPrintHani = ModMT2102_Main.gFrmプリント範囲;
			int i = 0;
			//帳票
			for (i = 1; i <= 23; i++)
			{
				switch (i)
				{
					case 1:
						//1.店舗（視点用）（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1 | !(ModMT2102_Main.gintIni処理店舗 == 99999))
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt店舗From.Text;
							if ((ModMT2102_Main.gintIni処理店舗 == 99999))
							{
								NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt店舗To.Text;
								NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							}

							dtbTitle.Rows.Add(NewRow1);
						}
						//フリーの選択
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 10)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = "自由選択";
							NewRow1["TO"] = "";
							NewRow1["TOFLAG"] = 0;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 2:
						//2.年月（左視点用）（範囲）
						if (ModMT2102_Main.gFrmプリント範囲.lbl年月.Visible == true)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt年月From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt年月To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;

							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 3:
						//3.日付（右視点用）（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt日付From.Text;
							if ((ModMT2102_Main.gFrmプリント範囲.txt日付To.Visible == true))
							{
								NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt日付To.Text;
								NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							}

							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 4:
						//4.大分類（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt大分類From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt大分類To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 5:
						//5.分類（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt分類From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt分類To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 6:
						//6.部門（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt部門From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt部門To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 10 | mFrmPrintHani.gudt項目Data[i].mintFlag == 11)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = "自由選択";
							NewRow1["TO"] = "";
							NewRow1["TOFLAG"] = 0;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 7:
						//7.仕入先（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt仕入先From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt仕入先To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 10 | mFrmPrintHani.gudt項目Data[i].mintFlag == 11)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = "自由選択";
							NewRow1["TO"] = "";
							NewRow1["TOFLAG"] = 0;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 8:
						//8.メーカー（範囲） gintフリー範囲指定メーカーFlag
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txtメーカーFrom.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txtメーカーTo.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 10 | mFrmPrintHani.gudt項目Data[i].mintFlag == 11)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = "自由選択";
							NewRow1["TO"] = "";
							NewRow1["TOFLAG"] = 0;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 9:
						//9.商品（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt商品From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt商品To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 10:
						//10.得意先（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt得意先From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt得意先To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 11:
						//11.担当者（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt担当者From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt担当者To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 12:
						//12.クラス（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txtクラスFrom.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txtクラスTo.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 13:
						//13.委託（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt委託From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt委託To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 14:
						//14.レポート（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txtレポートFrom.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txtレポートTo.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 15:
						//15.レジ（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txtレジFrom.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txtレジTo.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 16:
						//16.品番（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt品番From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt品番to.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 17:
						//17.カラー（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txtカラーFrom.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txtカラーTo.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 18:
						//18.サイズ（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txtサイズFrom.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txtサイズTo.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 19:
						//19.季節（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt季節From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt季節To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 10 | mFrmPrintHani.gudt項目Data[i].mintFlag == 11)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
							NewRow1["FROM"] = "自由選択";
							NewRow1["TO"] = "";
							NewRow1["TOFLAG"] = 0;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 20:
						//20.年月日（被伝区分上段／明細／抽出）（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt年月日From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt年月日To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 21:
						//21.年月日２（被伝区分下段／明細／抽出）（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt年月日２From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt年月日２To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 22:
						//22.年月日３（被伝明細／集計）（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt年月日３From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt年月日３To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
					case 23:
						//23.年月日４（被伝明細／集計）（範囲）
						if (mFrmPrintHani.gudt項目Data[i].mintFlag == 1)
						{
							intJ++;
							NewRow1 = dtbTitle.NewRow();
							NewRow1["POSY"] = mFrmPrintHani.gudt項目Data[i].mintPosY;
							NewRow1["NAME"] = Strings.Replace(mFrmPrintHani.gudt項目Data[i].mstrName, "*", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

							NewRow1["FROM"] = ModMT2102_Main.gFrmプリント範囲.txt年月日４From.Text;
							NewRow1["TO"] = ModMT2102_Main.gFrmプリント範囲.txt年月日４To.Text;
							NewRow1["TOFLAG"] = mFrmPrintHani.gudt項目Data[i].mintToTxtFlag;
							dtbTitle.Rows.Add(NewRow1);
						}
						break;
				}
			}
		}

		private void Sub検索条件設定(DataTable dtbTitle, int intmax)
		{
			int i = 0;
			DataRow drow1 = null;

			for (i = 0; i <= intmax; i++)
			{
				drow1 = dtbTitle.Rows[i];

				switch (i)
				{
					case 0:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl1Kara.Visible = true;
							this.lbl1To.Visible = true;
							this.lbl1To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl1.Visible = true;
						this.lbl1From.Visible = true;

						this.lbl1.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl1From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 1:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl2Kara.Visible = true;
							this.lbl2To.Visible = true;
							this.lbl2To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl2.Visible = true;
						this.lbl2From.Visible = true;

						this.lbl2.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl2From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 2:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl3Kara.Visible = true;
							this.lbl3To.Visible = true;
							this.lbl3To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl3.Visible = true;
						this.lbl3From.Visible = true;

						this.lbl3.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl3From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 3:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl4Kara.Visible = true;
							this.lbl4To.Visible = true;
							this.lbl4To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl4.Visible = true;
						this.lbl4From.Visible = true;

						this.lbl4.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl4From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 4:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl5Kara.Visible = true;
							this.lbl5To.Visible = true;
							this.lbl5To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl5.Visible = true;
						this.lbl5From.Visible = true;

						this.lbl5.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl5From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 5:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl6Kara.Visible = true;
							this.lbl6To.Visible = true;
							this.lbl6To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl6.Visible = true;
						this.lbl6From.Visible = true;

						this.lbl6.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl6From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 6:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl7Kara.Visible = true;
							this.lbl7To.Visible = true;
							this.lbl7To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl7.Visible = true;
						this.lbl7From.Visible = true;

						this.lbl7.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl7From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 7:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl8Kara.Visible = true;
							this.lbl8To.Visible = true;
							this.lbl8To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl8.Visible = true;
						this.lbl8From.Visible = true;

						this.lbl8.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl8From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 8:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl9Kara.Visible = true;
							this.lbl9To.Visible = true;
							this.lbl9To.Text = Conversions.ToString(drow1["TO"]);
						}
						this.lbl9.Visible = true;
						this.lbl9From.Visible = true;

						this.lbl9.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl9From.Text = Conversions.ToString(drow1["FROM"]);
						break;
					case 9:
						if (Conversions.ToInteger(drow1["TOFLAG"]) == 1)
						{
							this.lbl10Kara.Visible = true;
							this.lbl10To.Visible = true;
							this.lbl10To.Text = Conversions.ToString(drow1["TO"]);

						}
						this.lbl10.Visible = true;
						this.lbl10From.Visible = true;

						this.lbl10.Text = Conversions.ToString(drow1["NAME"]);
						this.lbl10From.Text = Conversions.ToString(drow1["FROM"]);
						break;
				}
			}

		}



	}
}
