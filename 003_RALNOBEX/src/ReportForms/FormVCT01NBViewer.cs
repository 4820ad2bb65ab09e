/*
 * A Windows Forms report viewer for item stock movement by store, item and date range. The user,
 * or the second constructor, fills in the filter boxes. OnGenerateColumns defines the grid
 * columns. OnMakeReport checks the dates, loads the data into LocalTable through ReportDataAccess
 * and hands it to the base viewer. OnSendParameters then reads the DateTimeString caption that
 * OnMakeReport built, together with the filter boxes, to fill the StimulReport fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// 90 - Kết xuất chi tiết nhập xuất tồn theo hàng hóa.
	/// </summary>
	public class FormVCT01NBViewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;
		private TextControl txtSubsidiaryName;
		private TextSearch txtItemCode;
		private LabelControl lblItemCode;
		private TextDate txtEndDate;
		private LabelControl lblEndDate;
		private TextDate txtStartDate;
		private LabelControl lblStartDate;
		private TextControl txtStoreName;
		private TextSearch txtStoreID;
		private LabelControl lblStoreID;

		#region Khởi tạo báo cáo

		/// <summary>
		/// Khởi tạo báo cáo.
		/// </summary>
		public FormVCT01NBViewer()
		{
			InitializeComponent();
			// The date boxes start from the shared working period, which OnMakeReport overwrites
			// each time a report is made.
			txtStartDate.Value = EZInstance.StartWorkingDate;
			txtEndDate.Value	= EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Khởi tạo báo cáo.
		/// </summary>
		/// <param name="pd_Ngay_Ct1">Từ ngày</param>
		/// <param name="pd_Ngay_Ct2">Đến ngày</param>
		/// <param name="ps_Ma_Kho">Mã kho</param>
		/// <param name="ps_Ma_Vt">Mã vật phẩm</param>
		/// <param name="pi_Loai_Tte">Loại tiền tệ</param>
		public FormVCT01NBViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, int pi_Loai_Tte)
		{
			InitializeComponent();
			// The currency index is set before OnMakeReport runs at the end of this constructor.
			CurrencyIndex = pi_Loai_Tte;
			//	Đặt lại loại tiền tệ
			txtStartDate.Value = pd_Ngay_Ct1;
			txtEndDate.Value = pd_Ngay_Ct2;
			txtItemCode.Value = ps_Ma_Vt;
			txtStoreID.Value = ps_Ma_Kho;
			// The name boxes are filled from the lookup fields after the codes are assigned on the
			// lines above.
			txtSubsidiaryName.Value = this.txtItemCode.GetFieldData("TEN_VT");
			txtStoreName.Value = this.txtStoreID.GetFieldData("TEN_KHO");
			// The report is built at once, with no user action.
			OnMakeReport();
		}

		#endregion

		#region Tạo cột hiển thị

		/// <summary>
		/// Tạo cột hiển thị.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from adding the two language columns twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_VT"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_VT2"));

			// Each row holds the field name, then a header built from two resource strings joined
			// by a newline so it shows on two lines, then the width as a string, then a numeric
			// format or null for text columns.
			LocalColNames = new object[][]
			{
				new object[]{"STT", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(284, true), "40", null}
				, new object[]{"MA_VT", EZInstance.GetTextString(495, false) + "\n" + EZInstance.GetTextString(270, true), "530", null}
				, new object[]{"TEN_VT", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true), "530", null}
				, new object[]{"TEN_VT2", EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true), "530", null}
				, new object[]{"GIA_N", EZInstance.GetTextString(336, true), "100", EZInstance.TextNumericFormat.LocalPrice}
				, new object[]{"SL_DK", EZInstance.GetTextString(412, false) + "\n" + EZInstance.GetTextString(335, true), "100", EZInstance.TextNumericFormat.Quantity}
				, new object[]{"TIEN_DK", EZInstance.GetTextString(412, false) + "\n" + EZInstance.GetTextString(337, true), "100", EZInstance.TextNumericFormat.LocalAmount}
				, new object[]{"SL_N", EZInstance.GetTextString(1901, false) + "\n" + EZInstance.GetTextString(335, true), "100", EZInstance.TextNumericFormat.Quantity}
				, new object[]{"TIEN_N", EZInstance.GetTextString(1901, false) + "\n" + EZInstance.GetTextString(337, true), "100", EZInstance.TextNumericFormat.LocalAmount}
				, new object[]{"SL_X", EZInstance.GetTextString(1843, false) + "\n" + EZInstance.GetTextString(335, true), "100", EZInstance.TextNumericFormat.Quantity}
				, new object[]{"TIEN_X", EZInstance.GetTextString(1843, false) + "\n" + EZInstance.GetTextString(337, true), "100", EZInstance.TextNumericFormat.LocalAmount}
			};
			// The base call runs only after LocalColNames is filled, so it sees the full column
			// set.
			base.OnGenerateColumns();
		}

		#endregion

		#region Tạo báo cáo

		/// <summary>
		/// Tạo báo cáo.
		/// </summary>
		protected override void OnMakeReport()
		{
			// Writing the range back to EZInstance makes the next screen opened with the default
			// constructor start from this same period. No report is made unless both date boxes
			// hold DateTime values.
			if (!(this.txtStartDate.Value is DateTime) || !(this.txtEndDate.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)this.txtStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;

			// The caption reads as report string 273, the start date as dd/MM/yyyy, report string
			// 1322, then the end date, all separated by single spaces.
			DateTimeString = EZInstance.GetReportString(273)
				+ " "
				+ string.Format("{0:dd/MM/yyyy}", this.txtStartDate.Value)
				+ " "
				+ EZInstance.GetReportString(1322)
				+ " "
				+ string.Format("{0:dd/MM/yyyy}", this.txtEndDate.Value);

			NorvaVel.ReportDataAccess linvReportDA = new NorvaVel.ReportDataAccess();
			// The store and item codes are passed exactly as the boxes hold them, so they may be
			// empty.
			LocalTable = linvReportDA.VCT01NB_Get(EZInstance.Subsidiaries, txtStartDate.Value, txtEndDate.Value, txtStoreID.Value, txtItemCode.Value, EZInstance.DefLanguage);
			base.OnMakeReport();
		}

		#endregion

		#region Cập nhật Tham số báo cáo

		/// <summary>
		/// Cập nhật Tham số báo cáo
		/// </summary>
		protected override void OnSendParameters()
        {
		// This caption comes from the last OnMakeReport run.
		StimulReport["thoi_gian"] = DateTimeString;
			// An empty store code leaves the Store line blank. Otherwise the line is label 365,
			// the local and foreign store names merged, and the code in parentheses.
			if (string.IsNullOrEmpty(this.txtStoreID.Value.ToString()))
				StimulReport["Store"] = string.Empty;
			else
				StimulReport["Store"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.txtStoreName.Value, this.txtStoreID.GetFieldData("TEN_KHO2")) + " (" + this.txtStoreID.Value + ")";
			// The item line follows the same pattern, using label 340 and the names TEN_VT and
			// TEN_VT2.
			if (string.IsNullOrEmpty(this.txtItemCode.Value.ToString()))
				StimulReport["nVat_tu"] = string.Empty;
			else
				StimulReport["nVat_tu"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(this.txtSubsidiaryName.Value, this.txtItemCode.GetFieldData("TEN_VT2")) + " (" + this.txtItemCode.Value + ")";
        }

		#endregion

		#region Các hàm mặc định.

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
				this.components.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Giao diện
		/// <summary>
		/// Each search box writes its looked-up name into the disabled text box set as its
		/// TextDisplay. Two colour rules apply to grid rows: rows where DaGhi is false show in bold
		/// black, and rows where DR_CR_DU is 'C' show in red.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01NBViewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
			this.txtSubsidiaryName = new RALNOBEX.Controls.TextControl();
			this.txtItemCode = new RALNOBEX.Controls.TextSearch();
			this.lblItemCode = new RALNOBEX.Controls.LabelControl();
			this.txtEndDate = new RALNOBEX.Controls.TextDate();
			this.lblEndDate = new RALNOBEX.Controls.LabelControl();
			this.txtStartDate = new RALNOBEX.Controls.TextDate();
			this.lblStartDate = new RALNOBEX.Controls.LabelControl();
			this.txtStoreName = new RALNOBEX.Controls.TextControl();
			this.txtStoreID = new RALNOBEX.Controls.TextSearch();
			this.lblStoreID = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtStoreName);
			this.ReportContainer.Panel1.Controls.Add(this.txtStoreID);
			this.ReportContainer.Panel1.Controls.Add(this.lblStoreID);
			this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryName);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
			// 
			// txtSubsidiaryName
			// 
			this.txtSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
										| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
			this.txtSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSubsidiaryName.CheckTextSearched = false;
			this.txtSubsidiaryName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtSubsidiaryName.Enabled = false;
			this.txtSubsidiaryName.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.txtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
			this.txtSubsidiaryName.Location = new System.Drawing.Point(229, 46);
			this.txtSubsidiaryName.Name = "txtSubsidiaryName";
			this.txtSubsidiaryName.OldValue = null;
			this.txtSubsidiaryName.Size = new System.Drawing.Size(458, 13);
			this.txtSubsidiaryName.TabIndex = 5;
			this.txtSubsidiaryName.Value = resources.GetObject("txtSubsidiaryName.Value");
			// 
			// txtItemCode
			// 
			this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItemCode.CheckTextSearched = false;
			this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItemCode.FieldDisplay = "MA_VT";
			this.txtItemCode.FieldName = "";
			this.txtItemCode.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.txtItemCode.FoundIsValid = true;
			this.txtItemCode.Location = new System.Drawing.Point(123, 42);
			this.txtItemCode.MaxLength = 32;
			this.txtItemCode.Name = "txtItemCode";
			this.txtItemCode.OldValue = null;
			this.txtItemCode.Size = new System.Drawing.Size(100, 20);
			this.txtItemCode.TabIndex = 4;
			this.txtItemCode.TableName = "dmvt";
			this.txtItemCode.TextDisplay = this.txtSubsidiaryName;
			this.txtItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
			// 
			// lblItemCode
			// 
			this.lblItemCode.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.lblItemCode.Location = new System.Drawing.Point(12, 38);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(100, 28);
			this.lblItemCode.TabIndex = 87;
			this.lblItemCode.Text = "MA VAT TU";
			this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblItemCode.TextStringID = 332;
			// 
			// txtEndDate
			// 
			this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtEndDate.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndDate.Location = new System.Drawing.Point(351, 74);
			this.txtEndDate.Mask = "dd/mm/yyyy";
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.OldValue = null;
			this.txtEndDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndDate.TabIndex = 7;
			this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
			// 
			// lblEndDate
			// 
			this.lblEndDate.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.lblEndDate.Location = new System.Drawing.Point(245, 70);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(100, 28);
			this.lblEndDate.TabIndex = 97;
			this.lblEndDate.Text = "DEN NGAY";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEndDate.TextStringID = 272;
			// 
			// txtStartDate
			// 
			this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtStartDate.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartDate.Location = new System.Drawing.Point(123, 74);
			this.txtStartDate.Mask = "dd/mm/yyyy";
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.OldValue = null;
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 6;
			this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
			// 
			// lblStartDate
			// 
			this.lblStartDate.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.lblStartDate.Location = new System.Drawing.Point(12, 70);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(100, 28);
			this.lblStartDate.TabIndex = 98;
			this.lblStartDate.Text = "TU NGAY";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStartDate.TextStringID = 273;
			// 
			// txtStoreName
			// 
			this.txtStoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
										| System.Windows.Forms.AnchorStyles.Right)));
			this.txtStoreName.BackColor = System.Drawing.SystemColors.Control;
			this.txtStoreName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtStoreName.CheckTextSearched = false;
			this.txtStoreName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtStoreName.Enabled = false;
			this.txtStoreName.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.txtStoreName.ForeColor = System.Drawing.Color.Blue;
			this.txtStoreName.Location = new System.Drawing.Point(229, 14);
			this.txtStoreName.Name = "txtStoreName";
			this.txtStoreName.OldValue = null;
			this.txtStoreName.Size = new System.Drawing.Size(458, 13);
			this.txtStoreName.TabIndex = 1;
			this.txtStoreName.Value = resources.GetObject("txtStoreName.Value");
			// 
			// txtStoreID
			// 
			this.txtStoreID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtStoreID.CheckTextSearched = false;
			this.txtStoreID.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtStoreID.EmptyIsValid = true;
			this.txtStoreID.FieldDisplay = "MA_KHO";
			this.txtStoreID.FieldName = "";
			this.txtStoreID.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.txtStoreID.FoundIsValid = true;
			this.txtStoreID.Location = new System.Drawing.Point(123, 10);
			this.txtStoreID.MaxLength = 32;
			this.txtStoreID.Name = "txtStoreID";
			this.txtStoreID.OldValue = null;
			this.txtStoreID.Size = new System.Drawing.Size(100, 20);
			this.txtStoreID.TabIndex = 0;
			this.txtStoreID.TableName = "DMKHO";
			this.txtStoreID.TextDisplay = this.txtStoreName;
			this.txtStoreID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtStoreID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtStoreID.Value = resources.GetObject("txtStoreID.Value");
			// 
			// lblStoreID
			// 
			this.lblStoreID.Font = new System.Drawing.Font("tahoma", 8.25F);
			this.lblStoreID.Location = new System.Drawing.Point(12, 6);
			this.lblStoreID.Name = "lblStoreID";
			this.lblStoreID.Size = new System.Drawing.Size(100, 28);
			this.lblStoreID.TabIndex = 108;
			this.lblStoreID.Text = "KHO";
			this.lblStoreID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStoreID.TextStringID = 425;
			// 
			// FormVCT01NBViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "[DaGhi] = false";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Red;
			dynamicFontColorClass2.DynamicFontColorCondition = "[DR_CR_DU] = \'C\'";
			dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("tahoma", 8.25F);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.DynamicFontColors.Add(dynamicFontColorClass2);
			this.Name = "FormVCT01NBViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
