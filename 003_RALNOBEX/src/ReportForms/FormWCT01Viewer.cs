/*
 * A report viewer form that takes a date range, a warehouse code and an item code, loads rows for
 * them through ReportDataAccess.WCT01_Get, and fills the report's header strings. The
 * parameterized constructor fills the inputs and builds the report at once; the parameterless one
 * starts from the shared EZInstance working dates. OnMakeReport writes the chosen dates back to
 * those shared dates, so the next viewer opened without arguments starts from them. OnMakeReport
 * must run before OnSendParameters, because it sets the DateTimeString that OnSendParameters
 * passes on.
 */
namespace RALNOBEX.ReportForms
{
	public class FormWCT01Viewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;
		private RALNOBEX.Controls.TextControl txt_Ma_Kho_Name;
		private RALNOBEX.Controls.TextSearch txt_Ma_Vt;
		private RALNOBEX.Controls.LabelControl lbl_Ma_Vt;
		private RALNOBEX.Controls.TextDate txt_Ngay_Ct2;
		private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct2;
		private RALNOBEX.Controls.TextDate txt_Ngay_Ct1;
		private RALNOBEX.Controls.LabelControl lbl_Ngay_Ct2_Copy;
		private RALNOBEX.Controls.TextControl txt_Ten_Vt;
		private RALNOBEX.Controls.TextSearch txt_Ma_Kho;
		private RALNOBEX.Controls.LabelControl lbl_Ma_Kho;

		public FormWCT01Viewer()
		{
			InitializeComponent();
			// default date
			this.txt_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
			this.txt_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Builds the report straight away from the given values, so the caller gets a filled
		/// viewer without pressing anything.
		/// </summary>
		public FormWCT01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, int pi_Loai_Tte)
		{
			InitializeComponent();
			// tham số
			this.CurrencyIndex = pi_Loai_Tte;
			this.txt_Ngay_Ct1.Value = pd_Ngay_Ct1;
			this.txt_Ngay_Ct2.Value = pd_Ngay_Ct2;
			this.txt_Ma_Vt.Value = ps_Ma_Vt;
			this.txt_Ma_Kho.Value = ps_Ma_Kho;
			// get name
			this.txt_Ma_Kho_Name.Value = txt_Ma_Vt.GetFieldData("ten_vt");
			this.txt_Ten_Vt.Value = txt_Ma_Kho.GetFieldData("ten_kho");
			// generate report
			OnMakeReport();
		}

		/// <summary>
		/// Both the local and the foreign item name columns are registered as language-dependent
		/// before the base call. Each row in LocalColNames holds a column key, a caption joined
		/// from text IDs with dots, a second name, and an optional numeric format.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// danh sách song ngữ
			this.DynamicLanguageColumns.Clear();
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_VT"));
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_VT01"));
			// column names
			this.LocalColNames = new object[][]{
				new object[]{"MA_KHO", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(284, true), "MA_KHO", null},
				new object[]{"TEN_KHO", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, false) + "." + EZInstance.GetTextString(412, true), "Ten_Kho", null},
				new object[]{"TEN_KHO01", EZInstance.GetTextString(495, false) + "." + EZInstance.GetTextString(270, false) + "." + EZInstance.GetTextString(1901, true), "Ten_Kho", null},
				new object[]{"TEN_VT", EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(622, true), "Ten_Kho", null},
				new object[]{"TEN_VT01", EZInstance.GetTextString(345, false) + "." + EZInstance.GetTextString(623, true), "Ten_Kho", null},
				new object[]{"SO_LUONG1", EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(412, true), "So_Luong1", EZInstance.TextNumericFormat.Quantity},
				new object[]{"SO_LUONG2", EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(1901, true), "So_Luong1", EZInstance.TextNumericFormat.Quantity},
				new object[]{"TTIN_DINH_KEM", EZInstance.GetTextString(335, false) + "." + EZInstance.GetTextString(1843, true), "So_Luong1", EZInstance.TextNumericFormat.Quantity},
				new object[] {"TY_GIA", EZInstance.GetTextString(359, true), "Ten_Kho", null},
				new object[] {"TY_GIA2", EZInstance.GetTextString(360, true), "MA_KHO", null}
			};
			//base
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// Both date boxes must hold a DateTime for these casts to succeed.
			EZInstance.StartWorkingDate = (System.DateTime)this.txt_Ngay_Ct1.Value;
			EZInstance.EndWorkingDate = (System.DateTime)this.txt_Ngay_Ct2.Value;
			// thời gian lấy số liệu
			this.DateTimeString = EZInstance.GetReportString(273) + "\r\n" + string.Format("{0: dd/MM/yyyy}", this.txt_Ngay_Ct1.Value) + "\r\n" + EZInstance.GetReportString(1322) + "\r\n" + string.Format("{0: dd/MM/yyyy}", this.txt_Ngay_Ct2.Value);
			// ghi giá trị dữ liệu
			NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
			// thực hiện
			this.LocalTable = ReportDataAccess.WCT01_Get(EZInstance.Subsidiaries, this.txt_Ngay_Ct1.Value, this.txt_Ngay_Ct2.Value, this.txt_Ma_Kho.Value, this.txt_Ma_Vt.Value, EZInstance.DefLanguage);
			// LocalTable is assigned before control passes to the base implementation.
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			this.StimulReport["DateTimeString"] = this.DateTimeString;
			// An empty warehouse code gives an empty header line. Otherwise the line reads text
			// 365, a colon, the merged local and foreign names, a dash, then the code and a full
			// stop.
			if (string.IsNullOrEmpty(this.txt_Ma_Kho.Value.ToString()))
				this.StimulReport["KhoString"] = string.Empty;
			else
				this.StimulReport["KhoString"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(this.txt_Ten_Vt.Value, this.txt_Ma_Kho.GetFieldData("Ten_kho01")) + " - " + this.txt_Ma_Kho.Value + ".";
			// The item line follows the same pattern, using text 340 and the item names.
			if (string.IsNullOrEmpty(this.txt_Ma_Vt.Value.ToString()))
				this.StimulReport["DonViString"] = string.Empty;
			else
				this.StimulReport["DonViString"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(this.txt_Ma_Kho_Name.Value, this.txt_Ma_Vt.GetFieldData("TEN_VT01")) + " - " + this.txt_Ma_Vt.Value + ".";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Besides the layout, this adds two row styles. Rows where all four quantity columns are
		/// zero are shown in bold. Rows where XUAT_TRONG_KY exceeds NHAP_TRONG_KY are shown in red.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCT01Viewer));
			PublicClass.DynamicFontColorClass DYN1 = new PublicClass.DynamicFontColorClass();
			PublicClass.DynamicFontColorClass DYN2 = new PublicClass.DynamicFontColorClass();
			this.txt_Ma_Kho_Name = new RALNOBEX.Controls.TextControl();
			this.txt_Ma_Vt = new RALNOBEX.Controls.TextSearch();
			this.lbl_Ma_Vt = new RALNOBEX.Controls.LabelControl();
			this.txt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.lbl_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.lbl_Ngay_Ct2_Copy = new RALNOBEX.Controls.LabelControl();
			this.txt_Ten_Vt = new RALNOBEX.Controls.TextControl();
			this.txt_Ma_Kho = new RALNOBEX.Controls.TextSearch();
			this.lbl_Ma_Kho = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ten_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct2_Copy);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Kho_Name);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Vt);
			// 
			// txt_Ma_Kho_Name
			// 
			this.txt_Ma_Kho_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Ma_Kho_Name.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ma_Kho_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ma_Kho_Name.CheckTextSearched = false;
			this.txt_Ma_Kho_Name.Enabled = false;
			this.txt_Ma_Kho_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Ma_Kho_Name.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ma_Kho_Name.Location = new System.Drawing.Point(229, 46);
			this.txt_Ma_Kho_Name.Name = "txt_Ma_Kho_Name";
			this.txt_Ma_Kho_Name.OldValue = null;
			this.txt_Ma_Kho_Name.Size = new System.Drawing.Size(458, 13);
			this.txt_Ma_Kho_Name.TabIndex = 5;
			this.txt_Ma_Kho_Name.Value = resources.GetObject("txt_Ma_Kho_Name.Value");
			// 
			// txt_Ma_Vt
			// 
			this.txt_Ma_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Vt.CheckTextSearched = false;
			this.txt_Ma_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Vt.EmptyIsValid = true;
			this.txt_Ma_Vt.FieldDisplay = "ten_vt";
			this.txt_Ma_Vt.FieldName = string.Empty;
			this.txt_Ma_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Ma_Vt.FoundIsValid = true;
			this.txt_Ma_Vt.Location = new System.Drawing.Point(123, 42);
			this.txt_Ma_Vt.MaxLength = 32;
			this.txt_Ma_Vt.Name = "txt_Ma_Vt";
			this.txt_Ma_Vt.OldValue = null;
			this.txt_Ma_Vt.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Vt.TabIndex = 4;
			this.txt_Ma_Vt.TableName = "VIEW_DM_VT";
			this.txt_Ma_Vt.TextDisplay = this.txt_Ma_Kho_Name;
			this.txt_Ma_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Vt.Value = resources.GetObject("txt_Ma_Vt.Value");
			// 
			// lbl_Ma_Vt
			// 
			this.lbl_Ma_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl_Ma_Vt.Location = new System.Drawing.Point(12, 38);
			this.lbl_Ma_Vt.Name = "lbl_Ma_Vt";
			this.lbl_Ma_Vt.Size = new System.Drawing.Size(100, 28);
			this.lbl_Ma_Vt.TabIndex = 87;
			this.lbl_Ma_Vt.Text = "lbl_Ma_Vt";
			this.lbl_Ma_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Ma_Vt.TextStringID = 332;
			// 
			// txt_Ngay_Ct2
			// 
			this.txt_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txt_Ngay_Ct2.Location = new System.Drawing.Point(351, 74);
			this.txt_Ngay_Ct2.Mask = "##/##/####";
			this.txt_Ngay_Ct2.Name = "txt_Ngay_Ct2";
			this.txt_Ngay_Ct2.OldValue = null;
			this.txt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txt_Ngay_Ct2.TabIndex = 7;
			this.txt_Ngay_Ct2.Value = resources.GetObject("txt_Ngay_Ct2.Value");
			// 
			// lbl_Ngay_Ct2
			// 
			this.lbl_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl_Ngay_Ct2.Location = new System.Drawing.Point(245, 70);
			this.lbl_Ngay_Ct2.Name = "lbl_Ngay_Ct2";
			this.lbl_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
			this.lbl_Ngay_Ct2.TabIndex = 97;
			this.lbl_Ngay_Ct2.Text = "lbl_Ngay_Ct2";
			this.lbl_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl_Ngay_Ct2.TextStringID = 272;
			// 
			// txt_Ngay_Ct1
			// 
			this.txt_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txt_Ngay_Ct1.Location = new System.Drawing.Point(123, 74);
			this.txt_Ngay_Ct1.Mask = "##/##/####";
			this.txt_Ngay_Ct1.Name = "txt_Ngay_Ct1";
			this.txt_Ngay_Ct1.OldValue = null;
			this.txt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txt_Ngay_Ct1.TabIndex = 6;
			this.txt_Ngay_Ct1.Value = resources.GetObject("txt_Ngay_Ct1.Value");
			// 
			// lbl_Ngay_Ct2_Copy
			// 
			this.lbl_Ngay_Ct2_Copy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl_Ngay_Ct2_Copy.Location = new System.Drawing.Point(12, 70);
			this.lbl_Ngay_Ct2_Copy.Name = "lbl_Ngay_Ct2_Copy";
			this.lbl_Ngay_Ct2_Copy.Size = new System.Drawing.Size(100, 28);
			this.lbl_Ngay_Ct2_Copy.TabIndex = 98;
			this.lbl_Ngay_Ct2_Copy.Text = "lbl_Ngay_Ct2_Copy";
			this.lbl_Ngay_Ct2_Copy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Ngay_Ct2_Copy.TextStringID = 273;
			// 
			// txt_Ten_Vt
			// 
			this.txt_Ten_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Ten_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Vt.CheckTextSearched = false;
			this.txt_Ten_Vt.Enabled = false;
			this.txt_Ten_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Ten_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Vt.Location = new System.Drawing.Point(229, 14);
			this.txt_Ten_Vt.Name = "txt_Ten_Vt";
			this.txt_Ten_Vt.OldValue = null;
			this.txt_Ten_Vt.Size = new System.Drawing.Size(458, 13);
			this.txt_Ten_Vt.TabIndex = 1;
			this.txt_Ten_Vt.Value = resources.GetObject("txt_Ten_Vt.Value");
			// 
			// txt_Ma_Kho
			// 
			this.txt_Ma_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Kho.CheckTextSearched = false;
			this.txt_Ma_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Kho.EmptyIsValid = true;
			this.txt_Ma_Kho.FieldDisplay = "ten_kho";
			this.txt_Ma_Kho.FieldName = string.Empty;
			this.txt_Ma_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Ma_Kho.FoundIsValid = true;
			this.txt_Ma_Kho.Location = new System.Drawing.Point(123, 10);
			this.txt_Ma_Kho.MaxLength = 32;
			this.txt_Ma_Kho.Name = "txt_Ma_Kho";
			this.txt_Ma_Kho.OldValue = null;
			this.txt_Ma_Kho.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Kho.TabIndex = 0;
			this.txt_Ma_Kho.TableName = "VIEW_DM_KHO";
			this.txt_Ma_Kho.TextDisplay = this.txt_Ten_Vt;
			this.txt_Ma_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Kho.Value = resources.GetObject("txt_Ma_Kho.Value");
			// 
			// lbl_Ma_Kho
			// 
			this.lbl_Ma_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lbl_Ma_Kho.Location = new System.Drawing.Point(12, 6);
			this.lbl_Ma_Kho.Name = "lbl_Ma_Kho";
			this.lbl_Ma_Kho.Size = new System.Drawing.Size(100, 28);
			this.lbl_Ma_Kho.TabIndex = 108;
			this.lbl_Ma_Kho.Text = "Mã kho";
			this.lbl_Ma_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Ma_Kho.TextStringID = 425;
			// 
			// FormWCT01Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DYN1.DynamicBackColor = System.Drawing.Color.White;
			DYN1.DynamicFontColor = System.Drawing.Color.Black;
			DYN1.DynamicFontColorCondition = "TON_DAU=0 AND NHAP_TRONG_KY=0 AND XUAT_TRONG_KY=0 AND TON_KHO=0";
			DYN1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			DYN2.DynamicBackColor = System.Drawing.Color.White;
			DYN2.DynamicFontColor = System.Drawing.Color.Red;
			DYN2.DynamicFontColorCondition = "XUAT_TRONG_KY>NHAP_TRONG_KY";
			DYN2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DynamicFontColors.Add(DYN1);
			this.DynamicFontColors.Add(DYN2);
			this.Name = "FormWCT01Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
