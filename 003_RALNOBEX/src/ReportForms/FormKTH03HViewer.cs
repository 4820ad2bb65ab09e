/*
 * Shows a filtered report: the user picks a customer code, an item code, a payment-method option
 * and a date range, and the form loads the matching rows and passes captions to the report. The
 * constructor builds the controls and then restores the date range kept in shared EZInstance
 * state. OnGenerateColumns sets the column layout. OnMakeReport checks and saves the dates, builds
 * the date caption, loads LocalTable and then calls the base. OnSendParameters hands that stored
 * caption, plus optional customer and item lines, to StimulReport.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKTH03HViewer : Controls.FormReportViewer
    {
		#region " Code do Mcrosoft "

		/// <summary>
		/// Holds designer-created components; it can stay null, which is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		[System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose (disposing true), not during
			// finalization.
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			// The base viewer disposes after this form's own components.
			base.Dispose(disposing);
		}

		/// <summary>
		/// TxtItemCode sets its TextDisplay to this box, so the looked-up name shows here;
		/// OnSendParameters reads its Value for the item caption.
		/// </summary>
		private RALNOBEX.Controls.TextControl TxtItemName;
        /// <summary>
        /// Its Value goes to KTH03H_Get as the item filter; EmptyIsValid allows an empty value, and
        /// then OnSendParameters adds no item line.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtItemCode;
		private RALNOBEX.Controls.LabelControl LblItemCode;
        /// <summary>
        /// Filled through TxtCustomerCode.TextDisplay and kept disabled, so the user never edits it
        /// directly.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtCustomerName;
        /// <summary>
        /// Customer filter passed unchanged to KTH03H_Get; it may also be left empty.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtCustomerCode;
		private RALNOBEX.Controls.LabelControl LblCustomerCode;
		/// <summary>
		/// OnMakeReport needs a DateTime here and saves it to EZInstance.EndWorkingDate.
		/// </summary>
		private RALNOBEX.Controls.TextDate TxtEndWorkingDate;
		private RALNOBEX.Controls.LabelControl LblEndWorkingDate;
		private RALNOBEX.Controls.TextDate TxtStartWorkingDate;
		private RALNOBEX.Controls.LabelControl LblStartWorkingDate;
        private RALNOBEX.Controls.LabelControl LblPaymentMethod;
        /// <summary>
        /// A one-character option box that starts at "0"; its Value is passed unchanged to
        /// KTH03H_Get as the payment-method filter.
        /// </summary>
        private RALNOBEX.Controls.TextOption TxtPaymentMethodName;
        private RALNOBEX.Controls.LabelControl LblPaymentMethodName;

		//Chú: Thủ tục sau đây được yêu cầu bởi Windows Form Designer
		//Nó có thể được sửa đổi bằng cách sử dụng Windows Form Designer.  
		//Không thể thay đổi được nó bằng cách sử dụng trình soạn thảo mã nguồn.

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03HViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor_Obj1 = new PublicClass.DynamicFontColorClass();
            this.TxtItemName = new RALNOBEX.Controls.TextControl();
            this.TxtItemCode = new RALNOBEX.Controls.TextSearch();
            this.LblItemCode = new RALNOBEX.Controls.LabelControl();
            this.TxtCustomerName = new RALNOBEX.Controls.TextControl();
            this.TxtCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.LblCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.TxtEndWorkingDate = new RALNOBEX.Controls.TextDate();
            this.LblEndWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TxtStartWorkingDate = new RALNOBEX.Controls.TextDate();
            this.LblStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.LblPaymentMethod = new RALNOBEX.Controls.LabelControl();
            this.TxtPaymentMethodName = new RALNOBEX.Controls.TextOption();
            this.LblPaymentMethodName = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LblPaymentMethod);
            this.ReportContainer.Panel1.Controls.Add(this.TxtPaymentMethodName);
            this.ReportContainer.Panel1.Controls.Add(this.LblPaymentMethodName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.LblCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.TxtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TxtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LblItemCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TxtItemName
            // 
            this.TxtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtItemName.CheckTextSearched = false;
            this.TxtItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtItemName.Enabled = false;
            this.TxtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtItemName.ForeColor = System.Drawing.Color.Blue;
            this.TxtItemName.Location = new System.Drawing.Point(229, 46);
            this.TxtItemName.Name = "TxtItemName";
            this.TxtItemName.OldValue = null;
            this.TxtItemName.Size = new System.Drawing.Size(670, 13);
            this.TxtItemName.TabIndex = 90;
            this.TxtItemName.Value = resources.GetObject("TxtItemName.Value");
            // 
            // TxtItemCode
            // 
            this.TxtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtItemCode.CheckTextSearched = false;
            this.TxtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtItemCode.EmptyIsValid = true;
            this.TxtItemCode.FieldDisplay = "ItemName";
            this.TxtItemCode.FieldName = "";
            this.TxtItemCode.FirstFilter = "FieldOperator = \'=\'";
            this.TxtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtItemCode.FoundIsValid = true;
            this.TxtItemCode.Location = new System.Drawing.Point(123, 42);
            this.TxtItemCode.MaxLength = 32;
            this.TxtItemCode.Name = "TxtItemCode";
            this.TxtItemCode.OldValue = null;
            this.TxtItemCode.Size = new System.Drawing.Size(100, 20);
            this.TxtItemCode.TabIndex = 1;
            this.TxtItemCode.TableName = "View_AAA002TypeItem";
            this.TxtItemCode.TextDisplay = this.TxtItemName;
            this.TxtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtItemCode.Value = resources.GetObject("TxtItemCode.Value");
            // 
            // LblItemCode
            // 
            this.LblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblItemCode.Location = new System.Drawing.Point(12, 38);
            this.LblItemCode.Name = "LblItemCode";
            this.LblItemCode.Size = new System.Drawing.Size(100, 28);
            this.LblItemCode.TabIndex = 89;
            this.LblItemCode.Text = "Code";
            this.LblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblItemCode.TextStringID = 463;
            // 
            // TxtCustomerName
            // 
            this.TxtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.TxtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtCustomerName.CheckTextSearched = false;
            this.TxtCustomerName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtCustomerName.Enabled = false;
            this.TxtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.TxtCustomerName.Location = new System.Drawing.Point(229, 14);
            this.TxtCustomerName.Name = "TxtCustomerName";
            this.TxtCustomerName.OldValue = null;
            this.TxtCustomerName.Size = new System.Drawing.Size(670, 13);
            this.TxtCustomerName.TabIndex = 95;
            this.TxtCustomerName.Value = resources.GetObject("TxtCustomerName.Value");
            // 
            // TxtCustomerCode
            // 
            this.TxtCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCustomerCode.CheckTextSearched = false;
            this.TxtCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtCustomerCode.EmptyIsValid = true;
            this.TxtCustomerCode.FieldDisplay = "ItemName";
            this.TxtCustomerCode.FieldName = "";
            this.TxtCustomerCode.FirstFilter = "FieldOperator = \'=\'";
            this.TxtCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtCustomerCode.FoundIsValid = true;
            this.TxtCustomerCode.Location = new System.Drawing.Point(123, 10);
            this.TxtCustomerCode.MaxLength = 32;
            this.TxtCustomerCode.Name = "TxtCustomerCode";
            this.TxtCustomerCode.OldValue = null;
            this.TxtCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.TxtCustomerCode.TabIndex = 0;
            this.TxtCustomerCode.TableName = "View_AAA002TypeItem";
            this.TxtCustomerCode.TextDisplay = this.TxtCustomerName;
            this.TxtCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtCustomerCode.Value = resources.GetObject("TxtCustomerCode.Value");
            // 
            // LblCustomerCode
            // 
            this.LblCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblCustomerCode.Location = new System.Drawing.Point(12, 6);
            this.LblCustomerCode.Name = "LblCustomerCode";
            this.LblCustomerCode.Size = new System.Drawing.Size(100, 28);
            this.LblCustomerCode.TabIndex = 94;
            this.LblCustomerCode.Text = "Customer code";
            this.LblCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCustomerCode.TextStringID = 540;
            // 
            // TxtEndWorkingDate
            // 
            this.TxtEndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtEndWorkingDate.Location = new System.Drawing.Point(351, 106);
            this.TxtEndWorkingDate.Mask = "00/00/0000";
            this.TxtEndWorkingDate.Name = "TxtEndWorkingDate";
            this.TxtEndWorkingDate.OldValue = null;
            this.TxtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TxtEndWorkingDate.TabIndex = 6;
            this.TxtEndWorkingDate.Value = resources.GetObject("TxtEndWorkingDate.Value");
            // 
            // LblEndWorkingDate
            // 
            this.LblEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblEndWorkingDate.Location = new System.Drawing.Point(245, 102);
            this.LblEndWorkingDate.Name = "LblEndWorkingDate";
            this.LblEndWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LblEndWorkingDate.TabIndex = 97;
            this.LblEndWorkingDate.Text = "To date";
            this.LblEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblEndWorkingDate.TextStringID = 272;
            // 
            // TxtStartWorkingDate
            // 
            this.TxtStartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtStartWorkingDate.Location = new System.Drawing.Point(123, 106);
            this.TxtStartWorkingDate.Mask = "00/00/0000";
            this.TxtStartWorkingDate.Name = "TxtStartWorkingDate";
            this.TxtStartWorkingDate.OldValue = null;
            this.TxtStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TxtStartWorkingDate.TabIndex = 5;
            this.TxtStartWorkingDate.Value = resources.GetObject("TxtStartWorkingDate.Value");
            // 
            // LblStartWorkingDate
            // 
            this.LblStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblStartWorkingDate.Location = new System.Drawing.Point(12, 102);
            this.LblStartWorkingDate.Name = "LblStartWorkingDate";
            this.LblStartWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.LblStartWorkingDate.TabIndex = 98;
            this.LblStartWorkingDate.Text = "From date";
            this.LblStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblStartWorkingDate.TextStringID = 273;
            // 
            // LblPaymentMethod
            // 
            this.LblPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblPaymentMethod.ForeColor = System.Drawing.Color.Blue;
            this.LblPaymentMethod.Location = new System.Drawing.Point(152, 70);
            this.LblPaymentMethod.Name = "LblPaymentMethod";
            this.LblPaymentMethod.Size = new System.Drawing.Size(670, 28);
            this.LblPaymentMethod.TabIndex = 101;
            this.LblPaymentMethod.Text = "References (1)-Bank transfer (2)-Cash";
            this.LblPaymentMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblPaymentMethod.TextStringID = 1475;
            // 
            // TxtPaymentMethodName
            // 
            this.TxtPaymentMethodName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtPaymentMethodName.CheckTextSearched = false;
            this.TxtPaymentMethodName.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtPaymentMethodName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtPaymentMethodName.InputMask = "c";
            this.TxtPaymentMethodName.Location = new System.Drawing.Point(123, 74);
            this.TxtPaymentMethodName.Name = "TxtPaymentMethodName";
            this.TxtPaymentMethodName.OldValue = null;
            this.TxtPaymentMethodName.Size = new System.Drawing.Size(23, 20);
            this.TxtPaymentMethodName.TabIndex = 2;
            this.TxtPaymentMethodName.Text = "0";
            this.TxtPaymentMethodName.Value = "0";
            // 
            // LblPaymentMethodName
            // 
            this.LblPaymentMethodName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblPaymentMethodName.Location = new System.Drawing.Point(12, 70);
            this.LblPaymentMethodName.Name = "LblPaymentMethodName";
            this.LblPaymentMethodName.Size = new System.Drawing.Size(100, 28);
            this.LblPaymentMethodName.TabIndex = 99;
            this.LblPaymentMethodName.Text = "Payment method";
            this.LblPaymentMethodName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblPaymentMethodName.TextStringID = 1474;
            // 
            // FormKTH03HViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor_Obj1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor_Obj1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor_Obj1.DynamicFontColorCondition = "IsBankTransfer = 1";
            DynamicFontColor_Obj1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor_Obj1);
            this.Name = "FormKTH03HViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		public FormKTH03HViewer()
		{
			InitializeComponent();
			// These are the values the last successful OnMakeReport stored, so a reopened form
			// shows the user's previous range.
			TxtStartWorkingDate.Value = EZInstance.StartWorkingDate;
			TxtEndWorkingDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Tạo định dạng cột hiển thị theo all language
		/// </summary>
        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that repeated calls don't stack duplicate language
            // entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ItemName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ItemForeignName"));
            // Each row holds the field name, a header joined from text strings with " - ", a width
            // as a string, and a numeric format that is null for text columns. For example, "PQty"
            // gets header text 548, width "160" and the Quantity format.
            LocalColNames = new object[][] {
                new Object[]{
                    "CodeAndName",
                    EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(644, true),
                    "200",
                    null},
                new Object[]{
                    "ItemName",
                    EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true),
                    "300",
                    null},
                new Object[]{
                    "ItemForeignName",
                    EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true),
                    "300",
                    null},
                new Object[]{
                    "Unit",
                    EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(334, true),
                    "200",
                    null},
                new Object[]{
                    "PQty",
                    EZInstance.GetTextString(548, true),
                    "160",
                    EZInstance.TextNumericFormat.Quantity},
                new Object[]{
                    "PaidNormQty",
                    EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(335, true),
                    "160",
                    EZInstance.TextNumericFormat.NormQuantity},
                new Object[]{
                    "PaidAmount",
                    EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(536, true),
                    "160",
                    EZInstance.TextNumericFormat.LocalAmount},
                new Object[]{
                    "PaidNormQty1",
                    EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(335, true),
                    "160",
                    EZInstance.TextNumericFormat.NormQuantity},
                new Object[]{
                    "PaidAmount1",
                    EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(536, true),
                    "160",
                    EZInstance.TextNumericFormat.LocalAmount},
                new Object[]{
                    "UnpaidNormQty",
                    EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(335, true),
                    "160",
                    EZInstance.TextNumericFormat.NormQuantity},
                new Object[]{
                    "UnpaidAmount",
                    EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(536, true),
                    "160",
                    EZInstance.TextNumericFormat.LocalAmount},
                new Object[]{
                    "UnpaidNormQty1",
                    EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(335, true),
                    "160",
                    EZInstance.TextNumericFormat.NormQuantity},
                new Object[]{
                    "UnpaidAmount1",
                    EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(536, true),
                    "160",
                    EZInstance.TextNumericFormat.LocalAmount}};

            // LocalColNames is assigned before the base call, so the base sees this layout.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tạo dữ liệu cho báo cáo
        /// </summary>
        protected override void OnMakeReport()
		{
			// If either box lacks a DateTime, as with a partly typed mask, the method returns
			// early. Nothing is saved or loaded and base is not called.
			if (!(TxtStartWorkingDate.Value is DateTime) || !(TxtEndWorkingDate.Value is DateTime))
				return;
			// Lưu lại vùng dữ liệu người sử dụng đã nhập vào để lần sau không phải nhập lại, cái nào không cân thì bỏ qua
			EZInstance.StartWorkingDate = (DateTime)TxtStartWorkingDate.Value;
			// The saved range is what the next instance of this form opens with.
			EZInstance.EndWorkingDate = (DateTime)TxtEndWorkingDate.Value;

			// The caption reads as text 273, the start date as dd/MM/yyyy, text 1322, then the end
			// date in the same format.
			DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TxtStartWorkingDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TxtEndWorkingDate.Value);

            NorvaVel.ReportDataAccess m_Object;
			m_Object = new NorvaVel.ReportDataAccess();
            // Subsidiaries and DefLanguage come from shared EZInstance state. The filter Values
            // are passed as raw objects, empty ones included.
            LocalTable = m_Object.KTH03H_Get(EZInstance.Subsidiaries, TxtStartWorkingDate.Value, TxtEndWorkingDate.Value, TxtCustomerCode.Value, TxtItemCode.Value, TxtPaymentMethodName.Value, EZInstance.DefLanguage);
            
			// The base call comes only after LocalTable holds the new rows.
			base.OnMakeReport();
		}

		//--------------------- Báo cáo ---------------------
		protected override void OnSendParameters()
		{
			// This is the caption stored by the last OnMakeReport that got past its date check.
			StimulReport["DateTimeString"] = DateTimeString;

			// Add other parameters - ghi chú mã và tên đối tượng xuất hiện trên báo cáo
			if (!string.IsNullOrEmpty(TxtCustomerCode.Value.ToString()))
				StimulReport["CustomerReport"] = EZInstance.GetReportString(540) + ": " + EZInstance.MergeReportString(TxtCustomerName.Value, TxtCustomerCode.GetFieldData("ItemForeignName")) + " - " + TxtCustomerCode.Value + "(1)";
			// The item line is added only for a non-empty code. It joins text 463, the merged
			// local name and ItemForeignName from the lookup, then the code and "(1)".
			if (!string.IsNullOrEmpty(TxtItemCode.Value.ToString()))
				StimulReport["ItemReport"] = EZInstance.GetReportString(463) + ": " + EZInstance.MergeReportString(TxtItemName.Value, TxtItemCode.GetFieldData("ItemForeignName")) + " - " + TxtItemCode.Value + "(1)";
		}
	}
}
