/*
 * A report screen that lets the user pick a date range, an option code and customer,
 * customer-group and budget-unit lookups, and edit a wider set of filters through a separate
 * dialog. OnGenerateColumns describes the grid columns. OnMakeReport checks the dates, stores them
 * as the shared working dates and loads LocalTable through ReportDataAccess.VCT00HD_Get.
 * OnSendParameters writes header lines into the Stimulsoft report for each filter that has a code.
 * The dialog-only filters live in object fields that start as DBNull.Value and pass unchanged into
 * the data call unless OnExpression replaces them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Report;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Viewer form built on FormReportViewer; it overrides that base's hooks and calls the base
    /// version in each, so shared viewer behaviour still runs.
    /// </summary>
    public class FormVCT00TLViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private Controls.TextDate txtDateTo;
        private Controls.LabelControl lblDateTo;
        private Controls.TextDate txtDateFrom;
        private Controls.LabelControl lblDateFrom;
        private Controls.TextControl txtCustomerName;
        private Controls.TextSearch txtCustomer;
        private Controls.LabelControl lblCustomer;
        private Controls.TextControl txtBudgetUnitName;
        private Controls.TextSearch txtBudgetUnit;
        private Controls.LabelControl lblBudgetUnit;
        private Controls.TextControl txtCustomerGroupName;
        private Controls.TextSearch txtCustomerGroup;
        private Controls.LabelControl lblCustomerGroup;
        private Controls.LabelControl lblOptionNote;
        private Controls.TextOption txtOption;
        private Controls.LabelControl lblOption;
        /// <summary>
        /// Dialog-edited filters, stored as object so DBNull.Value can be passed straight to the
        /// data call. Codes and names are kept in pairs so OnSendParameters can print a name beside
        /// its code. DBNull.Value.ToString() returns an empty string, so an unset code is skipped
        /// by the IsNullOrEmpty tests there.
        /// </summary>
        private object docTypeList = DBNull.Value;
        private object docNumberFrom = DBNull.Value;
        private object docNumberTo = DBNull.Value;
        private object amountFrom = DBNull.Value;
        private object amountTo = DBNull.Value;
        private object departmentCode = DBNull.Value;
        private object departmentName = DBNull.Value;
        private object salesmanCode = DBNull.Value;
        private object salesmanName = DBNull.Value;
        private object deliveryCode = DBNull.Value;
        private object deliveryName = DBNull.Value;
        private object contractCode = DBNull.Value;
        private object contractName = DBNull.Value;
        private object partnerGroupCode = DBNull.Value;
        private object partnerGroupName = DBNull.Value;
        private object promotionCode = DBNull.Value;
        private object promotionName = DBNull.Value;
        private object reasonCode = DBNull.Value;
        private object reasonName = DBNull.Value;
        private object itemGroupCode = DBNull.Value;
        private object itemGroupName = DBNull.Value;
        private object itemGroupNameEn = DBNull.Value;
        private object debitAccount = DBNull.Value;
        private object debitAccountName = DBNull.Value;
        private object creditAccount = DBNull.Value;
        private object creditAccountName = DBNull.Value;
        private object description = DBNull.Value;
        private object descriptionEn = DBNull.Value;
        private object contactPerson = DBNull.Value;

        /// <summary>
        /// The date boxes are seeded from the shared working dates after InitializeComponent, so
        /// these values replace the resource values the designer code assigned.
        /// </summary>
        public FormVCT00TLViewer()
        {
            InitializeComponent();
            txtDateFrom.Value = EZInstance.StartWorkingDate;
            txtDateTo.Value = EZInstance.EndWorkingDate;
        }
        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that repeated column generation does not add the two
            // language fields twice.
            DynamicLanguageColumns.Clear();
            // MA_KH_I and MA_KH_I2 are registered against the local and foreign interface
            // languages, and both also appear as columns below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MA_KH_I"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "MA_KH_I2"));
            // Each row holds a field name, a header text, a style code and a numeric format, which
            // is null for text columns. Headers joining two GetTextString results with '#' share a
            // first part. For example, both THUE_SUAT rows start with text 403 and differ by 336
            // versus 337. TEN_CTY, TEN_HUYEN, TEN_TINH and TEN_PHUONG_XA each appear twice with
            // different second parts.
            LocalColNames = new object[][]
            {
                new object[] { "MA_DVCS", EZInstance.GetTextString(496, true), "CH_1", null },
                new object[] { "TEN_CTY", EZInstance.GetTextString(495, false) + "#" + EZInstance.GetTextString(284, true), "CE_1", null },
                new object[] { "TEN_CTY", EZInstance.GetTextString(495, false) + "#" + EZInstance.GetTextString(270, true), "CE_1", null },
                new object[] { "TEN_DVQHNS", EZInstance.GetTextString(325, false) + "#" + EZInstance.GetTextString(644, true), "CE_1", null },
                new object[] { "TEN_KH", EZInstance.GetTextString(325, false) + "#" + EZInstance.GetTextString(1184, true), "CE_1", null },
                new object[] { "MA_KH_I", EZInstance.GetTextString(345, false) + "#" + EZInstance.GetTextString(622, true), "TH_1", null },
                new object[] { "MA_KH_I2", EZInstance.GetTextString(345, false) + "#" + EZInstance.GetTextString(623, true), "TH_1", null },
                new object[] { "NH_KhachHang", EZInstance.GetTextString(365, true), "CE_1", null },
                new object[] { "TEN_HUYEN", EZInstance.GetTextString(340, false) + "#" + EZInstance.GetTextString(644, true), "CE_1", null },
                new object[] { "TEN_HUYEN", EZInstance.GetTextString(340, false) + "#" + EZInstance.GetTextString(334, true), "CE_1", null },
                new object[] { "TEN_TINH", EZInstance.GetTextString(1279, false) + "#" + EZInstance.GetTextString(638, true), "CE_1", null },
                new object[] { "TEN_TINH", EZInstance.GetTextString(1279, false) + "#" + EZInstance.GetTextString(639, true), "CE_1", null },
                new object[] { "TEN_PHUONG_XA", EZInstance.GetTextString(1280, false) + "#" + EZInstance.GetTextString(638, true), "CE_1", null },
                new object[] { "TEN_PHUONG_XA", EZInstance.GetTextString(1280, false) + "#" + EZInstance.GetTextString(639, true), "CE_1", null },
                new object[] { "LOAI_KH", EZInstance.GetTextString(335, false) + "#" + EZInstance.GetTextString(1799, true), "NE_1", EZInstance.TextNumericFormat.Quantity },
                new object[] { "LOAI_KH2", EZInstance.GetTextString(335, false) + "#" + EZInstance.GetTextString(335, true), "NE_1", EZInstance.TextNumericFormat.Quantity },
                new object[] { "THUE_SUAT", EZInstance.GetTextString(403, false) + "#" + EZInstance.GetTextString(336, true), "NE_1", EZInstance.TextNumericFormat.LocalPrice },
                new object[] { "TIEN_THUE", EZInstance.GetTextString(403, false) + "#" + EZInstance.GetTextString(337, true), "NE_1", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "THUE_SUAT_QK", EZInstance.GetTextString(1371, false) + "#" + EZInstance.GetTextString(336, true), "NE_1", EZInstance.TextNumericFormat.LocalPrice },
                new object[] { "TIEN_QK", EZInstance.GetTextString(1371, false) + "#" + EZInstance.GetTextString(337, true), "NE_1", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "TONG_HDO", EZInstance.GetTextString(570, true), "NE_1", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CHIET_KHAU", EZInstance.GetTextString(291, true), "NE_1", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "TING_RATING", EZInstance.GetTextString(1698, true), "NE_1", EZInstance.TextNumericFormat.IntNumber },
                new object[] { "GHI_CHU", EZInstance.GetTextString(359, true), "CE_1", null },
                new object[] { "NGSINH", EZInstance.GetTextString(360, true), "CH_1", null },
                new object[] { "TRANG_THAI_KH", EZInstance.GetTextString(1920, false) + "#" + EZInstance.GetTextString(562, true), "CE_1", null },
                new object[] { "TRANG_THAI_KH2", EZInstance.GetTextString(1920, false) + "#" + EZInstance.GetTextString(284, true), "CH_1", null },
                new object[] { "TRANG_THAI_KH3", EZInstance.GetTextString(1920, false) + "#" + EZInstance.GetTextString(270, true), "CE_1", null },
                new object[] { "USER_ID", EZInstance.GetTextString(271, false) + "#" + EZInstance.GetTextString(353, true), "CE_1", null },
                new object[] { "USER_ID2", EZInstance.GetTextString(271, false) + "#" + EZInstance.GetTextString(355, true), "CE_1", null },
                new object[] { "USER_ID3", EZInstance.GetTextString(271, false) + "#" + EZInstance.GetTextString(357, true), "CE_1", null },
            };
            // The base call comes after LocalColNames and DynamicLanguageColumns are filled, so it
            // sees the finished lists.
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working dates, so the next screen
            // that reads them opens with this range. If either date box holds no DateTime, no
            // report is made.
            if (!(txtDateFrom.Value is DateTime) || !(txtDateTo.Value is DateTime))
                return;
            // The casts are guarded by the type check above, so they cannot fail here.
            EZInstance.StartWorkingDate = (DateTime)txtDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)txtDateTo.Value;
            // The format string is built as "{0:" + SystemDateFormat + "}", so both dates follow
            // the system date format. The line reads: from-label, from-date, to-label, to-date,
            // all separated by " : ".
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", txtDateFrom.Value) +
                    " : " + EZInstance.GetReportString(1322) + " : " + string.Format("{0:" + EZInstance.SystemDateFormat + "}", txtDateTo.Value);
            // The arguments are positional and must stay in VCT00HD_Get's order. They mix live
            // control values (customer, budget unit, customer group, option) with the dialog-held
            // fields and end with the default language.
            var dt = new ReportDataAccess();
            string sbsext = EZInstance.Subsidiaries;
            LocalTable = dt.VCT00HD_Get(sbsext, '1', docTypeList, txtDateFrom.Value, txtDateTo.Value, docNumberFrom, docNumberTo, amountFrom, amountTo, partnerGroupCode, txtCustomer.Value, description, descriptionEn, itemGroupCode, txtBudgetUnit.Value, txtCustomerGroup.Value, departmentCode, salesmanCode, deliveryCode, contractCode, promotionCode, reasonCode,
                debitAccount, creditAccount, contactPerson, txtOption.Value, EZInstance.DefLanguage);
            // The base hook runs only after LocalTable has been replaced with the new result.
            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            // Each header parameter below is written only when its code is non-empty, and is
            // otherwise left unset here. The text follows the pattern label + " : " + name + "  ("
            // + code + ")". For example, a customer code KH01 ends the line with "  (KH01)".
            StimulReport["DateTimeString"] = DateTimeString;
            //Dia chi
            if (!string.IsNullOrEmpty(txtBudgetUnit.Value.ToString())) StimulReport["_Dia_Chi"] =
                  EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(txtBudgetUnitName.Value, txtBudgetUnit.GetFieldData("ADDRESS")) + "  (" + txtBudgetUnit.Value + ")";

            //Nhom gia thuong mai
            if (!string.IsNullOrEmpty(itemGroupCode.ToString())) StimulReport["_Nhom_Gia_Thuong_Mai"] = EZInstance.GetReportString(426) + " : " +
                EZInstance.MergeReportString(itemGroupName, itemGroupNameEn) + "  (" + itemGroupCode + ")";

            //Khach hang
            if (!string.IsNullOrEmpty(txtCustomer.Value.ToString())) StimulReport["_Ma_Nn_Ct"] = EZInstance.GetReportString(325) + " : " +
                 EZInstance.MergeReportString(txtCustomerName.Value, txtCustomer.GetFieldData("TEN_KH")) + "  (" + txtCustomer.Value + ")";

            // The customer-group line merges the displayed name with the TEN_NH_KH field from the
            // lookup's current row, the same way the customer line uses TEN_KH.
            if (!string.IsNullOrEmpty(txtCustomerGroup.Value.ToString())) StimulReport["_Nhom_Kh"] =   EZInstance.GetReportString(340) + " : " +
                 EZInstance.MergeReportString(txtCustomerGroupName.Value, txtCustomerGroup.GetFieldData("TEN_NH_KH")) + "  (" + txtCustomerGroup.Value + ")";


            // These four lines take their names from the dialog-held fields rather than a lookup
            // control, so they show whatever name OnExpression last stored with the code.
            if (!string.IsNullOrEmpty(departmentCode.ToString())) StimulReport["_Ma_Bp"] = EZInstance.GetReportString(323) + " : " + departmentName + "  (" + departmentCode + ")";
            if (!string.IsNullOrEmpty(contractCode.ToString())) StimulReport["_So_Ct"] = EZInstance.GetReportString(324) + " : " + contractName + "  (" + contractCode + ")";
            if (!string.IsNullOrEmpty(salesmanCode.ToString())) StimulReport["_Ma_NVBH"] = EZInstance.GetReportString(2079) + " : " + salesmanName + "  (" + salesmanCode + ")";
            if (!string.IsNullOrEmpty(deliveryCode.ToString())) StimulReport["_Ma_NVGH"] = EZInstance.GetReportString(2080) + " : " + deliveryName + "  (" + deliveryCode + ")";
        }
        /// <summary>
        /// Round-trips every dialog-held filter: each field is copied into FormVCT00HDExpress, the
        /// dialog is shown modally, and every property is copied back.
        /// </summary>
        protected override void OnExpression()
        {
            // The base expression hook runs before the dialog opens.
            base.OnExpression();
            // Codes and their names are passed as pairs; the item group also carries an English
            // name, and the description carries an English text.
            FormVCT00HDExpress f = new FormVCT00HDExpress();
            f.Ma_Ct_List = docTypeList;
            f.So_Ct1 = docNumberFrom;
            f.So_Ct2 = docNumberTo;
            f.TTien_Nt1 = amountFrom;
            f.TTien_Nt2 = amountTo;
            f.Ma_Bp = departmentCode;
            f.Ten_Bp = departmentName;
            f.Ma_NVBH = salesmanCode;
            f.Ten_NVBH = salesmanName;
            f.Ma_NVGH = deliveryCode;
            f.Ten_NVGH = deliveryName;
            f.Ma_Hd = contractCode;
            f.Ten_Hd = contractName;
            f.Ma_Nh_Dt = partnerGroupCode;
            f.Ten_Nh_Dt = partnerGroupName;
            f.Ma_Km = promotionCode;
            f.Ten_Km = promotionName;
            f.Ma_Nx = reasonCode;
            f.Ten_Nx = reasonName;
            f.Ma_Nh_Vt = itemGroupCode;
            f.Ten_Nh_Vt = itemGroupName;
            f.Ten_Nh_Vt_E = itemGroupNameEn;
            f.Tk_No = debitAccount;
            f.Ten_Tk_No = debitAccountName;
            f.Tk_Co = creditAccount;
            f.Ten_Tk_Co = creditAccountName;
            f.Dien_Giai = description;
            f.Desc_EN = descriptionEn;
            f.Ong_Ba = contactPerson;
            // ShowDialog blocks until the dialog closes, so the read-back below always sees the
            // dialog's final values.
            f.ShowDialog();
            // All properties are copied back whatever the dialog result, and the next OnMakeReport
            // and OnSendParameters use these values.
            docTypeList = f.Ma_Ct_List;
            docNumberFrom = f.So_Ct1;
            docNumberTo = f.So_Ct2;
            amountFrom = f.TTien_Nt1;
            amountTo = f.TTien_Nt2;
            departmentCode = f.Ma_Bp;
            departmentName = f.Ten_Bp;
            salesmanCode = f.Ma_NVBH;
            salesmanName = f.Ten_NVBH;
            deliveryCode = f.Ma_NVGH;
            deliveryName = f.Ten_NVGH;
            contractCode = f.Ma_Hd;
            contractName = f.Ten_Hd;
            partnerGroupCode = f.Ma_Nh_Dt;
            partnerGroupName = f.Ten_Nh_Dt;
            promotionCode = f.Ma_Km;
            promotionName = f.Ten_Km;
            reasonCode = f.Ma_Nx;
            reasonName = f.Ten_Nx;
            itemGroupCode = f.Ma_Nh_Vt;
            itemGroupName = f.Ten_Nh_Vt;
            itemGroupNameEn = f.Ten_Nh_Vt_E;
            debitAccount = f.Tk_No;
            debitAccountName = f.Ten_Tk_No;
            creditAccount = f.Tk_Co;
            creditAccountName = f.Ten_Tk_Co;
            description = f.Dien_Giai;
            descriptionEn = f.Desc_EN;
            contactPerson = f.Ong_Ba;
        }
        /// <summary>
        /// Disposes the designer container when disposing, then always lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the filter panel inside ReportContainer.Panel1 at a 168-pixel splitter distance.
        /// Each TextSearch lookup names a table, allows an empty value and shows its match in a
        /// disabled name box through TextDisplay. The option box starts as "CHKH" with a
        /// four-character "AAAA" mask. One dynamic row style adds a bold font under the condition
        /// "SO_CT = '{0}'". Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00TLViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            txtDateTo = new RALNOBEX.Controls.TextDate();
            lblDateTo = new RALNOBEX.Controls.LabelControl();
            txtDateFrom = new RALNOBEX.Controls.TextDate();
            lblDateFrom = new RALNOBEX.Controls.LabelControl();
            txtCustomerName = new RALNOBEX.Controls.TextControl();
            txtCustomer = new RALNOBEX.Controls.TextSearch();
            lblCustomer = new RALNOBEX.Controls.LabelControl();
            txtBudgetUnitName = new RALNOBEX.Controls.TextControl();
            txtBudgetUnit = new RALNOBEX.Controls.TextSearch();
            lblBudgetUnit = new RALNOBEX.Controls.LabelControl();
            lblCustomerGroup = new RALNOBEX.Controls.LabelControl();
            txtCustomerGroup = new RALNOBEX.Controls.TextSearch();
            txtCustomerGroupName = new RALNOBEX.Controls.TextControl();
            lblOptionNote = new RALNOBEX.Controls.LabelControl();
            txtOption = new RALNOBEX.Controls.TextOption();
            lblOption = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(lblOptionNote);
            ReportContainer.Panel1.Controls.Add(txtOption);
            ReportContainer.Panel1.Controls.Add(lblOption);
            ReportContainer.Panel1.Controls.Add(txtBudgetUnitName);
            ReportContainer.Panel1.Controls.Add(txtBudgetUnit);
            ReportContainer.Panel1.Controls.Add(lblBudgetUnit);
            ReportContainer.Panel1.Controls.Add(txtCustomerName);
            ReportContainer.Panel1.Controls.Add(txtCustomer);
            ReportContainer.Panel1.Controls.Add(lblCustomer);
            ReportContainer.Panel1.Controls.Add(txtDateTo);
            ReportContainer.Panel1.Controls.Add(lblDateTo);
            ReportContainer.Panel1.Controls.Add(txtDateFrom);
            ReportContainer.Panel1.Controls.Add(lblDateFrom);
            ReportContainer.Panel1.Controls.Add(txtCustomerGroupName);
            ReportContainer.Panel1.Controls.Add(txtCustomerGroup);
            ReportContainer.Panel1.Controls.Add(lblCustomerGroup);
            ReportContainer.SplitterDistance = 168;
            ReportContainer.TabIndex = 0;
            // 
            // txtDateTo
            // 
            txtDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            txtDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtDateTo.Location = new System.Drawing.Point(351, 10);
            txtDateTo.Mask = "##/##/####";
            txtDateTo.Name = "qht";
            txtDateTo.OldValue = null;
            txtDateTo.Size = new System.Drawing.Size(100, 20);
            txtDateTo.TabIndex = 3;
            txtDateTo.Value = resources.GetObject("qht.Value");
            // 
            // lblDateTo
            // 
            lblDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblDateTo.Location = new System.Drawing.Point(245, 6);
            lblDateTo.Name = "qhu";
            lblDateTo.Size = new System.Drawing.Size(100, 28);
            lblDateTo.TabIndex = 2;
            lblDateTo.Text = "lbl2";
            lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDateTo.TextStringID = 272;
            // 
            // txtDateFrom
            // 
            txtDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            txtDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtDateFrom.Location = new System.Drawing.Point(123, 10);
            txtDateFrom.Mask = "##/##/####";
            txtDateFrom.Name = "qhv";
            txtDateFrom.OldValue = null;
            txtDateFrom.Size = new System.Drawing.Size(100, 20);
            txtDateFrom.TabIndex = 1;
            txtDateFrom.Value = resources.GetObject("qhv.Value");
            // 
            // lblDateFrom
            // 
            lblDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblDateFrom.Location = new System.Drawing.Point(12, 6);
            lblDateFrom.Name = "qhw";
            lblDateFrom.Size = new System.Drawing.Size(100, 28);
            lblDateFrom.TabIndex = 0;
            lblDateFrom.Text = "lbl1";
            lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDateFrom.TextStringID = 273;
            // 
            // txtCustomerName
            // 
            txtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtCustomerName.BackColor = System.Drawing.SystemColors.Control;
            txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCustomerName.CheckTextSearched = false;
            txtCustomerName.Enabled = false;
            txtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtCustomerName.ForeColor = System.Drawing.Color.Blue;
            txtCustomerName.Location = new System.Drawing.Point(229, 142);
            txtCustomerName.Name = "qhx";
            txtCustomerName.OldValue = null;
            txtCustomerName.Size = new System.Drawing.Size(670, 13);
            txtCustomerName.TabIndex = 15;
            txtCustomerName.UserTextLength = EZInstance.TextControlLength.None;
            txtCustomerName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtCustomerName.Value = resources.GetObject("qhx.Value");
            // 
            // txtCustomer
            // 
            txtCustomer.CharacterCasing = CharacterCasing.Upper;
            txtCustomer.CheckTextSearched = false;
            txtCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            txtCustomer.EmptyIsValid = true;
            txtCustomer.FieldDisplay = "TEN_KH";
            txtCustomer.FieldName = "";
            txtCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtCustomer.FoundIsValid = true;
            txtCustomer.Location = new System.Drawing.Point(123, 138);
            txtCustomer.MaxLength = 32;
            txtCustomer.Name = "qhy";
            txtCustomer.OldValue = null;
            txtCustomer.Size = new System.Drawing.Size(100, 20);
            txtCustomer.TabIndex = 14;
            txtCustomer.TableName = "VDM_KH_VIEW";
            txtCustomer.TextDisplay = txtCustomerName;
            txtCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCustomer.Value = resources.GetObject("qhy.Value");
            // 
            // lblCustomer
            // 
            lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblCustomer.Location = new System.Drawing.Point(12, 134);
            lblCustomer.Name = "qhz";
            lblCustomer.Size = new System.Drawing.Size(100, 28);
            lblCustomer.TabIndex = 13;
            lblCustomer.Text = "lbl14";
            lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCustomer.TextStringID = 427;
            // 
            // txtBudgetUnitName
            // 
            txtBudgetUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtBudgetUnitName.BackColor = System.Drawing.SystemColors.Control;
            txtBudgetUnitName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtBudgetUnitName.CheckTextSearched = false;
            txtBudgetUnitName.Enabled = false;
            txtBudgetUnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtBudgetUnitName.ForeColor = System.Drawing.Color.Blue;
            txtBudgetUnitName.Location = new System.Drawing.Point(229, 78);
            txtBudgetUnitName.Name = "qia";
            txtBudgetUnitName.OldValue = null;
            txtBudgetUnitName.Size = new System.Drawing.Size(670, 13);
            txtBudgetUnitName.TabIndex = 9;
            txtBudgetUnitName.UserTextLength = EZInstance.TextControlLength.None;
            txtBudgetUnitName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtBudgetUnitName.Value = resources.GetObject("qia.Value");
            // 
            // txtBudgetUnit
            // 
            txtBudgetUnit.CharacterCasing = CharacterCasing.Upper;
            txtBudgetUnit.CheckTextSearched = false;
            txtBudgetUnit.DisabledForeColor = System.Drawing.Color.Empty;
            txtBudgetUnit.EmptyIsValid = true;
            txtBudgetUnit.FieldDisplay = "MA_DVQHNS";
            txtBudgetUnit.FieldName = "";
            txtBudgetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtBudgetUnit.FoundIsValid = true;
            txtBudgetUnit.Location = new System.Drawing.Point(123, 74);
            txtBudgetUnit.MaxLength = 32;
            txtBudgetUnit.Name = "qib";
            txtBudgetUnit.OldValue = null;
            txtBudgetUnit.Size = new System.Drawing.Size(100, 20);
            txtBudgetUnit.TabIndex = 8;
            txtBudgetUnit.TableName = "VD_DVQHNS";
            txtBudgetUnit.TextDisplay = txtBudgetUnitName;
            txtBudgetUnit.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtBudgetUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtBudgetUnit.Value = resources.GetObject("qib.Value");
            // 
            // lblBudgetUnit
            // 
            lblBudgetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblBudgetUnit.Location = new System.Drawing.Point(12, 70);
            lblBudgetUnit.Name = "qic";
            lblBudgetUnit.Size = new System.Drawing.Size(100, 28);
            lblBudgetUnit.TabIndex = 7;
            lblBudgetUnit.Text = "lbl9";
            lblBudgetUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblBudgetUnit.TextStringID = 425;
            // 
            // lblCustomerGroup
            // 
            lblCustomerGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblCustomerGroup.Location = new System.Drawing.Point(12, 102);
            lblCustomerGroup.Name = "qif";
            lblCustomerGroup.Size = new System.Drawing.Size(100, 28);
            lblCustomerGroup.TabIndex = 10;
            lblCustomerGroup.Text = "lbl10";
            lblCustomerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCustomerGroup.TextStringID = 332;
            // 
            // txtCustomerGroup
            // 
            txtCustomerGroup.CharacterCasing = CharacterCasing.Upper;
            txtCustomerGroup.CheckTextSearched = false;
            txtCustomerGroup.DisabledForeColor = System.Drawing.Color.Empty;
            txtCustomerGroup.EmptyIsValid = true;
            txtCustomerGroup.FieldDisplay = "MA_NH_KH";
            txtCustomerGroup.FieldName = "";
            txtCustomerGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtCustomerGroup.FoundIsValid = true;
            txtCustomerGroup.Location = new System.Drawing.Point(123, 106);
            txtCustomerGroup.MaxLength = 32;
            txtCustomerGroup.Name = "qie";
            txtCustomerGroup.OldValue = null;
            txtCustomerGroup.Size = new System.Drawing.Size(100, 20);
            txtCustomerGroup.TabIndex = 11;
            txtCustomerGroup.TableName = "VDM_NH_KH";
            txtCustomerGroup.TextDisplay = txtCustomerGroupName;
            txtCustomerGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtCustomerGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCustomerGroup.Value = resources.GetObject("qie.Value");
            // 
            // txtCustomerGroupName
            // 
            txtCustomerGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            txtCustomerGroupName.BackColor = System.Drawing.SystemColors.Control;
            txtCustomerGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCustomerGroupName.CheckTextSearched = false;
            txtCustomerGroupName.Enabled = false;
            txtCustomerGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtCustomerGroupName.ForeColor = System.Drawing.Color.Blue;
            txtCustomerGroupName.Location = new System.Drawing.Point(229, 110);
            txtCustomerGroupName.Name = "qid";
            txtCustomerGroupName.OldValue = null;
            txtCustomerGroupName.Size = new System.Drawing.Size(670, 13);
            txtCustomerGroupName.TabIndex = 12;
            txtCustomerGroupName.UserTextLength = EZInstance.TextControlLength.None;
            txtCustomerGroupName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtCustomerGroupName.Value = resources.GetObject("qid.Value");
            // 
            // lblOptionNote
            // 
            lblOptionNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            lblOptionNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblOptionNote.ForeColor = System.Drawing.Color.Blue;
            lblOptionNote.Location = new System.Drawing.Point(151, 38);
            lblOptionNote.Name = "qig";
            lblOptionNote.Size = new System.Drawing.Size(840, 28);
            lblOptionNote.TabIndex = 6;
            lblOptionNote.Text = resources.GetString("qig.Text");
            lblOptionNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblOptionNote.TextStringID = 1846;
            // 
            // txtOption
            // 
            txtOption.CharacterCasing = CharacterCasing.Upper;
            txtOption.CheckTextSearched = false;
            txtOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtOption.InputMask = "AAAA";
            txtOption.Location = new System.Drawing.Point(123, 42);
            txtOption.Name = "qih";
            txtOption.OldValue = null;
            txtOption.Size = new System.Drawing.Size(22, 20);
            txtOption.TabIndex = 5;
            txtOption.Text = "CHKH";
            txtOption.TextAlign = HorizontalAlignment.Center;
            txtOption.UserTextLength = EZInstance.TextControlLength.None;
            txtOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtOption.Value = "CHKH";
            // 
            // lblOption
            // 
            lblOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblOption.Location = new System.Drawing.Point(12, 38);
            lblOption.Name = "qii";
            lblOption.Size = new System.Drawing.Size(100, 28);
            lblOption.TabIndex = 4;
            lblOption.Text = "lbl3";
            lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblOption.TextStringID = 1835;
            // 
            // CheckDetailMost
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "SO_CT = '{0}'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColorClass1);
            Name = "FormVOX00BHTLViewer";
            Controls.SetChildIndex(ReportContainer, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
