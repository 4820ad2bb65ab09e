/*
 * Builds a report form that takes an account code, a date range and a one-letter option, and fills
 * LocalTable from ReportDataAccess.KCT03_Get. The form is set up in one of two ways: the default
 * constructor takes its dates from the shared working dates and the account from "111", while the
 * other constructor takes all inputs from the caller and builds the report at once. OnMakeReport
 * checks both dates, writes them back to EZInstance, sets DateTimeString and loads the data before
 * handing off to the base viewer. OnSendParameters reads DateTimeString and the chosen account to
 * fill StimulReport. OnGenerateColumns defines the local, foreign and two-currency column sets.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using static RALNOBEX.PublicClass;
using System.Data.SqlClient;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	public class FormKCT03TGViewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components; // Required by Windows Form Designer

        /// <summary>
        /// Disabled, borderless box showing the account name; txtTk writes into it because it is
        /// txtTk's TextDisplay.
        /// </summary>
        private TextControl mtxtTkName;
        /// <summary>
        /// Account code box that searches V_AC_MAST_ACCOUNT and shows FULL_NAME_CHAR; input is
        /// upper-cased and limited to 32 characters.
        /// </summary>
        private TextSearch txtTk;
        private LabelControl lblTk;
        private TextDate txtNgay_Ct2;
        private LabelControl lblGdate_To;
        private TextDate txtNgay_Ct1;
        private LabelControl lblGdate;
        private LabelControl lblNgay_Ct;
        private TextOption txtInkDau;
        private LabelControl lblInkDau;
		#region Constructor & Destructor

		/// <summary>
		/// Opens with the shared working date range and account "111" without building a report;
		/// the user runs it from the form.
		/// </summary>
		public FormKCT03TGViewer()
        {
            InitializeComponent();

            txtNgay_Ct1.Value       = EZInstance.StartWorkingDate;
            txtNgay_Ct2.Value       = EZInstance.EndWorkingDate;
            txtTk.Value             = "111";
            // Runs after the account value is set, so the name lookup uses the new code.
            mtxtTkName.Value        = txtTk.GetFieldData("FULL_NAME_CHAR");
		}

        /// <summary>
        /// Dates are typed object; if either is not a DateTime, the OnMakeReport call below returns
        /// without a report.
        /// </summary>
        public FormKCT03TGViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                object ps_Tk, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport because KCT03_Get receives CurrencyIndex as its last
            // argument.
            CurrencyIndex           = pi_Loai_Tte;

            txtNgay_Ct1.Value       = pd_Ngay_Ct1;
            txtNgay_Ct2.Value       = pd_Ngay_Ct2;
            txtTk.Value             = ps_Tk;
            mtxtTkName.Value        = txtTk.GetFieldData("FULL_NAME_CHAR");

            OnMakeReport();
        }


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer

		/// <summary>
		/// The date and account values loaded from resources here are replaced by the constructors.
		/// txtInkDau starts as "N". The second font rule shows rows where TONGCONG = 'TONGCONG' in
		/// red.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT03TGViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.mtxtTkName = new RALNOBEX.Controls.TextControl();
            this.txtTk = new RALNOBEX.Controls.TextSearch();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblGdate_To = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblGdate = new RALNOBEX.Controls.LabelControl();
            this.lblNgay_Ct = new RALNOBEX.Controls.LabelControl();
            this.txtInkDau = new RALNOBEX.Controls.TextOption();
            this.lblInkDau = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblInkDau);
            this.ReportContainer.Panel1.Controls.Add(this.txtInkDau);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblGdate_To);
            this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblGdate);
            this.ReportContainer.Panel1.Controls.Add(this.mtxtTkName);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            // 
            // mtxtTkName
            // 
            this.mtxtTkName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mtxtTkName.BackColor = System.Drawing.SystemColors.Control;
            this.mtxtTkName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtxtTkName.CheckTextSearched = false;
            this.mtxtTkName.Enabled = false;
            this.mtxtTkName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mtxtTkName.ForeColor = System.Drawing.Color.Blue;
            this.mtxtTkName.Location = new System.Drawing.Point(229, 14);
            this.mtxtTkName.Name = "mtxtTkName";
            this.mtxtTkName.OldValue = null;
            this.mtxtTkName.Size = new System.Drawing.Size(670, 13);
            this.mtxtTkName.TabIndex = 2;
            this.mtxtTkName.UserTextLength = EZInstance.TextControlLength.None;
            this.mtxtTkName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.mtxtTkName.Value = resources.GetObject("mtxtTkName.Value");
            // 
            // txtTk
            // 
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.FieldDisplay = "FULL_NAME_CHAR";
            this.txtTk.FieldName = "";
            this.txtTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(123, 10);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 1;
            this.txtTk.TableName = "V_AC_MAST_ACCOUNT";
            this.txtTk.TextDisplay = this.mtxtTkName;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject("txtTk.Value");
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 6);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 0;
            this.lblTk.Text = "Tk";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 42);
            this.txtNgay_Ct2.Mask = "99/99/9999";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 6;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // lblGdate_To
            // 
            this.lblGdate_To.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGdate_To.Location = new System.Drawing.Point(245, 38);
            this.lblGdate_To.Name = "lblGdate_To";
            this.lblGdate_To.Size = new System.Drawing.Size(100, 28);
            this.lblGdate_To.TabIndex = 5;
            this.lblGdate_To.Text = "To";
            this.lblGdate_To.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGdate_To.TextStringID = 272;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 42);
            this.txtNgay_Ct1.Mask = "99/99/9999";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 4;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lblGdate
            // 
            this.lblGdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblGdate.Location = new System.Drawing.Point(12, 38);
            this.lblGdate.Name = "lblGdate";
            this.lblGdate.Size = new System.Drawing.Size(100, 28);
            this.lblGdate.TabIndex = 3;
            this.lblGdate.Text = "From";
            this.lblGdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGdate.TextStringID = 273;
            // 
            // lblNgay_Ct
            // 
            this.lblNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct.ForeColor = System.Drawing.Color.Blue;
            this.lblNgay_Ct.Location = new System.Drawing.Point(151, 70);
            this.lblNgay_Ct.Name = "lblNgay_Ct";
            this.lblNgay_Ct.Size = new System.Drawing.Size(600, 28);
            this.lblNgay_Ct.TabIndex = 9;
            this.lblNgay_Ct.Text = "Mảng Ngày";
            this.lblNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct.TextStringID = 1801;
            // 
            // txtInkDau
            // 
            this.txtInkDau.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInkDau.CheckTextSearched = false;
            this.txtInkDau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInkDau.InputMask = "U";
            this.txtInkDau.Location = new System.Drawing.Point(123, 74);
            this.txtInkDau.Name = "txtInkDau";
            this.txtInkDau.OldValue = null;
            this.txtInkDau.Size = new System.Drawing.Size(22, 20);
            this.txtInkDau.TabIndex = 8;
            this.txtInkDau.Text = "N";
            this.txtInkDau.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInkDau.UserTextLength = EZInstance.TextControlLength.None;
            this.txtInkDau.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtInkDau.Value = "N";
            // 
            // lblInkDau
            // 
            this.lblInkDau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInkDau.Location = new System.Drawing.Point(12, 70);
            this.lblInkDau.Name = "lblInkDau";
            this.lblInkDau.Size = new System.Drawing.Size(100, 28);
            this.lblInkDau.TabIndex = 7;
            this.lblInkDau.Text = "Có In SD";
            this.lblInkDau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInkDau.TextStringID = 1800;
            // 
            // FormKCT03TGViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = ((string)(resources.GetObject("resource")));
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass2.DynamicFontColorCondition = "TONGCONG = \'TONGCONG\'";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormKCT03TGViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Actions
		/// <summary>
		/// Each row holds a field name, a header joined with "/" from text-string IDs, a numeric
		/// string and a numeric format (null for non-amount columns).
		/// </summary>
		protected override void OnGenerateColumns()
		{
            // Cleared first so that repeated calls do not pile up duplicate entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MASP"));
            DynamicLanguageColumns.Add(
                new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TENSP"));

            // Local set: the three quantity columns use LocalAmount formatting.
            LocalColNames = new object[11][] {
                new object[] { "NGAY_CT", EZInstance.GetTextString(496, true), "14", null },
                new object[] { "SO_CT", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true), "14", null },
                new object[] { "SO_SEQ", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true), "15", null },
                new object[] { "MA_BPHAN", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "15", null },
                new object[] { "TEN_BPHAN", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, true), "15", null },
                new object[] { "MASP", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true), "15", null },
                new object[] { "TENSP", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true), "15", null },
                new object[] { "TEN_GD", EZInstance.GetTextString(417, true), "15", null },
                new object[] { "SOLUONG_NHAP", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "13", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "SOLUONG_XUAT", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "13", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "SOLUONG_TON", EZInstance.GetTextString(1415, true), "13", EZInstance.TextNumericFormat.LocalAmount },
            };  

            // Same eleven rows as the local set, except the three quantity columns use
            // ForeignAmount.
            ForeignColNames = new object[11][] {
                new object[] { "NGAY_CT", EZInstance.GetTextString(496, true), "14", null },
                new object[] { "SO_CT", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true), "14", null },
                new object[] { "SO_SEQ", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true), "15", null },
                new object[] { "MA_BPHAN", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "15", null },
                new object[] { "TEN_BPHAN", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, true), "15", null },
                new object[] { "MASP", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true), "15", null },
                new object[] { "TENSP", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true), "15", null },
                new object[] { "TEN_GD", EZInstance.GetTextString(417, true), "15", null },
                new object[] { "SOLUONG_NHAP", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "13", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "SOLUONG_XUAT", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "13", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "SOLUONG_TON", EZInstance.GetTextString(1415, true), "13", EZInstance.TextNumericFormat.ForeignAmount },
            }; 
  
            // 14 rows: the 8 shared columns, then SOLUONG_NHAP/XUAT/TON twice. The first copy has
            // headers prefixed with DefaultCurrency and LocalAmount format; the second has headers
            // prefixed with text 320 and ForeignAmount format.
            BothCurrColNames = new object[14][] {
                new object[] { "NGAY_CT", EZInstance.GetTextString(496, true), "14", null },
                new object[] { "SO_CT", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(284, true), "14", null },
                new object[] { "SO_SEQ", EZInstance.GetTextString(495, false) + "/" + EZInstance.GetTextString(270, true), "15", null },
                new object[] { "MA_BPHAN", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "15", null },
                new object[] { "TEN_BPHAN", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, true), "15", null },
                new object[] { "MASP", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(622, true), "15", null },
                new object[] { "TENSP", EZInstance.GetTextString(345, false) + "/" + EZInstance.GetTextString(623, true), "15", null },
                new object[] { "TEN_GD", EZInstance.GetTextString(417, true), "15", null },
                new object[] { "SOLUONG_NHAP", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "13", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "SOLUONG_XUAT", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "13", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "SOLUONG_TON", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1415, true), "13", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "SOLUONG_NHAP", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "13", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "SOLUONG_XUAT", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "13", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "SOLUONG_TON", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1415, true), "13", EZInstance.TextNumericFormat.ForeignAmount },
            }; 

			// Called after the three arrays are assigned, so the base class sees this report's
			// columns.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
            // The chosen range is written back to the shared working dates, so the next form
            // opened with the default constructor starts from this range. An empty date box makes
            // no report.
            if (!(txtNgay_Ct1.Value is DateTime) || !(txtNgay_Ct2.Value is DateTime))
                return;
            EZInstance.StartWorkingDate     = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate       = (DateTime)txtNgay_Ct2.Value;

            // Produces "<text 273>: dd/MM/yyyy: <text 1322>: dd/MM/yyyy" from the two boxes.
            // OnSendParameters passes it to the report as DateTimeString.
            DateTimeString  = EZInstance.GetReportString(273)  + ": " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct1.Value)
                            + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtNgay_Ct2.Value);

            NorvaVel.ReportDataAccess rDA   = new NorvaVel.ReportDataAccess();
            // Receives the subsidiaries, both dates, the account code, the txtInkDau option, the
            // language and CurrencyIndex, all in that order.
            LocalTable      = rDA.KCT03_Get(EZInstance.Subsidiaries,
                                            txtNgay_Ct1.Value, txtNgay_Ct2.Value,
                                            txtTk.Value,
                                            txtInkDau.Value,
                                            EZInstance.DefLanguage, CurrencyIndex);
            
            // Called only after LocalTable is filled. The early return above skips it when a date
            // is missing.
            base.OnMakeReport();
		}

        /// <summary>
        /// Uses the DateTimeString stored by the latest OnMakeReport, so the header reflects the
        /// last built range rather than unsaved edits.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"]      = DateTimeString;

            // An empty account code leaves StringSearch empty. Otherwise it is "<text 416>:
            // <merged names> (<code>)", for example "…: <name> (111)". The merged names come from
            // the displayed FULL_NAME_CHAR and the FULL_NAME_CHI field.
            if (string.IsNullOrEmpty(txtTk.Value.ToString()))
                StimulReport["StringSearch"]    = string.Empty;
            else
                StimulReport["StringSearch"]    = EZInstance.GetReportString(416) 
                                                + ": " + EZInstance.MergeReportString(mtxtTkName.Value, txtTk.GetFieldData("FULL_NAME_CHI"))
                                                + " (" + txtTk.Value + ")";
        }


		#endregion
	}
}
