/*
 * Shows a filtered report inside the shared report viewer. The top pane of ReportContainer holds a
 * date range, a report option box and five code search boxes, and each code box is paired with a
 * disabled box that shows the name it looked up. InitializeFormComponent builds and lays out those
 * controls, so each constructor must call it first; the constructor with arguments also fills the
 * filters and runs OnMakeReport at once. OnGenerateColumns defines three column tables that differ
 * only in their amount columns. OnMakeReport checks the dates, writes them to EZInstance, builds
 * DateTimeString and loads LocalTable through ReportDataAccess.KCT04_Get. OnSendParameters then
 * copies DateTimeString, which only OnMakeReport sets in this class, and one caption per non-empty
 * filter into StimulReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Chứng từ giao dịch khách hàng/nhóm khách hàng
	/// </summary>
	public class FormKCT04PTViewer : RALNOBEX.Controls.FormReportViewer
	{
		#region Private components
		#pragma warning disable
		/// <summary>
		/// Released in Dispose, but only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
#pragma warning restore

		/// <summary>
		/// Disabled, borderless box that shows the name for the code in TextItemCode. TextItemCode
		/// points at it through TextDisplay, and OnSendParameters merges its Value into the printed
		/// caption.
		/// </summary>
		private RALNOBEX.Controls.TextControl TextItemCodeName;
		/// <summary>
		/// Code filter whose Value is the fourth argument to KCT04_Get, after Subsidiaries and the
		/// two dates. The default constructor gives it a fixed starting code, and an empty Value
		/// drops its caption from the printed parameters.
		/// </summary>
		private RALNOBEX.Controls.TextSearch TextItemCode;
		private RALNOBEX.Controls.LabelControl LabelItemCode;
		/// <summary>
		/// Name display for TextProjectNo, linked through TextProjectNo.TextDisplay.
		/// </summary>
		private RALNOBEX.Controls.TextControl TextProjectName;
		/// <summary>
		/// Name display for TextRegion, linked through TextRegion.TextDisplay.
		/// </summary>
		private RALNOBEX.Controls.TextControl TextRegionName;
		/// <summary>
		/// Last code filter. It receives ps_Ma_Dt and is the eighth argument to KCT04_Get, just
		/// before TextReport.Value.
		/// </summary>
		private RALNOBEX.Controls.TextSearch TextProjectNo;
        private RALNOBEX.Controls.LabelControl LabelRegion;
        /// <summary>
        /// Receives ps_Ma_Nh_Dt and is the seventh argument to KCT04_Get; its looked-up name goes
        /// to TextRegionName.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextRegion;
        private RALNOBEX.Controls.LabelControl LabelProjectNo;
        /// <summary>
        /// End of the date range. OnMakeReport runs its query only when this box and TextDateValue1
        /// both hold a DateTime, and it then writes this value back to EZInstance.EndWorkingDate.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextDateValue2;
        private RALNOBEX.Controls.LabelControl LabelDateValue2;
        /// <summary>
        /// Start of the date range; after a run it becomes EZInstance.StartWorkingDate, and the
        /// default constructor reads it back from there.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextDateValue1;
        private RALNOBEX.Controls.LabelControl LabelDateValue1;
        private RALNOBEX.Controls.TextControl TextBranchName;
        private RALNOBEX.Controls.TextControl TextDepartmentName;
        /// <summary>
        /// Receives ps_Ma_Bp and is the fifth argument to KCT04_Get; its name is shown in
        /// TextBranchName.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextBranch;
        /// <summary>
        /// Receives ps_Ma_Hd and is the sixth argument to KCT04_Get; its name is shown in
        /// TextDepartmentName.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextDepartment;
        private RALNOBEX.Controls.LabelControl LabelBranch;
        private RALNOBEX.Controls.LabelControl LabelDepartment;
        /// <summary>
        /// Blue label placed just right of TextReport, in the top row with the dates.
        /// </summary>
        private RALNOBEX.Controls.LabelControl LabelReport1;
        /// <summary>
        /// Narrow option box whose Value is passed unchanged to KCT04_Get as the ninth argument,
        /// right after the five codes.
        /// </summary>
        private RALNOBEX.Controls.TextOption TextReport;
        private RALNOBEX.Controls.LabelControl LabelReport;
        #endregion
        #region Public methods

        /// <summary>
        /// Khởi tạo báo cáo Chứng từ giao dịch khách hàng/nhóm khách hàng
        /// </summary>
        public FormKCT04PTViewer()
        {
            #region Starting
            // Every control field stays null until this call creates it, so it must come before
            // any Value is set below; otherwise the first assignment throws a
            // NullReferenceException.
            InitializeFormComponent();
            #endregion
            #region Init values
            // Unlike the other four search boxes, which start from their resource value, the code
            // box gets a fixed starting code here.
            TextItemCode.Value = StringDecryptor.Get(-1796294059);
            // Uses the same key that InitializeFormComponent sets as TextItemCode.FieldDisplay, so
            // the name box shows the same field the search box displays. The code must be set
            // first, because GetFieldData reads the code just assigned.
            TextItemCodeName.Value = TextItemCode.GetFieldData(StringDecryptor.Get(-1796316299));
            // The dates come from the working period kept on EZInstance. OnMakeReport writes the
            // chosen dates back there, so a run here sets the defaults for the next form opened
            // this way.
            TextDateValue1.Value = EZInstance.StartWorkingDate;
            // This constructor does not call OnMakeReport, so no query runs until a report is made
            // later.
            TextDateValue2.Value = EZInstance.EndWorkingDate;
            #endregion
        }

        /// <summary>
        /// Khởi tạo báo cáo Chứng từ giao dịch khách hàng/nhóm khách hàng
        /// </summary>
        /// <param name="pd_Ngay_Ct1">Ngày chứng từ từ</param>
        /// <param name="pd_Ngay_Ct2">Ngày chứng từ đến</param>
        /// <param name="ps_Tk">Mã số Tài khoản</param>
        /// <param name="ps_Ma_Bp">Mã số Bộ phận</param>
        /// <param name="ps_Ma_Hd">Mã số Hợp đồng</param>
        /// <param name="ps_Ma_Nh_Dt">Mã số Nhóm đối tượng</param>
        /// <param name="ps_Ma_Dt">Mã số Đối tượng</param>
        /// <param name="pi_Loai_Tte">Chỉ số loại tiền tệ</param>
        public FormKCT04PTViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            #region Starting
            // The controls must exist before the argument values are copied into them.
            InitializeFormComponent();
            #endregion
            #region Init values
            // Stored before the query, because OnMakeReport passes CurrencyIndex as the last
            // argument to KCT04_Get.
            CurrencyIndex = pi_Loai_Tte;
            // The dates are kept as plain objects. A value that is not a DateTime stays in the
            // box, and OnMakeReport then returns without a query.
            TextDateValue1.Value = pd_Ngay_Ct1;
            TextDateValue2.Value = pd_Ngay_Ct2;
            // The five codes keep the constructor's parameter order, which is also their order in
            // the KCT04_Get call: ps_Tk to TextItemCode, ps_Ma_Bp to TextBranch, ps_Ma_Hd to
            // TextDepartment, ps_Ma_Nh_Dt to TextRegion, ps_Ma_Dt to TextProjectNo.
            TextItemCode.Value = ps_Tk;
            TextBranch.Value = ps_Ma_Bp;
            TextDepartment.Value = ps_Ma_Hd;
            TextRegion.Value = ps_Ma_Nh_Dt;
            TextProjectNo.Value = ps_Ma_Dt;
            // The name lookups come only after all codes are assigned, since each GetFieldData
            // reads its own box's current code. Each key equals that box's FieldDisplay key in
            // InitializeFormComponent; for example, TextBranch and the key for TextBranchName both
            // use -1796331121.
            TextItemCodeName.Value = TextItemCode.GetFieldData(StringDecryptor.Get(-1796316299));
            TextBranchName.Value = TextBranch.GetFieldData(StringDecryptor.Get(-1796331121));
            TextDepartmentName.Value = TextDepartment.GetFieldData(StringDecryptor.Get(-1796331136));
            TextRegionName.Value = TextRegion.GetFieldData(StringDecryptor.Get(-1796255593));
            TextProjectName.Value = TextProjectNo.GetFieldData(StringDecryptor.Get(-1796308065));
            // This builds the report at once, so a form created with filter values shows data
            // without a separate run. If pd_Ngay_Ct1 or pd_Ngay_Ct2 is not a date, no report is
            // made.
            OnMakeReport();
            #endregion
        }

        #endregion
        #region Protected methods

        /// <summary>
        /// Dispose Form and all Components
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer
            // pass where disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so the base form releases its own resources.
            base.Dispose(disposing);
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Khởi tạo các đối tượng trên Form báo cáo
        /// </summary>
        private void InitializeFormComponent()
        {
            #region Khởi tạo Form
            // Note: Set resources for entire form
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04PTViewer));
            // Note: thiết lập dynamic font và màu của từng dòng báo cáo
            PublicClass.DynamicFontColorClass aDynamicForeColor = new PublicClass.DynamicFontColorClass();
            #endregion
            #region Khởi tạo các đối tượng trên Form
            // All controls are created before layout is suspended and before any of them is added
            // to Panel1.
            this.TextItemCodeName = new Controls.TextControl();
            this.TextItemCode = new Controls.TextSearch();
            this.LabelItemCode = new Controls.LabelControl();
            this.TextRegionName = new Controls.TextControl();
            this.TextRegion = new Controls.TextSearch();
            this.LabelProjectNo = new Controls.LabelControl();
            this.LabelRegion = new Controls.LabelControl();
            this.TextProjectNo = new Controls.TextSearch();
            this.TextProjectName = new Controls.TextControl();
            this.TextDateValue2 = new Controls.TextDate();
            this.LabelDateValue2 = new Controls.LabelControl();
            this.TextDateValue1 = new Controls.TextDate();
            this.LabelDateValue1 = new Controls.LabelControl();
            this.LabelDepartment = new Controls.LabelControl();
            this.TextDepartment = new Controls.TextSearch();
            this.TextDepartmentName = new Controls.TextControl();
            this.LabelBranch = new Controls.LabelControl();
            this.TextBranch = new Controls.TextSearch();
            this.TextBranchName = new Controls.TextControl();
            this.LabelReport1 = new Controls.LabelControl();
            this.TextReport = new Controls.TextOption();
            this.LabelReport = new Controls.LabelControl();
            #endregion
            #region Cấu hình Panel1
            // Note: Cấu hình Panel1
            this.ReportContainer.Panel1.SuspendLayout();
            // Panel1, the container and the form are all suspended, so the many Add calls and
            // property settings below do not each trigger a layout pass. They are resumed in
            // reverse order at the end of this method.
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // Panel1 is the top pane, whose SplitterDistance of 200 leaves room for six rows: y 10
            // for the dates and option, then 42, 74, 106, 138 and 170, a 32-pixel step, with the
            // last 20-pixel box ending at 190. Add order also sets z-order; the first control
            // added is in front.
            this.ReportContainer.Panel1.Controls.Add(this.LabelReport1);
            this.ReportContainer.Panel1.Controls.Add(this.TextReport);
            this.ReportContainer.Panel1.Controls.Add(this.LabelReport);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateValue2);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateValue2);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateValue1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateValue1);
            this.ReportContainer.Panel1.Controls.Add(this.TextBranchName);
            this.ReportContainer.Panel1.Controls.Add(this.TextDepartmentName);
            this.ReportContainer.Panel1.Controls.Add(this.TextProjectName);
            this.ReportContainer.Panel1.Controls.Add(this.TextRegionName);
            this.ReportContainer.Panel1.Controls.Add(this.TextBranch);
            this.ReportContainer.Panel1.Controls.Add(this.TextDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.TextProjectNo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBranch);
            this.ReportContainer.Panel1.Controls.Add(this.LabelRegion);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.TextRegion);
            this.ReportContainer.Panel1.Controls.Add(this.LabelProjectNo);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            // 
            // ReportContainer
            // 
            // Note: Cấu hình SplitterDistance
            this.ReportContainer.SplitterDistance = 200;
            // Note: Cấu hình Font mặc định báo cáo
            TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            #endregion
            #region Cấu hình TextItemCodeName
            // 
            // TextItemCodeName
            // 
            this.TextItemCodeName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Control back color, no border and Enabled false make this box look like a label. Its
            // text comes only through the TextDisplay link or from code, never from typing.
            this.TextItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemCodeName.CheckTextSearched = false;
            this.TextItemCodeName.Enabled = false;
            this.TextItemCodeName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextItemCodeName.ForeColor = System.Drawing.Color.Blue;
            // Placed 6 pixels right of the code box (123 + 100 = 229) and 4 pixels lower than it
            // (42 + 4 = 46), so the 13-pixel text sits near the middle of the 20-pixel box. The
            // anchor to Right lets it widen with the form.
            this.TextItemCodeName.Location = new System.Drawing.Point(229, 46);
            this.TextItemCodeName.Name = StringDecryptor.Get(-1796222449);
            this.TextItemCodeName.OldValue = null;
            this.TextItemCodeName.Size = new System.Drawing.Size(458, 13);
            this.TextItemCodeName.TabIndex = 1;
            // The starting Value comes from the form's resources; the constructors later overwrite
            // it through GetFieldData.
            this.TextItemCodeName.Value = res.GetObject(StringDecryptor.Get(-1796222401));
            #endregion
            #region Cấu hình TextItemCode
            // 
            // TextItemCode
            // 
            this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // Same search setup as the other four code boxes, except that EmptyIsValid is not set
            // here.
            this.TextItemCode.CheckTextSearched = false;
            this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            // FieldDisplay names the field that is shown in TextDisplay; the constructors pass
            // this same key to GetFieldData.
            this.TextItemCode.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.TextItemCode.FieldName = string.Empty;
            this.TextItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextItemCode.FoundIsValid = true;
            this.TextItemCode.Location = new System.Drawing.Point(123, 42);
            // Typed codes are held to 32 characters and turned into upper case by CharacterCasing.
            this.TextItemCode.MaxLength = 32;
            this.TextItemCode.Name = StringDecryptor.Get(-1796222423);
            this.TextItemCode.OldValue = null;
            this.TextItemCode.Size = new System.Drawing.Size(100, 20);
            // Tab order follows the screen: start date 0, end date 1, report option 2, then the
            // code rows from top to bottom, 3 to 7. Labels have high indexes and the name boxes
            // are disabled, so neither takes focus in between.
            this.TextItemCode.TabIndex = 3;
            // TableName picks the table that the search looks codes up in; each search box has its
            // own key.
            this.TextItemCode.TableName = StringDecryptor.Get(-1796298596);
            // Links the search to its name box, which is why the name appears without extra code
            // when a code is found.
            this.TextItemCode.TextDisplay = this.TextItemCodeName;
            this.TextItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextItemCode.Value = res.GetObject(StringDecryptor.Get(-1796222243));
            #endregion
            #region Cấu hình LabelItemCode
            // 
            // LabelItemCode
            // 
            this.LabelItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // The label is 28 high at y 38, so its middle (38 + 14 = 52) lines up with the middle
            // of the 20-high box at y 42 (42 + 10 = 52). The same spacing holds on every row.
            this.LabelItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelItemCode.Name = StringDecryptor.Get(-1796222261);
            this.LabelItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemCode.TabIndex = 87;
            this.LabelItemCode.Text = StringDecryptor.Get(-1796222209);
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The same id, 416, is passed to GetReportString in OnSendParameters to caption this
            // filter on the printed report.
            this.LabelItemCode.TextStringID = 416;
            #endregion
            #region Cấu hình TextRegionName
            // 
            // TextRegionName
            // 
            this.TextRegionName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextRegionName.BackColor = System.Drawing.SystemColors.Control;
            this.TextRegionName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextRegionName.CheckTextSearched = false;
            this.TextRegionName.Enabled = false;
            this.TextRegionName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextRegionName.ForeColor = System.Drawing.Color.Blue;
            // Same offsets as TextItemCodeName: 229 = 123 + 100 + 6 and 142 = 138 + 4.
            this.TextRegionName.Location = new System.Drawing.Point(229, 142);
            this.TextRegionName.Name = StringDecryptor.Get(-1796251996);
            this.TextRegionName.OldValue = null;
            this.TextRegionName.Size = new System.Drawing.Size(458, 13);
            this.TextRegionName.TabIndex = 3;
            this.TextRegionName.Value = res.GetObject(StringDecryptor.Get(-1796251821));
            #endregion
            #region Cấu hình TextRegion
            // 
            // TextRegion
            // 
            this.TextRegion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRegion.CheckTextSearched = false;
            this.TextRegion.DisabledForeColor = System.Drawing.Color.Empty;
            // An empty region code is accepted, so this filter may be left blank; OnSendParameters
            // then prints no caption for it.
            this.TextRegion.EmptyIsValid = true;
            this.TextRegion.FieldDisplay = StringDecryptor.Get(-1796255593);
            this.TextRegion.FieldName = string.Empty;
            this.TextRegion.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextRegion.FoundIsValid = true;
            this.TextRegion.Location = new System.Drawing.Point(123, 138);
            this.TextRegion.MaxLength = 32;
            this.TextRegion.Name = StringDecryptor.Get(-1796252018);
            this.TextRegion.OldValue = null;
            this.TextRegion.Size = new System.Drawing.Size(100, 20);
            this.TextRegion.TabIndex = 6;
            this.TextRegion.TableName = StringDecryptor.Get(-1796298605);
            this.TextRegion.TextDisplay = this.TextRegionName;
            this.TextRegion.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextRegion.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextRegion.Value = res.GetObject(StringDecryptor.Get(-1796251972));
            #endregion
            #region Cấu hình LabelProjectNo
            // 
            // LabelProjectNo
            // 
            this.LabelProjectNo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelProjectNo.Location = new System.Drawing.Point(12, 166);
            this.LabelProjectNo.Name = StringDecryptor.Get(-1796328283);
            this.LabelProjectNo.Size = new System.Drawing.Size(100, 28);
            this.LabelProjectNo.TabIndex = 94;
            this.LabelProjectNo.Text = StringDecryptor.Get(-1796328108);
            this.LabelProjectNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The id 325 is reused by OnSendParameters through GetReportString for the project
            // caption.
            this.LabelProjectNo.TextStringID = 325;
            #endregion
            #region Cấu hình LabelRegion
            // 
            // LabelRegion
            // 
            this.LabelRegion.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelRegion.Location = new System.Drawing.Point(12, 134);
            this.LabelRegion.Name = StringDecryptor.Get(-1796426740);
            this.LabelRegion.Size = new System.Drawing.Size(100, 28);
            this.LabelRegion.TabIndex = 94;
            this.LabelRegion.Text = StringDecryptor.Get(-1796251960);
            this.LabelRegion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The id 1040 is reused by OnSendParameters for the region caption.
            this.LabelRegion.TextStringID = 1040;
            #endregion
            #region Cấu hình TextProjectNo
            // 
            // TextProjectNo
            // 
            this.TextProjectNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextProjectNo.CheckTextSearched = false;
            this.TextProjectNo.DisabledForeColor = System.Drawing.Color.Empty;
            // As with TextRegion, an empty code is allowed and simply leaves this filter blank.
            this.TextProjectNo.EmptyIsValid = true;
            this.TextProjectNo.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.TextProjectNo.FieldName = string.Empty;
            this.TextProjectNo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextProjectNo.FoundIsValid = true;
            this.TextProjectNo.Location = new System.Drawing.Point(123, 170);
            this.TextProjectNo.MaxLength = 32;
            this.TextProjectNo.Name = StringDecryptor.Get(-1796328300);
            this.TextProjectNo.OldValue = null;
            this.TextProjectNo.Size = new System.Drawing.Size(100, 20);
            this.TextProjectNo.TabIndex = 7;
            this.TextProjectNo.TableName = StringDecryptor.Get(-1796308008);
            // Links this code box to TextProjectName, which sits 4 pixels lower at x 229.
            this.TextProjectNo.TextDisplay = this.TextProjectName;
            this.TextProjectNo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextProjectNo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextProjectNo.Value = res.GetObject(StringDecryptor.Get(-1796328313));
            #endregion
            #region Cấu hình TextProjectName
            // 
            // TextProjectName
            // 
            this.TextProjectName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextProjectName.BackColor = System.Drawing.SystemColors.Control;
            this.TextProjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextProjectName.CheckTextSearched = false;
            this.TextProjectName.Enabled = false;
            this.TextProjectName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextProjectName.ForeColor = System.Drawing.Color.Blue;
            this.TextProjectName.Location = new System.Drawing.Point(229, 174);
            this.TextProjectName.Name = StringDecryptor.Get(-1796279499);
            this.TextProjectName.OldValue = null;
            this.TextProjectName.Size = new System.Drawing.Size(458, 13);
            this.TextProjectName.TabIndex = 5;
            this.TextProjectName.Value = res.GetObject(StringDecryptor.Get(-1796279515));
            #endregion
            #region Cấu hình TextDateValue2
            // 
            // TextDateValue2
            // 
            this.TextDateValue2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateValue2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // Overwrite mode lets typed digits replace the mask's placeholder characters instead
            // of pushing them to the right.
            this.TextDateValue2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            // Sits right of the start date: 123 + 100 is 223, then LabelDateValue2 fills 245 to
            // 345, and the box begins 6 pixels later at 351.
            this.TextDateValue2.Location = new System.Drawing.Point(351, 10);
            this.TextDateValue2.Mask = StringDecryptor.Get(-1796285778);
            this.TextDateValue2.Name = StringDecryptor.Get(-1796281751);
            this.TextDateValue2.OldValue = null;
            this.TextDateValue2.Size = new System.Drawing.Size(100, 20);
            this.TextDateValue2.TabIndex = 1;
            this.TextDateValue2.Value = res.GetObject(StringDecryptor.Get(-1796281833));
            #endregion
            #region Cấu hình LabelDateValue2
            // 
            // LabelDateValue2
            // 
            this.LabelDateValue2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelDateValue2.Location = new System.Drawing.Point(245, 6);
            this.LabelDateValue2.Name = StringDecryptor.Get(-1796281793);
            this.LabelDateValue2.Size = new System.Drawing.Size(100, 28);
            this.LabelDateValue2.TabIndex = 97;
            this.LabelDateValue2.Text = StringDecryptor.Get(-1796281811);
            // Aligned to the right so its text sits against TextDateValue2 rather than against
            // TextDateValue1.
            this.LabelDateValue2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelDateValue2.TextStringID = 272;
            #endregion
            #region Cấu hình TextDateValue1
            // 
            // TextDateValue1
            // 
            this.TextDateValue1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateValue1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextDateValue1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateValue1.Location = new System.Drawing.Point(123, 10);
            this.TextDateValue1.Mask = StringDecryptor.Get(-1796285778);
            this.TextDateValue1.Name = StringDecryptor.Get(-1796281644);
            this.TextDateValue1.OldValue = null;
            this.TextDateValue1.Size = new System.Drawing.Size(100, 20);
            this.TextDateValue1.TabIndex = 0;
            this.TextDateValue1.Value = res.GetObject(StringDecryptor.Get(-1796281662));
            #endregion
            #region Cấu hình LabelDateValue1
            // 
            // LabelDateValue1
            // 
            this.LabelDateValue1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelDateValue1.Location = new System.Drawing.Point(12, 6);
            this.LabelDateValue1.Name = StringDecryptor.Get(-1796281622);
            this.LabelDateValue1.Size = new System.Drawing.Size(100, 28);
            this.LabelDateValue1.TabIndex = 98;
            this.LabelDateValue1.Text = StringDecryptor.Get(-1796281704);
            this.LabelDateValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The id 273 is reused by OnMakeReport to open DateTimeString.
            this.LabelDateValue1.TextStringID = 273;
            #endregion
            #region Cấu hình LabelDepartment
            // 
            // LabelDepartment
            // 
            this.LabelDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelDepartment.Location = new System.Drawing.Point(12, 102);
            this.LabelDepartment.Name = StringDecryptor.Get(-1796327571);
            this.LabelDepartment.Size = new System.Drawing.Size(100, 28);
            this.LabelDepartment.TabIndex = 94;
            this.LabelDepartment.Text = StringDecryptor.Get(-1796327652);
            this.LabelDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The id 324 is reused by OnSendParameters for the department caption.
            this.LabelDepartment.TextStringID = 324;
            #endregion
            #region Cấu hình TextDepartment
            // 
            // TextDepartment
            // 
            this.TextDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDepartment.CheckTextSearched = false;
            this.TextDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            // An empty department code is accepted, so this filter may stay blank.
            this.TextDepartment.EmptyIsValid = true;
            this.TextDepartment.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.TextDepartment.FieldName = string.Empty;
            this.TextDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextDepartment.FoundIsValid = true;
            this.TextDepartment.Location = new System.Drawing.Point(123, 106);
            this.TextDepartment.MaxLength = 32;
            this.TextDepartment.Name = StringDecryptor.Get(-1796327599);
            this.TextDepartment.OldValue = null;
            this.TextDepartment.Size = new System.Drawing.Size(100, 20);
            this.TextDepartment.TabIndex = 5;
            this.TextDepartment.TableName = StringDecryptor.Get(-1796298565);
            this.TextDepartment.TextDisplay = this.TextDepartmentName;
            this.TextDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextDepartment.Value = res.GetObject(StringDecryptor.Get(-1796327616));
            #endregion
            #region Cấu hình TextDepartmentName
            // 
            // TextDepartmentName
            // 
            this.TextDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.TextDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDepartmentName.CheckTextSearched = false;
            this.TextDepartmentName.Enabled = false;
            this.TextDepartmentName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextDepartmentName.ForeColor = System.Drawing.Color.Blue;
            // Same offsets as the other name boxes: 106 + 4 = 110.
            this.TextDepartmentName.Location = new System.Drawing.Point(229, 110);
            this.TextDepartmentName.Name = StringDecryptor.Get(-1796327743);
            this.TextDepartmentName.OldValue = null;
            this.TextDepartmentName.Size = new System.Drawing.Size(458, 13);
            this.TextDepartmentName.TabIndex = 5;
            this.TextDepartmentName.Value = res.GetObject(StringDecryptor.Get(-1796327695));
            #endregion
            #region Cấu hình LabelBranch
            // 
            // LabelBranch
            // 
            this.LabelBranch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelBranch.Location = new System.Drawing.Point(12, 70);
            this.LabelBranch.Name = StringDecryptor.Get(-1796327645);
            this.LabelBranch.Size = new System.Drawing.Size(100, 28);
            this.LabelBranch.TabIndex = 94;
            this.LabelBranch.Text = StringDecryptor.Get(-1796327470);
            this.LabelBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The id 323 is reused by OnSendParameters for the branch caption.
            this.LabelBranch.TextStringID = 323;
            #endregion
            #region Cấu hình TextBranch
            // 
            // TextBranch
            // 
            this.TextBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBranch.CheckTextSearched = false;
            this.TextBranch.DisabledForeColor = System.Drawing.Color.Empty;
            // An empty branch code is accepted, so this filter may stay blank.
            this.TextBranch.EmptyIsValid = true;
            this.TextBranch.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.TextBranch.FieldName = string.Empty;
            this.TextBranch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextBranch.FoundIsValid = true;
            this.TextBranch.Location = new System.Drawing.Point(123, 74);
            this.TextBranch.MaxLength = 32;
            this.TextBranch.Name = StringDecryptor.Get(-1796327673);
            this.TextBranch.OldValue = null;
            this.TextBranch.Size = new System.Drawing.Size(100, 20);
            this.TextBranch.TabIndex = 4;
            this.TextBranch.TableName = StringDecryptor.Get(-1796298380);
            this.TextBranch.TextDisplay = this.TextBranchName;
            this.TextBranch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextBranch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextBranch.Value = res.GetObject(StringDecryptor.Get(-1796327626));
            #endregion
            #region Cấu hình TextBranchName
            // 
            // TextBranchName
            // 
            this.TextBranchName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBranchName.BackColor = System.Drawing.SystemColors.Control;
            this.TextBranchName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBranchName.CheckTextSearched = false;
            this.TextBranchName.Enabled = false;
            this.TextBranchName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextBranchName.ForeColor = System.Drawing.Color.Blue;
            // Same offsets as the other name boxes: 74 + 4 = 78.
            this.TextBranchName.Location = new System.Drawing.Point(229, 78);
            this.TextBranchName.Name = StringDecryptor.Get(-1796327781);
            this.TextBranchName.OldValue = null;
            this.TextBranchName.Size = new System.Drawing.Size(458, 13);
            this.TextBranchName.TabIndex = 5;
            this.TextBranchName.Value = res.GetObject(StringDecryptor.Get(-1796327797));
            #endregion
            #region Cấu hình LabelReport1
            // 
            // LabelReport1
            // 
            this.LabelReport1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelReport1.ForeColor = System.Drawing.Color.Blue;
            // Starts 6 pixels after TextReport ends (584 + 22 = 606); at 241 wide it leaves room
            // for a longer text beside the option.
            this.LabelReport1.Location = new System.Drawing.Point(612, 6);
            this.LabelReport1.Name = StringDecryptor.Get(-1796424375);
            this.LabelReport1.Size = new System.Drawing.Size(241, 28);
            this.LabelReport1.TabIndex = 119;
            this.LabelReport1.Text = StringDecryptor.Get(-1796425102);
            this.LabelReport1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelReport1.TextStringID = 1776;
            #endregion
            #region Cấu hình TextReport
            // 
            // TextReport
            // 
            this.TextReport.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextReport.CheckTextSearched = false;
            this.TextReport.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // InputMask limits what may be typed into the option box.
            this.TextReport.InputMask = StringDecryptor.Get(-1796225776);
            this.TextReport.Location = new System.Drawing.Point(584, 10);
            this.TextReport.Name = StringDecryptor.Get(-1796424231);
            this.TextReport.OldValue = null;
            this.TextReport.Size = new System.Drawing.Size(22, 20);
            this.TextReport.TabIndex = 2;
            // Text and Value get the same string, so the box shows the value that KCT04_Get will
            // receive before the user changes it.
            this.TextReport.Text = StringDecryptor.Get(-1796292400);
            this.TextReport.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextReport.Value = StringDecryptor.Get(-1796292400);
            #endregion
            #region Cấu hình LabelReport
            // 
            // LabelReport
            // 
            this.LabelReport.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // Right-aligned, ending at 578, 6 pixels before TextReport at 584.
            this.LabelReport.Location = new System.Drawing.Point(478, 6);
            this.LabelReport.Name = StringDecryptor.Get(-1796424250);
            this.LabelReport.Size = new System.Drawing.Size(100, 28);
            this.LabelReport.TabIndex = 118;
            this.LabelReport.Text = StringDecryptor.Get(-1796425017);
            this.LabelReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelReport.TextStringID = 1474;
            #endregion
            #region Cấu hình the Form
            // A flag read by the base viewer; it is set before the form size and the row styling
            // below.
            CheckDetailMost = true;
			ClientSize = new System.Drawing.Size(1006, 688);
            // Note: Cấu hình Dynamic colors
            aDynamicForeColor.DynamicBackColor = System.Drawing.Color.White;
            aDynamicForeColor.DynamicFontColor = System.Drawing.Color.Black;
            aDynamicForeColor.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            aDynamicForeColor.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(aDynamicForeColor);
            // The form name is set last, just before layout resumes.
            this.Name = StringDecryptor.Get(-1796424928);
            // Resumes in the reverse of the suspend order, without layout at each step, then runs
            // one layout pass for Panel1 and one for the form.
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }

        /// <summary>
        /// Khởi tạo các trường ngôn ngữ và các cột của báo cáo
        /// </summary>
        protected override void OnGenerateColumns()
        {
			// Note: Init Dynamic Column Languages
			DynamicLanguageColumns.Clear();
			// Cleared first so that repeated calls do not pile up entries. The two keys added here
			// are also the fourth and fifth rows of each column table below, so those two columns
			// are tied to the local and the foreign interface language.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796282359)));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796282170)));
			// Note: Thêm vào trường dữ liệu
			LocalColNames = new object[][]{
                new object[] {StringDecryptor.Get(-1796284189),    EZInstance.GetTextString(496, true), StringDecryptor.Get(-1796284090), null},
                new object[] {StringDecryptor.Get(-1796290870),    EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true), StringDecryptor.Get(-1796284090), null},
                new object[] {StringDecryptor.Get(-1796290841),    EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796282359),    EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796282170),    EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796230777),    EZInstance.GetTextString(1325, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796231630),    EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796234913),    EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796439071),    EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796439147),    EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
            };

            // Same first six rows as LocalColNames, but the four amount rows use other field keys
            // and ForeignAmount, so this table shows only the foreign amounts.
            ForeignColNames = new object[][]{
                new object[] {StringDecryptor.Get(-1796284189),    EZInstance.GetTextString(496, true), StringDecryptor.Get(-1796284090), null},
                new object[] {StringDecryptor.Get(-1796290870),    EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true), StringDecryptor.Get(-1796284090), null},
                new object[] {StringDecryptor.Get(-1796290841),    EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796282359),    EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796282170),    EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796230777),    EZInstance.GetTextString(1325, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796425786),    EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {StringDecryptor.Get(-1796425735),    EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {StringDecryptor.Get(-1796439159),    EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {StringDecryptor.Get(-1796439112),    EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Holds 14 rows: the six shared rows, the four local amount rows with their
            // LocalColNames keys, and the four foreign ones with their ForeignColNames keys. To
            // tell the two apart, local headers start with EZInstance.DefaultCurrency and foreign
            // ones with GetTextString(320).
            BothCurrColNames = new object[][]{
                new object[] {StringDecryptor.Get(-1796284189),    EZInstance.GetTextString(496, true), StringDecryptor.Get(-1796284090), null},
                new object[] {StringDecryptor.Get(-1796290870),    EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true), StringDecryptor.Get(-1796284090), null},
                new object[] {StringDecryptor.Get(-1796290841),    EZInstance.GetTextString(495, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796282359),    EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796282170),    EZInstance.GetTextString(345, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796230777),    EZInstance.GetTextString(1325, true), StringDecryptor.Get(-1796289685), null},
                new object[] {StringDecryptor.Get(-1796231630),    EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796234913),    EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796439071),    EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796439147),    EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount},
				new object[] {StringDecryptor.Get(-1796425786),    EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {StringDecryptor.Get(-1796425735),    EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {StringDecryptor.Get(-1796439159),    EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {StringDecryptor.Get(-1796439112),    EZInstance.GetTextString(320, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1415, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Called after all three tables and the language columns are set, so they are in place
            // before the base runs.
            base.OnGenerateColumns();
		}

        /// <summary>
        /// Sinh báo cáo Chứng từ giao dịch khách hàng/nhóm khách hàng
        /// </summary>
        protected override void OnMakeReport()
        {
            // An empty date box makes no report, and no query runs. Both working dates are stored
            // before the query, so they change even if KCT04_Get then fails.
            if (!(TextDateValue1.Value is DateTime) || !(TextDateValue2.Value is DateTime))
                return;
            // The casts cannot fail, because the check above has already returned on any value
            // that is not a DateTime.
            EZInstance.StartWorkingDate = (DateTime)TextDateValue1.Value;
            EZInstance.EndWorkingDate = (DateTime)TextDateValue2.Value;
            // Joins GetReportString(273), the start date, GetReportString(1322) and the end date,
            // with the same separator between parts and the same format string for both dates.
            // OnSendParameters later sends the result as is.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), TextDateValue1.Value) + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) + string.Format(StringDecryptor.Get(-1796265110), TextDateValue2.Value);
            // A new data access object is made on each run; nothing from an earlier run is reused.
            NorvaVel.ReportDataAccess adba = new NorvaVel.ReportDataAccess();
            // The argument order must match KCT04_Get: subsidiaries, the two dates, the five codes
            // in screen order from item code to project, the report option, the language, then
            // CurrencyIndex. Filter values are passed raw, so an empty filter is passed as
            // whatever its Value holds.
            LocalTable = adba.KCT04_Get(EZInstance.Subsidiaries, TextDateValue1.Value, TextDateValue2.Value, TextItemCode.Value, TextBranch.Value, TextDepartment.Value, TextRegion.Value, TextProjectNo.Value, TextReport.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Runs after LocalTable is set, so the base works on the table just loaded.
            base.OnMakeReport();
        }

        /// <summary>
        /// Thiết lập giá trị các Parameters in báo cáo
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString is assigned only in OnMakeReport in this class, so this parameter
            // holds the text from the latest run.
            StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;
            // Each Value must be non-null here, because ToString is called on it. For an empty
            // code such as "", the parameter is set to string.Empty. For any other code it becomes
            // GetReportString(416), a separator, the name merged with a second field from
            // GetFieldData, then the code between two fixed strings.
            if (string.IsNullOrEmpty(TextItemCode.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426723)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426723)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextItemCodeName.Value, TextItemCode.GetFieldData(StringDecryptor.Get(-1796316314))) + StringDecryptor.Get(-1796317646) + TextItemCode.Value + StringDecryptor.Get(-1796286286);
            // Same pattern for the branch, captioned with id 323. The GetFieldData key here
            // differs from TextBranch.FieldDisplay, so a second field of the record is merged with
            // the name shown on screen.
            if (string.IsNullOrEmpty(TextBranch.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426623)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426623)] = EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextBranchName.Value, TextBranch.GetFieldData(StringDecryptor.Get(-1796259264))) + StringDecryptor.Get(-1796317646) + TextBranch.Value + StringDecryptor.Get(-1796286286);
            // Same pattern for the department, captioned with id 324, the TextStringID of
            // LabelDepartment.
            if (string.IsNullOrEmpty(TextDepartment.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426574)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426574)] = EZInstance.GetReportString(324) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextDepartmentName.Value, TextDepartment.GetFieldData(StringDecryptor.Get(-1796250334))) + StringDecryptor.Get(-1796317646) + TextDepartment.Value + StringDecryptor.Get(-1796286286);
            // Same pattern for the region, captioned with id 1040, the TextStringID of
            // LabelRegion.
            if (string.IsNullOrEmpty(TextRegion.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426588)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426588)] = EZInstance.GetReportString(1040) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextRegionName.Value, TextRegion.GetFieldData(StringDecryptor.Get(-1796426413))) + StringDecryptor.Get(-1796317646) + TextRegion.Value + StringDecryptor.Get(-1796286286);
            // Same pattern for the project, captioned with id 325. No parameter is written for
            // TextReport, so the chosen option is not printed by this method.
            if (string.IsNullOrEmpty(TextProjectNo.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426429)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426429)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-1796304519) + EZInstance.MergeReportString(TextProjectName.Value, TextProjectNo.GetFieldData(StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646) + TextProjectNo.Value + StringDecryptor.Get(-1796286286);
		}
        #endregion
    }
}
