/*
 * Runs a filtered report and shows it as a grid and a Stimulsoft report. The date boxes and four
 * lookup boxes feed the filter, and the other filter values live in private fields that only the
 * dialog opened by OnExpression changes. OnMakeReport checks the dates, stores them in the shared
 * EZInstance working dates, and loads LocalTable through ReportDataAccess.VTH03A_Get.
 * OnSendParameters turns the active filters into report captions. OnShowDetail opens
 * FormVCT01HDViewer for the selected row, reusing the same dates and filter fields.
 */
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer form that adds its own filter controls to the left panel of the inherited
    /// ReportContainer and overrides the base report hooks.
    /// </summary>
    public class FormVTH03AViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each TextSearch code box is paired with a disabled TextControl that shows the text for
        /// the code found, and with a LabelControl caption.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtItemCode;
        private RALNOBEX.Controls.TextSearch txtItemCode_Search;
        private RALNOBEX.Controls.LabelControl lblItemCode;
        private RALNOBEX.Controls.TextDate dtpEndDate;
        private RALNOBEX.Controls.LabelControl lblEndDate;
        private RALNOBEX.Controls.TextDate dtpStartDate;
        private RALNOBEX.Controls.LabelControl lblStartDate;
        private RALNOBEX.Controls.TextControl txtSubitemName;
        private RALNOBEX.Controls.TextSearch txtSubitemId;
        private RALNOBEX.Controls.LabelControl lblSubitemId;
        private RALNOBEX.Controls.TextControl txtEmployeeName;
        private RALNOBEX.Controls.TextSearch txtEmployeeId;
        private RALNOBEX.Controls.LabelControl lblEmployeeId;
        private RALNOBEX.Controls.TextControl txtDepartmentName;
        private RALNOBEX.Controls.TextSearch txtDepartmentId;
        private RALNOBEX.Controls.LabelControl lblDepartmentId;

        /// <summary>
        /// These filter values start as DBNull, so a new form applies none of them. Only
        /// OnExpression changes them, and they keep their values for the life of the form, across
        /// every later report run and detail view.
        /// </summary>
        private Object Ma_Ct_List = DBNull.Value;          //Mã chứng từ - Mặc định: DBNull
        private Object So_Ct1 = DBNull.Value;              //Số chứng từ từ - Mặc định: DBNull
        private Object So_Ct2 = DBNull.Value;              //Số chứng từ đến - Mặc định: DBNull
        private Object TTien_Nt1 = DBNull.Value;           //Thành tiền nguyên tệ từ - Mặc định: DBNull
        private Object TTien_Nt2 = DBNull.Value;           //Thanh tiền nguyên tệ đến - Mặc định: DBNull
        private Object Ma_Bp = DBNull.Value;               //Mã bộ phận - Mặc định: DBNull
        private Object Ten_Bp = DBNull.Value;              //Tên bộ phận - Mặc định: DBNull
        private Object Ma_NVBH = DBNull.Value;             //Mã nhân viên bán hàng - Mặc định: DBNull
        private Object Ten_NVBH = DBNull.Value;            //Tên nhân viên bán hàng - Mặc định: DBNull
        private Object Ma_NVGH = DBNull.Value;             //Mã nhân viên giao hàng - Mặc định: DBNull
        private Object Ten_NVGH = DBNull.Value;            //Tên nhân viên giao hàng - Mặc định: DBNull
        private Object Ma_Hd = DBNull.Value;               //Mã hóa đơn - Mặc định: DBNull
        private Object Ten_Hd = DBNull.Value;              //Tên hóa đơn - Mặc định: DBNull
        private Object Ma_Nh_Dt = DBNull.Value;            //Mã nhóm đối tượng - Mặc định: DBNull
        private Object Ten_Nh_Dt = DBNull.Value;           //Tên nhóm đối tượng - Mặc định: DBNull
        private Object Ma_Km = DBNull.Value;               //Mã khuyến mãi - Mặc định: DBNull
        private Object Ten_Km = DBNull.Value;              //Tên khuyến mãi - Mặc định: DBNull
        private Object Ma_Nx = DBNull.Value;               //Mã kho - Mặc định: DBNull
        private Object Ten_Nx = DBNull.Value;              //Tên kho - Mặc định: DBNull

        /// <summary>
        /// InitializeComponent must run first, so the controls exist and the resource values it
        /// loads into the date boxes are then replaced.
        /// </summary>
        public FormVTH03AViewer()
        {
            InitializeComponent();

            // The working dates are read from EZInstance here and written back in OnMakeReport, so
            // a new viewer opens with the range last used for a report.
            dtpStartDate.Value = EZInstance.StartWorkingDate;
            dtpEndDate.Value = EZInstance.EndWorkingDate;
        }
        #region [ Dispose ]
        /// <summary>
        /// Standard designer disposal: the components container is released only when disposing is
        /// true, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region [ Code VS ]
        /// <summary>
        /// Designer-generated layout. Each search box names a TableName and FieldDisplay and points
        /// TextDisplay at its name box. EmptyIsValid is true, so a blank box is accepted and is
        /// passed on unchanged as a filter value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03AViewer));
            this.txtItemCode = new RALNOBEX.Controls.TextControl();
            this.txtItemCode_Search = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.dtpEndDate = new RALNOBEX.Controls.TextDate();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.dtpStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.txtSubitemName = new RALNOBEX.Controls.TextControl();
            this.txtSubitemId = new RALNOBEX.Controls.TextSearch();
            this.lblSubitemId = new RALNOBEX.Controls.LabelControl();
            this.txtEmployeeName = new RALNOBEX.Controls.TextControl();
            this.txtEmployeeId = new RALNOBEX.Controls.TextSearch();
            this.lblEmployeeId = new RALNOBEX.Controls.LabelControl();
            this.txtDepartmentName = new RALNOBEX.Controls.TextControl();
            this.txtDepartmentId = new RALNOBEX.Controls.TextSearch();
            this.lblDepartmentId = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtDepartmentName);
            this.ReportContainer.Panel1.Controls.Add(this.txtDepartmentId);
            this.ReportContainer.Panel1.Controls.Add(this.lblDepartmentId);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployeeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtEmployeeId);
            this.ReportContainer.Panel1.Controls.Add(this.lblEmployeeId);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubitemName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubitemId);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubitemId);
            this.ReportContainer.Panel1.Controls.Add(this.dtpEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.dtpStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode_Search);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtItemCode.Enabled = false;
            this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode.ForeColor = System.Drawing.Color.Blue;
            this.txtItemCode.Location = new System.Drawing.Point(229, 110);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(670, 13);
            this.txtItemCode.TabIndex = 7;
            this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
            // 
            // txtItemCode_Search
            // 
            this.txtItemCode_Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode_Search.CheckTextSearched = false;
            this.txtItemCode_Search.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode_Search.EmptyIsValid = true;
            this.txtItemCode_Search.FieldDisplay = "Ma_Vt";
            this.txtItemCode_Search.FieldName = "";
            this.txtItemCode_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode_Search.FoundIsValid = true;
            this.txtItemCode_Search.Location = new System.Drawing.Point(123, 106);
            this.txtItemCode_Search.MaxLength = 32;
            this.txtItemCode_Search.Name = "txtItemCode_Search";
            this.txtItemCode_Search.OldValue = null;
            this.txtItemCode_Search.Size = new System.Drawing.Size(100, 20);
            this.txtItemCode_Search.TabIndex = 4;
            this.txtItemCode_Search.TableName = "D09T";
            this.txtItemCode_Search.TextDisplay = this.txtItemCode;
            this.txtItemCode_Search.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode_Search.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode_Search.Value = resources.GetObject("txtItemCode_Search.Value");
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 102);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblItemCode.TabIndex = 87;
            this.lblItemCode.Text = "labelControl11";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 332;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpEndDate.Location = new System.Drawing.Point(351, 10);
            this.dtpEndDate.Mask = "00/00/0000";
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.OldValue = null;
            this.dtpEndDate.Size = new System.Drawing.Size(100, 20);
            this.dtpEndDate.TabIndex = 1;
            this.dtpEndDate.Value = resources.GetObject("dtpEndDate.Value");
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(245, 6);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(100, 28);
            this.lblEndDate.TabIndex = 97;
            this.lblEndDate.Text = "Đến ngày";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpStartDate.Location = new System.Drawing.Point(123, 10);
            this.dtpStartDate.Mask = "00/00/0000";
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.OldValue = null;
            this.dtpStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtpStartDate.TabIndex = 0;
            this.dtpStartDate.Value = resources.GetObject("dtpStartDate.Value");
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(12, 6);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(100, 28);
            this.lblStartDate.TabIndex = 98;
            this.lblStartDate.Text = "Từ ngày";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // txtSubitemName
            // 
            this.txtSubitemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubitemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubitemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubitemName.CheckTextSearched = false;
            this.txtSubitemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSubitemName.Enabled = false;
            this.txtSubitemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSubitemName.ForeColor = System.Drawing.Color.Blue;
            this.txtSubitemName.Location = new System.Drawing.Point(229, 142);
            this.txtSubitemName.Name = "txtSubitemName";
            this.txtSubitemName.OldValue = null;
            this.txtSubitemName.Size = new System.Drawing.Size(670, 13);
            this.txtSubitemName.TabIndex = 5;
            this.txtSubitemName.Value = resources.GetObject("txtSubitemName.Value");
            // 
            // txtSubitemId
            // 
            this.txtSubitemId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubitemId.CheckTextSearched = false;
            this.txtSubitemId.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSubitemId.EmptyIsValid = true;
            this.txtSubitemId.FieldDisplay = "Ma_Nx";
            this.txtSubitemId.FieldName = "";
            this.txtSubitemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSubitemId.FoundIsValid = true;
            this.txtSubitemId.Location = new System.Drawing.Point(123, 138);
            this.txtSubitemId.MaxLength = 32;
            this.txtSubitemId.Name = "txtSubitemId";
            this.txtSubitemId.OldValue = null;
            this.txtSubitemId.Size = new System.Drawing.Size(100, 20);
            this.txtSubitemId.TabIndex = 5;
            this.txtSubitemId.TableName = "D07T";
            this.txtSubitemId.TextDisplay = this.txtSubitemName;
            this.txtSubitemId.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubitemId.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubitemId.Value = resources.GetObject("txtSubitemId.Value");
            // 
            // lblSubitemId
            // 
            this.lblSubitemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSubitemId.Location = new System.Drawing.Point(12, 134);
            this.lblSubitemId.Name = "lblSubitemId";
            this.lblSubitemId.Size = new System.Drawing.Size(100, 28);
            this.lblSubitemId.TabIndex = 105;
            this.lblSubitemId.Text = "Nhà cung cấp";
            this.lblSubitemId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSubitemId.TextStringID = 427;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmployeeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmployeeName.CheckTextSearched = false;
            this.txtEmployeeName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployeeName.ForeColor = System.Drawing.Color.Blue;
            this.txtEmployeeName.Location = new System.Drawing.Point(229, 46);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.OldValue = null;
            this.txtEmployeeName.Size = new System.Drawing.Size(670, 13);
            this.txtEmployeeName.TabIndex = 9;
            this.txtEmployeeName.Value = resources.GetObject("txtEmployeeName.Value");
            // 
            // txtEmployeeId
            // 
            this.txtEmployeeId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmployeeId.CheckTextSearched = false;
            this.txtEmployeeId.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtEmployeeId.EmptyIsValid = true;
            this.txtEmployeeId.FieldDisplay = "Ma_Nh";
            this.txtEmployeeId.FieldName = "";
            this.txtEmployeeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEmployeeId.FoundIsValid = true;
            this.txtEmployeeId.Location = new System.Drawing.Point(123, 42);
            this.txtEmployeeId.MaxLength = 32;
            this.txtEmployeeId.Name = "txtEmployeeId";
            this.txtEmployeeId.OldValue = null;
            this.txtEmployeeId.Size = new System.Drawing.Size(100, 20);
            this.txtEmployeeId.TabIndex = 2;
            this.txtEmployeeId.TableName = "D05H";
            this.txtEmployeeId.TextDisplay = this.txtEmployeeName;
            this.txtEmployeeId.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtEmployeeId.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtEmployeeId.Value = resources.GetObject("txtEmployeeId.Value");
            // 
            // lblEmployeeId
            // 
            this.lblEmployeeId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEmployeeId.Location = new System.Drawing.Point(12, 38);
            this.lblEmployeeId.Name = "lblEmployeeId";
            this.lblEmployeeId.Size = new System.Drawing.Size(100, 28);
            this.lblEmployeeId.TabIndex = 108;
            this.lblEmployeeId.Text = "Nhân viên bán";
            this.lblEmployeeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmployeeId.TextStringID = 425;
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentName.CheckTextSearched = false;
            this.txtDepartmentName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Location = new System.Drawing.Point(229, 78);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new System.Drawing.Size(670, 13);
            this.txtDepartmentName.TabIndex = 110;
            this.txtDepartmentName.Value = resources.GetObject("txtDepartmentName.Value");
            // 
            // txtDepartmentId
            // 
            this.txtDepartmentId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartmentId.CheckTextSearched = false;
            this.txtDepartmentId.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartmentId.EmptyIsValid = true;
            this.txtDepartmentId.FieldDisplay = "Ma_Qs";
            this.txtDepartmentId.FieldName = "";
            this.txtDepartmentId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentId.FoundIsValid = true;
            this.txtDepartmentId.Location = new System.Drawing.Point(123, 74);
            this.txtDepartmentId.MaxLength = 32;
            this.txtDepartmentId.Name = "txtDepartmentId";
            this.txtDepartmentId.OldValue = null;
            this.txtDepartmentId.Size = new System.Drawing.Size(100, 20);
            this.txtDepartmentId.TabIndex = 3;
            this.txtDepartmentId.TableName = "D00T";
            this.txtDepartmentId.TextDisplay = this.txtDepartmentName;
            this.txtDepartmentId.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartmentId.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartmentId.Value = resources.GetObject("txtDepartmentId.Value");
            // 
            // lblDepartmentId
            // 
            this.lblDepartmentId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDepartmentId.Location = new System.Drawing.Point(12, 70);
            this.lblDepartmentId.Name = "lblDepartmentId";
            this.lblDepartmentId.Size = new System.Drawing.Size(100, 28);
            this.lblDepartmentId.TabIndex = 111;
            this.lblDepartmentId.Text = "Bộ phận";
            this.lblDepartmentId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartmentId.TextStringID = 426;
            // 
            // FormVTH03AViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVTH03AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region [ Report Method ]
        /// <summary>
        /// Rebuilds the column set on every call. Clear first so repeated calls do not duplicate
        /// the language columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            // Registers C as the local-language column and E as the foreign-language one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "C"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "E"));

            // Each entry holds a column key, a header built by joining text strings with "-", a
            // kind ("S" or "N", or Ma_Vt_Tt in the two language columns), a numeric format for "N"
            // columns or null, a flag, and a width in pixels. Headers are resolved when this runs,
            // so they follow the current interface language.
            LocalColNames = new object[10][]{
                new object[]{"H", EZInstance.GetTextString(340,false) + "-" + EZInstance.GetTextString(644,true), "S", null, false, 80},
                new object[]{"C", EZInstance.GetTextString(340,false) + "-" + EZInstance.GetTextString(1184,false) + "-" + EZInstance.GetTextString(622,true), "Ma_Vt_Tt", null, false, 250},
                new object[]{"E", EZInstance.GetTextString(340,false) + "-" + EZInstance.GetTextString(1184,false)+ "-" + EZInstance.GetTextString(623,true), "Ma_Vt_Tt", null, false, 250},
                new object[]{"G", EZInstance.GetTextString(340,false) + "-" + EZInstance.GetTextString(334,true), "S", null, false, 40},
                new object[]{"K", EZInstance.GetTextString(335,true), "N", EZInstance.TextNumericFormat.Quantity, false, 90},
                new object[]{"L", EZInstance.GetTextString(1371,true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"M", EZInstance.GetTextString(570,true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"N", EZInstance.GetTextString(354,true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"O", EZInstance.GetTextString(403,true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{"P", EZInstance.GetTextString(1372,true), "N", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            // The base call runs after LocalColNames is set, so it works with this report's ten
            // columns.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // An empty date box makes no report.
            if (!(dtpStartDate.Value is DateTime) || !(dtpEndDate.Value is DateTime))
                return;
            // Both casts are safe because the check above returned unless both values are
            // DateTime. Writing the dates back changes the shared range other forms read.
            EZInstance.StartWorkingDate = (DateTime)dtpStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)dtpEndDate.Value;

            // Builds the period caption later sent as PrmDateTime: report string 273, the start
            // date as dd/MM/yyyy, report string 1322, then the end date in the same format.
            DateTimeString = EZInstance.GetReportString(273) + " " +
               string.Format("{0:dd/MM/yyyy}", dtpStartDate.Value) + " " +
               EZInstance.GetReportString(1322) + " " +
               string.Format("{0:dd/MM/yyyy}", dtpEndDate.Value);

            // The argument order must match VTH03A_Get. The dialog fields and the on-screen boxes
            // are passed as they stand, DBNull or empty included, so unset filters reach the query
            // as blanks.
            ReportDataAccess _DataAccess = new ReportDataAccess();
            LocalTable = _DataAccess.VTH03A_Get(EZInstance.Subsidiaries, Ma_Ct_List,
                dtpStartDate.Value, dtpEndDate.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, txtSubitemId.Value, txtEmployeeId.Value, txtDepartmentId.Value, txtItemCode_Search.Value,
                Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx, EZInstance.DefLanguage);
            // The base call comes after LocalTable is filled, so it works with the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Opens a detail report for the grid's current row, which must be bound to a DataRowView.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow _DataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            Object Ma_Dv_Vt = DBNull.Value, Ten_Dv = DBNull.Value,
                         Ma_Vt_Tt = DBNull.Value, Ten_Vt = DBNull.Value;

            // A row with an empty H value opens no detail.
            if (string.IsNullOrEmpty(_DataRow["H"].ToString())) return;
            // The Tp column decides which columns hold which codes. For Tp "S", H is Ma_Vt_Tt, C
            // is its name and D09H is Ma_Dv_Vt. For any other Tp, D09H is Ma_Vt_Tt, H is Ma_Dv_Vt
            // and C is Ten_Dv. The name not set in each branch stays DBNull.
            if (_DataRow["Tp"].ToString() == "S")
            {
                Ma_Vt_Tt = _DataRow["H"];
                Ten_Vt = _DataRow["C"];
                Ma_Dv_Vt = _DataRow["D09H"];
            }
            else
            {
                Ma_Vt_Tt = _DataRow["D09H"];
                Ma_Dv_Vt = _DataRow["H"];
                Ten_Dv = _DataRow["C"];
            }

            // The detail form gets the same dates, dialog filters and department and employee
            // boxes as this report, plus this row's codes and the base CurrencyIndex. The argument
            // order must match its constructor.
            FormVCT01HDViewer _FormVCT01HDViewer = new FormVCT01HDViewer(dtpStartDate.Value, dtpEndDate.Value, So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2,
                        Ma_Nh_Dt, Ten_Nh_Dt, Ma_Vt_Tt, Ten_Vt, txtDepartmentId.Value, txtDepartmentName.Value, txtEmployeeId.Value, txtEmployeeName.Value, Ma_Dv_Vt, Ten_Dv,
                        Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx, CurrencyIndex);

            // Title, report title and report file must be set before Show. The form is shown
            // modeless, so several detail windows can be open at once.
            _FormVCT01HDViewer.TitleText = EZInstance.GetTextString(1423);
            _FormVCT01HDViewer.ReportTitle = EZInstance.GetReportString(1423);
            _FormVCT01HDViewer.ReportFile = "Solladex/VCT01HD.mrt";
            _FormVCT01HDViewer.Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is the caption built by the last OnMakeReport run.
            StimulReport["PrmDateTime"] = DateTimeString;
            // DBNull.ToString() returns an empty string, so a blank or never-set code adds no
            // caption. Otherwise the caption is the label text, a colon, the merged name text, and
            // the code in parentheses.
            if (!string.IsNullOrEmpty(txtEmployeeId.Value.ToString()))
                StimulReport["PrmEmployee"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txtEmployeeName.Value,
                            txtEmployeeId.GetFieldData("Ten")) + "(" + txtEmployeeId.Value + ")";

            //Nhà cung cấp
            if (!string.IsNullOrEmpty(txtSubitemId.Value.ToString()))
                StimulReport["PrmSubitemId"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtSubitemName.Value,
                            txtSubitemId.GetFieldData("Ten")) + "(" + txtSubitemId.Value + ")";

            //Bộ phận
            if (!string.IsNullOrEmpty(Ma_Bp.ToString()))
                StimulReport["PrmCustomerGroupId"] = EZInstance.GetReportString(323) + ": " + Ten_Bp + "(" + Ma_Bp + ")";
            // The dialog filters follow the same pattern, but they use the name already stored in
            // the matching Ten_ field instead of a lookup.
            if (!string.IsNullOrEmpty(Ma_Hd.ToString()))
                StimulReport["PrmCustomerId"] = EZInstance.GetReportString(324) + ": " + Ten_Hd + "(" + Ma_Hd + ")";
            //Nhân viên bán hàng
            if (!string.IsNullOrEmpty(Ma_NVBH.ToString()))
                StimulReport["PrmEmployeeSalesId"] = EZInstance.GetReportString(2079) + ": " + Ten_NVBH + "(" + Ma_NVBH + ")";
            //Nhân viên giao hàng
            if (!string.IsNullOrEmpty(Ma_NVGH.ToString()))
                StimulReport["PrmEmployeeShippingId"] = EZInstance.GetReportString(2080) + ": " + Ten_NVGH + "(" + Ma_NVGH + ")";
        }
        protected override void OnExpression()
        {
            // The base handler runs before the dialog opens.
            base.OnExpression();
            // The dialog is seeded with the current field values, so it opens showing the filters
            // already in force.
            FormVTH03Express _FormVTH03Express = new FormVTH03Express();

            _FormVTH03Express.Ma_Ct_List = Ma_Ct_List;
            _FormVTH03Express.VoucherNumber1 = So_Ct1;
            _FormVTH03Express.VoucherNumber2 = So_Ct2;
            _FormVTH03Express.TTien_Nt1 = TTien_Nt1;
            _FormVTH03Express.TTien_Nt2 = TTien_Nt2;
            _FormVTH03Express.DepartmentCode = Ma_Bp;
            _FormVTH03Express.DepartmentName = Ten_Bp;
            _FormVTH03Express.SalespersonCode = Ma_NVBH;
            _FormVTH03Express.SalespersonName = Ten_NVBH;
            _FormVTH03Express.DeliveryPersonCode = Ma_NVGH;
            _FormVTH03Express.DeliveryPersonName = Ten_NVGH;
            _FormVTH03Express.InvoiceCode = Ma_Hd;
            _FormVTH03Express.InvoiceName = Ten_Hd;
            _FormVTH03Express.PartnerCode = Ma_Nh_Dt;
            _FormVTH03Express.PartnerName = Ten_Nh_Dt;
            _FormVTH03Express.PromotionCode = Ma_Km;
            _FormVTH03Express.PromotionName = Ten_Km;
            _FormVTH03Express.WarehouseCode = Ma_Nx;
            _FormVTH03Express.WarehouseName = Ten_Nx;

            // Blocks until the dialog closes.
            _FormVTH03Express.ShowDialog();

            // Every field is copied back whatever result the dialog returned. The new values take
            // effect at the next OnMakeReport and OnShowDetail.
            Ma_Ct_List = _FormVTH03Express.Ma_Ct_List;
            So_Ct1 = _FormVTH03Express.VoucherNumber1;
            So_Ct2 = _FormVTH03Express.VoucherNumber2;
            TTien_Nt1 = _FormVTH03Express.TTien_Nt1;
            TTien_Nt2 = _FormVTH03Express.TTien_Nt2;
            Ma_Bp = _FormVTH03Express.DepartmentCode;
            Ten_Bp = _FormVTH03Express.DepartmentName;
            Ma_NVBH = _FormVTH03Express.SalespersonCode;
            Ten_NVBH = _FormVTH03Express.SalespersonName;
            Ma_NVGH = _FormVTH03Express.DeliveryPersonCode;
            Ten_NVGH = _FormVTH03Express.DeliveryPersonName;
            Ma_Hd = _FormVTH03Express.InvoiceCode;
            Ten_Hd = _FormVTH03Express.InvoiceName;
            Ma_Nh_Dt = _FormVTH03Express.PartnerCode;
            Ten_Nh_Dt = _FormVTH03Express.PartnerName;
            Ma_Km = _FormVTH03Express.PromotionCode;
            Ten_Km = _FormVTH03Express.PromotionName;
            Ma_Nx = _FormVTH03Express.WarehouseCode;
            Ten_Nx = _FormVTH03Express.WarehouseName;
        }

        #endregion
    }
}
