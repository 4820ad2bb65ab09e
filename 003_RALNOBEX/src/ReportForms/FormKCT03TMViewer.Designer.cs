using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	public class FormKCT03TMViewer: FormReportViewer
	{
		// Fields
		private IContainer components;
        private TextControl txtTenTk;
        private TextSearch txtTk;
        private LabelControl lblTk;
        private TextDate txtDen_Ngay;
        private LabelControl lblDen_Ngay;
        private TextDate txtTu_Ngay;
        private LabelControl lblTu_Ngay;
        private LabelControl lblGhiChu1;
        private TextOption txtLoai;
        private LabelControl lblLoai;

		// Methods
		public FormKCT03TMViewer()
		{
			this.InitializeComponent();
			this.txtTu_Ngay.Value = EZInstance.StartWorkingDate;
			this.txtDen_Ngay.Value = EZInstance.EndWorkingDate;
            this.txtTk.Value = "";
			this.txtTenTk.Value = this.txtTk.GetFieldData("ACC_NO");
		}

		public FormKCT03TMViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk,int pi_Loai_Tte)
		{
			this.InitializeComponent();
			this.CurrencyIndex = pi_Loai_Tte;
			this.txtTu_Ngay.Value = pd_Ngay_Ct1;
			this.txtDen_Ngay.Value = pd_Ngay_Ct2;
			this.txtTk.Value = ps_Tk;
			this.txtTenTk.Value = this.txtTk.GetFieldData("ACC_NO");
			this.OnMakeReport();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager manager = new ComponentResourceManager(typeof(FormKCT03TMViewer));
			PublicClass.DynamicFontColorClass boldFontColor  = new PublicClass.DynamicFontColorClass();
			this.txtTenTk = new TextControl();
			this.txtTk = new TextSearch();
			this.lblTk = new LabelControl();
			this.txtDen_Ngay = new TextDate();
			this.lblDen_Ngay = new LabelControl();
			this.txtTu_Ngay = new TextDate();
			this.lblTu_Ngay = new LabelControl();
			this.lblGhiChu1 = new LabelControl();
			this.txtLoai = new TextOption();
			this.lblLoai = new LabelControl();
			base.ReportContainer.Panel1.SuspendLayout();
			base.ReportContainer.SuspendLayout();
			base.SuspendLayout();
			base.ReportContainer.Panel1.Controls.Add(this.lblGhiChu1);
			base.ReportContainer.Panel1.Controls.Add(this.txtLoai);
			base.ReportContainer.Panel1.Controls.Add(this.lblLoai);
			base.ReportContainer.Panel1.Controls.Add(this.txtDen_Ngay);
			base.ReportContainer.Panel1.Controls.Add(this.lblDen_Ngay);
			base.ReportContainer.Panel1.Controls.Add(this.txtTu_Ngay);
			base.ReportContainer.Panel1.Controls.Add(this.lblTu_Ngay);
			base.ReportContainer.Panel1.Controls.Add(this.txtTenTk);
			base.ReportContainer.Panel1.Controls.Add(this.txtTk);
			base.ReportContainer.Panel1.Controls.Add(this.lblTk);
			base.TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtTenTk.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.txtTenTk.BackColor = SystemColors.Control;
			this.txtTenTk.BorderStyle = BorderStyle.None;
			this.txtTenTk.CheckTextSearched = false;
			this.txtTenTk.Enabled = false;
			this.txtTenTk.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtTenTk.ForeColor = Color.Blue;
			this.txtTenTk.Location = new Point(229, 14);
			this.txtTenTk.Name = "txtTenTk";
			this.txtTenTk.OldValue = null;
			this.txtTenTk.Size = new Size(0x1ca, 13);
			this.txtTenTk.TabIndex = 2;
			this.txtTenTk.Value = manager.GetObject("txtTenTk.Value");
			this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTk.CheckTextSearched = false;
			this.txtTk.DisabledForeColor = Color.Empty;
			this.txtTk.FieldDisplay = "ACC_NO";
			this.txtTk.FieldName = string.Empty;
			this.txtTk.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtTk.FoundIsValid = true;
			this.txtTk.Location = new Point(0x7b, 10);
			this.txtTk.MaxLength = 0x20;
			this.txtTk.Name = "txtTk";
			this.txtTk.OldValue = null;
			this.txtTk.Size = new Size(100, 20);
			this.txtTk.TabIndex = 1;
			this.txtTk.TableName = "AC_DMTK";
			this.txtTk.TextDisplay = this.txtTenTk;
			this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk.Value = manager.GetObject("txtTk.Value");
			this.lblTk.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.lblTk.Location = new Point(0xc, 6);
			this.lblTk.Name = "lblTk";
			this.lblTk.Size = new Size(100, 0x1c);
			this.lblTk.TabIndex = 0;
			this.lblTk.Text = "Tài khoản:";
			this.lblTk.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTk.TextStringID = 0x1a0;
			this.txtDen_Ngay.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtDen_Ngay.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtDen_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDen_Ngay.Location = new Point(0x15f, 0x2a);
			this.txtDen_Ngay.Mask = "&&/&&/&&&&";
			this.txtDen_Ngay.Name = "txtDen_Ngay";
			this.txtDen_Ngay.OldValue = null;
			this.txtDen_Ngay.Size = new Size(100, 20);
			this.txtDen_Ngay.TabIndex = 6;
			this.txtDen_Ngay.Value = manager.GetObject("txtDen_Ngay.Value");
			this.lblDen_Ngay.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.lblDen_Ngay.Location = new Point(0xf5, 0x26);
			this.lblDen_Ngay.Name = "lblDen_Ngay";
			this.lblDen_Ngay.Size = new Size(100, 0x1c);
			this.lblDen_Ngay.TabIndex = 5;
			this.lblDen_Ngay.Text = "Ðến ngày:";
			this.lblDen_Ngay.TextAlign = ContentAlignment.MiddleRight;
			this.lblDen_Ngay.TextStringID = 0x110;
			this.txtTu_Ngay.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtTu_Ngay.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtTu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtTu_Ngay.Location = new Point(0x7b, 0x2a);
			this.txtTu_Ngay.Mask = "&&/&&/&&&&";
			this.txtTu_Ngay.Name = "txtTu_Ngay";
			this.txtTu_Ngay.OldValue = null;
			this.txtTu_Ngay.Size = new Size(100, 20);
			this.txtTu_Ngay.TabIndex = 4;
			this.txtTu_Ngay.Value = manager.GetObject("txtTu_Ngay.Value");
			this.lblTu_Ngay.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.lblTu_Ngay.Location = new Point(0xc, 0x26);
			this.lblTu_Ngay.Name = "lblTu_Ngay";
			this.lblTu_Ngay.Size = new Size(100, 0x1c);
			this.lblTu_Ngay.TabIndex = 3;
			this.lblTu_Ngay.Text = "Từ ngày:";
			this.lblTu_Ngay.TextAlign = ContentAlignment.MiddleLeft;
			this.lblTu_Ngay.TextStringID = 0x111;
			this.lblGhiChu1.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.lblGhiChu1.ForeColor = Color.Blue;
			this.lblGhiChu1.Location = new Point(0x97, 70);
			this.lblGhiChu1.Name = "lblGhiChu1";
			this.lblGhiChu1.Size = new Size(600, 0x1c);
			this.lblGhiChu1.TabIndex = 9;
			this.lblGhiChu1.Text = "(Ghi chú: Nếu tương tự, nhập 0, Nếu khác biệt, nhập 1.)";
			this.lblGhiChu1.TextAlign = ContentAlignment.MiddleLeft;
			this.lblGhiChu1.TextStringID = 0x709;
			this.txtLoai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLoai.CheckTextSearched = false;
			this.txtLoai.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtLoai.InputMask = "c#######";
			this.txtLoai.Location = new Point(0x7b, 0x4a);
			this.txtLoai.Name = "txtLoai";
			this.txtLoai.OldValue = null;
			this.txtLoai.Size = new Size(0x16, 20);
			this.txtLoai.TabIndex = 8;
			this.txtLoai.Text = "0";
			this.txtLoai.TextAlign = HorizontalAlignment.Center;
			this.txtLoai.Value = "0";
			this.lblLoai.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.lblLoai.Location = new Point(0xc, 70);
			this.lblLoai.Name = "lblLoai";
			this.lblLoai.Size = new Size(100, 0x1c);
			this.lblLoai.TabIndex = 7;
			this.lblLoai.Text = "Loại sổ:";
			this.lblLoai.TextAlign = ContentAlignment.MiddleLeft;
			this.lblLoai.TextStringID = 0x708;
			base.CheckDetailMost = true;
			base.ClientSize = new Size(0x3ee, 0x2b0);
			boldFontColor.DynamicBackColor = Color.White;
			boldFontColor.DynamicFontColor = Color.Black;
			boldFontColor.DynamicFontColorCondition = "BEGIN_TYP <> '0'";
			boldFontColor.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			base.DynamicFontColors.Add(boldFontColor);
			this.Name = "FormKCT03TM";
			base.ReportContainer.Panel1.ResumeLayout(false);
			base.ReportContainer.Panel1.PerformLayout();
			base.ReportContainer.ResumeLayout(false);
			base.ResumeLayout(false);
			this.PerformLayout();
		}
		
		protected override void OnGenerateColumns()
		{		
			base.DynamicLanguageColumns.Clear();
			base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "PS_NO"));
			base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "PS_CO"));
			object[][] localColumns = new object[11][];
			localColumns[0] = new object[] { "CCY_ID", EZInstance.GetTextString(496, true), "S", null };
			localColumns[1] = new object[] { "PS_NO_DATE", EZInstance.GetTextString(495, false) + ": " + EZInstance.GetTextString(284, true), "S", null };
            localColumns[2] = new object[] { "PS_CO_DATE", EZInstance.GetTextString(495, false) + ": " + EZInstance.GetTextString(270, true), "S", null };
            localColumns[3] = new object[] { "PS_NO_DATE2", EZInstance.GetTextString(325, false) + ": " + EZInstance.GetTextString(644, true), "S", null };
            localColumns[4] = new object[] { "PS_CO_DATE2", EZInstance.GetTextString(325, false) + ": " + EZInstance.GetTextString(1184, true), "S", null };
            localColumns[5] = new object[] { "PS_NO", EZInstance.GetTextString(345, false) + ": " + EZInstance.GetTextString(622, true), "S", null };
            localColumns[6] = new object[] { "PS_CO", EZInstance.GetTextString(345, false) + ": " + EZInstance.GetTextString(623, true), "S", null };
            localColumns[7] = new object[] { "BEGIN_TYP", EZInstance.GetTextString(417, true), "S", null };
            localColumns[8] = new object[] { "BEGIN_D_BAL", EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(638, true), "$0", EZInstance.TextNumericFormat.LocalAmount };
            localColumns[9] = new object[] { "BEGIN_C_BAL", EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(639, true), "$0", EZInstance.TextNumericFormat.LocalAmount };
			localColumns[10] = new object[] { "BEGIN_BAL", EZInstance.GetTextString(1415, true), "$0", EZInstance.TextNumericFormat.LocalAmount };
			base.LocalColNames = localColumns;
			object[][] foreignColumns = new object[11][];
			foreignColumns[0] = new object[] { "CCY_ID", EZInstance.GetTextString(496, true), "S", null };
			foreignColumns[1] = new object[] { "PS_NO_DATE", EZInstance.GetTextString(495, false) + ": " + EZInstance.GetTextString(284, true), "S", null };
			foreignColumns[2] = new object[] { "PS_CO_DATE", EZInstance.GetTextString(495, false) + ": " + EZInstance.GetTextString(270, true), "S", null };
			foreignColumns[3] = new object[] { "PS_NO_DATE2", EZInstance.GetTextString(325, false) + ": " + EZInstance.GetTextString(644, true), "S", null };
			foreignColumns[4] = new object[] { "PS_CO_DATE2", EZInstance.GetTextString(325, false) + ": " + EZInstance.GetTextString(1184, true), "S", null };
			foreignColumns[5] = new object[] { "PS_NO", EZInstance.GetTextString(345, false) + ": " + EZInstance.GetTextString(622, true), "S", null };
			foreignColumns[6] = new object[] { "PS_CO", EZInstance.GetTextString(345, false) + ": " + EZInstance.GetTextString(623, true), "S", null };
			foreignColumns[7] = new object[] { "BEGIN_TYP", EZInstance.GetTextString(417, true), "S", null };
			foreignColumns[8] = new object[] { "BEGIN_D_BAL_NT", EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(638, true), "$0", EZInstance.TextNumericFormat.ForeignAmount };
			foreignColumns[9] = new object[] { "BEGIN_C_BAL_NT", EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(639, true), "$0", EZInstance.TextNumericFormat.ForeignAmount };
			foreignColumns[10] = new object[] { "BEGIN_BAL_NT", EZInstance.GetTextString(1415, true), "$0", EZInstance.TextNumericFormat.ForeignAmount };
			base.ForeignColNames = foreignColumns;
			object[][] bothColumns = new object[14][];
			bothColumns[0] = new object[] { "CCY_ID", EZInstance.GetTextString(496, true), "S", null };
			bothColumns[1] = new object[] { "PS_NO_DATE", EZInstance.GetTextString(495, false) + ": " + EZInstance.GetTextString(284, true), "S", null };
			bothColumns[2] = new object[] { "PS_CO_DATE", EZInstance.GetTextString(495, false) + ": " + EZInstance.GetTextString(270, true), "S", null };
			bothColumns[3] = new object[] { "PS_NO_DATE2", EZInstance.GetTextString(325, false) + ": " + EZInstance.GetTextString(644, true), "S", null };
			bothColumns[4] = new object[] { "PS_CO_DATE2", EZInstance.GetTextString(325, false) + ": " + EZInstance.GetTextString(1184, true), "S", null };
			bothColumns[5] = new object[] { "PS_NO", EZInstance.GetTextString(345, false) + ": " + EZInstance.GetTextString(622, true), "S", null };
			bothColumns[6] = new object[] { "PS_CO", EZInstance.GetTextString(345, false) + ": " + EZInstance.GetTextString(623, true), "S", null };
			bothColumns[7] = new object[] { "BEGIN_TYP", EZInstance.GetTextString(417, true), "S", null };
			bothColumns[8] = new object[] { "BEGIN_D_BAL", EZInstance.DefaultCurrency + ": " + EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(638, true), "$0", EZInstance.TextNumericFormat.LocalAmount };
			bothColumns[9] = new object[] { "BEGIN_C_BAL", EZInstance.DefaultCurrency + ": " + EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(639, true), "$0", EZInstance.TextNumericFormat.LocalAmount };
			bothColumns[10] = new object[] { "BEGIN_BAL", EZInstance.DefaultCurrency + ": " + EZInstance.GetTextString(1415, true), "$0", EZInstance.TextNumericFormat.LocalAmount };
			bothColumns[11] = new object[] { "BEGIN_D_BAL_NT", EZInstance.GetTextString(320, false) + ": " + EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(638, true), "$0", EZInstance.TextNumericFormat.ForeignAmount };
			bothColumns[12] = new object[] { "BEGIN_C_BAL_NT", EZInstance.GetTextString(320, false) + ": " + EZInstance.GetTextString(464, false) + ": " + EZInstance.GetTextString(639, true), "$0", EZInstance.TextNumericFormat.ForeignAmount };
			bothColumns[13] = new object[] { "BEGIN_BAL_NT", EZInstance.GetTextString(320, false) + ": " + EZInstance.GetTextString(1415, true), "$0", EZInstance.TextNumericFormat.ForeignAmount };
			base.BothCurrColNames = bothColumns;
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			if (!(this.txtTu_Ngay.Value is DateTime) || !(this.txtDen_Ngay.Value is DateTime))
			{
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)this.txtTu_Ngay.Value;
			EZInstance.EndWorkingDate = (DateTime)this.txtDen_Ngay.Value;
			this.DateTimeString = EZInstance.GetReportString(273) + "\n" + string.Format("{0:dd/MM/yyyy}", this.txtTu_Ngay.Value) + "\n" + EZInstance.GetReportString(1322) + "\n" + string.Format("{0:dd/MM/yyyy}", this.txtDen_Ngay.Value);

            ReportDataAccess dataAccess = new ReportDataAccess();
            base.LocalTable = dataAccess.KCT03_Get(EZInstance.Subsidiaries, this.txtTu_Ngay.Value, this.txtDen_Ngay.Value, this.txtTk.Value, this.txtLoai.Value, EZInstance.DefLanguage, CurrencyIndex);

			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			this.StimulReport["DateTimeString"] = this.DateTimeString;
            if (string.IsNullOrEmpty(this.txtTk.Value.ToString()))
			{
                this.StimulReport["AccNo"] = string.Empty;
			}
			else
			{
				this.StimulReport["AccNo"] = EZInstance.GetReportString(0x1a0) + ": " + EZInstance.MergeReportString(this.txtTenTk.Value, this.txtTk.GetFieldData("ACC_NO")) + " (" + this.txtTk.Value + ")";
			}
		}
	}
}
