using System;

namespace RALNOBEX.ReportForms
{
    public class FormVCD06NViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private Controls.TextControl vBranchCode_TextControl;
        private Controls.TextSearch vBranchCode_TextSearch;
        private Controls.LabelControl vBranchCode_Label;
        private Controls.TextControl vBankAccountNo_TextControl;
        private Controls.TextControl vOutOffice_TextControl;
        private Controls.TextSearch vBankAccountNo_TextSearch;
        private Controls.LabelControl vBankAccountNo_Label;
        private Controls.TextSearch vFyleNumber_TextSearch;
        private Controls.LabelControl vFyleNumber_Label;
        private Controls.TextDate vEndDate_TextDate;
        private Controls.LabelControl vEndDate_Label;
        private Controls.TextDate vBeginDate_TextDate;
        private Controls.LabelControl vBeginDate_Label;
        private Controls.TextControl vDepartmentName_TextControl;
        private Controls.TextControl vCustomerName_TextControl;
        private Controls.TextSearch vDepartmentCode_TextSearch;
        private Controls.LabelControl vDepartmentCode_Label;
        private Controls.TextSearch vCustomerCode_TextSearch;
        private Controls.LabelControl vCustomerCode_Label;

        public FormVCD06NViewer()
        {
            InitializeComponent();
            vBranchCode_TextSearch.Value = "141";
            vBranchCode_TextControl.Value = vBranchCode_TextSearch.GetFieldData("ItemName");
            vBeginDate_TextDate.Value = EZInstance.StartWorkingDate;
            vEndDate_TextDate.Value = EZInstance.EndWorkingDate;
        }

        public FormVCD06NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte) : base()
        {
            InitializeComponent();
            CurrencyIndex = pi_Loai_Tte;
            vBeginDate_TextDate.Value = pd_Ngay_Ct1;
            vEndDate_TextDate.Value = pd_Ngay_Ct2;
            vBranchCode_TextSearch.Value = ps_Tk;
            vDepartmentCode_TextSearch.Value = ps_Ma_Bp;
            vFyleNumber_TextSearch.Value = ps_Ma_Hd;
            vBankAccountNo_TextSearch.Value = ps_Ma_Nh_Dt;
            vCustomerCode_TextSearch.Value = ps_Ma_Dt;
            vBranchCode_TextControl.Value = vBranchCode_TextSearch.GetFieldData("ItemName");
            vDepartmentName_TextControl.Value = vDepartmentCode_TextSearch.GetFieldData("ItemName");
            vOutOffice_TextControl.Value = vFyleNumber_TextSearch.GetFieldData("Item_Name");
            vBankAccountNo_TextControl.Value = vBankAccountNo_TextSearch.GetFieldData("ItemName");
            vCustomerName_TextControl.Value = vCustomerCode_TextSearch.GetFieldData("ItemName");
            OnMakeReport();
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Item_Name"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Item_Name2"));
            LocalColNames = new[] {
                    new object[] {"Voucher_No", EZInstance.GetTextString(324, false) + "\n" + EZInstance.GetTextString(644, true), "txt", null},
                    new object[] {"Item_Name", EZInstance.GetTextString(324, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(622, true), "txt", null},
                    new object[] {"Item_Name2", EZInstance.GetTextString(324, false) + "\n" + EZInstance.GetTextString(1184, false) + "\n" + EZInstance.GetTextString(623, true), "txt", null},
                    new object[] {"Voucher_Date", EZInstance.GetTextString(422, true), "txt", null},
                    new object[] {"VC_VNDBalanceInputOUT", EZInstance.GetTextString(1050, true), "101", EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"VC_StartQuantityInput", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(552, true), "101", EZInstance.TextNumericFormat.Quantity},
                    new object[] {"VC_StartQuantityOutput", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(1926, true), "101", EZInstance.TextNumericFormat.Quantity},
                    new object[] {"VC_EndQuantityInput", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(1927, true), "101", EZInstance.TextNumericFormat.Quantity},
                    new object[] {"VC_EndQuantityOutput", EZInstance.GetTextString(335, false) + "\n" + EZInstance.GetTextString(414, true), "101", EZInstance.TextNumericFormat.Quantity},
                    new object[] {"VC_VNDBalanceOUTInput", EZInstance.GetTextString(1692, true), "101", EZInstance.TextNumericFormat.LocalAmount}
                };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            if (!(vBeginDate_TextDate.Value is DateTime) || !(vEndDate_TextDate.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)vBeginDate_TextDate.Value;
            EZInstance.EndWorkingDate = (DateTime)vEndDate_TextDate.Value;
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", vBeginDate_TextDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", vEndDate_TextDate.Value);
            var _with1 = new NorvaVel.ReportDataAccess();
            LocalTable = _with1.VCD06_Get(EZInstance.Subsidiaries, vBeginDate_TextDate.Value, vEndDate_TextDate.Value, "101", vBranchCode_TextSearch.Value, vDepartmentCode_TextSearch.Value, vFyleNumber_TextSearch.Value, vBankAccountNo_TextSearch.Value, vCustomerCode_TextSearch.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["txtDateTime"] = DateTimeString;
            if (string.IsNullOrEmpty(vBranchCode_TextSearch.Value.ToString()))
            {
                StimulReport["txtBranchCode"] = string.Empty;
            }
            else
            {
                StimulReport["txtBranchCode"] = EZInstance.GetReportString(416) + "\n" + EZInstance.MergeReportString(vBranchCode_TextControl.Value, vBranchCode_TextSearch.GetFieldData("ItemName2")) + " (" + vBranchCode_TextSearch.Value + ")";
            }
            if (string.IsNullOrEmpty(vDepartmentCode_TextSearch.Value.ToString()))
            {
                StimulReport["txtDepartmentCode"] = string.Empty;
            }
            else
            {
                StimulReport["txtDepartmentCode"] = EZInstance.GetReportString(323) + "\n" + EZInstance.MergeReportString(vDepartmentName_TextControl.Value, vDepartmentCode_TextSearch.GetFieldData("ItemName2")) + " (" + vDepartmentCode_TextSearch.Value + ")";
            }
            if (string.IsNullOrEmpty(vFyleNumber_TextSearch.Value.ToString()))
            {
                StimulReport["txtVoucherNo"] = string.Empty;
            }
            else
            {
                StimulReport["txtVoucherNo"] = EZInstance.GetReportString(324) + "\n" + EZInstance.MergeReportString(vOutOffice_TextControl.Value, vFyleNumber_TextSearch.GetFieldData("Item_Name2")) + " (" + vFyleNumber_TextSearch.Value + ")";
            }
            if (string.IsNullOrEmpty(vBankAccountNo_TextSearch.Value.ToString()))
            {
                StimulReport["txtBankAccountNo"] = string.Empty;
            }
            else
            {
                StimulReport["txtBankAccountNo"] = EZInstance.GetReportString(1040) + "\n" + EZInstance.MergeReportString(vBankAccountNo_TextControl.Value, vBankAccountNo_TextSearch.GetFieldData("IAlias")) + " (" + vBankAccountNo_TextSearch.Value + ")";
            }
            if (string.IsNullOrEmpty(vCustomerCode_TextSearch.Value.ToString()))
            {
                StimulReport["txtCustomerCode"] = string.Empty;
            }
            else
            {
                StimulReport["txtCustomerCode"] = EZInstance.GetReportString(325) + "\n" + EZInstance.MergeReportString(vCustomerName_TextControl.Value, vCustomerCode_TextSearch.GetFieldData("ItemName2")) + " (" + vCustomerCode_TextSearch.Value + ")";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD06NViewer));
            vBranchCode_TextControl = new Controls.TextControl();
            vBranchCode_TextSearch = new Controls.TextSearch();
            vBranchCode_Label = new Controls.LabelControl();
            vCustomerName_TextControl = new Controls.TextControl();
            vCustomerCode_TextSearch = new Controls.TextSearch();
            vCustomerCode_Label = new Controls.LabelControl();
            vBankAccountNo_Label = new Controls.LabelControl();
            vBankAccountNo_TextSearch = new Controls.TextSearch();
            vBankAccountNo_TextControl = new Controls.TextControl();
            this.vEndDate_TextDate = new RALNOBEX.Controls.TextDate();
            this.vEndDate_Label = new RALNOBEX.Controls.LabelControl();
            this.vBeginDate_TextDate = new RALNOBEX.Controls.TextDate();
            this.vBeginDate_Label = new RALNOBEX.Controls.LabelControl();
            this.vDepartmentName_TextControl = new RALNOBEX.Controls.TextControl();
            this.vOutOffice_TextControl = new RALNOBEX.Controls.TextControl();
            this.vDepartmentCode_TextSearch = new RALNOBEX.Controls.TextSearch();
            this.vDepartmentCode_Label = new RALNOBEX.Controls.LabelControl();
            this.vFyleNumber_TextSearch = new RALNOBEX.Controls.TextSearch();
            this.vFyleNumber_Label = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.vDepartmentName_TextControl);
            this.ReportContainer.Panel1.Controls.Add(this.vOutOffice_TextControl);
            this.ReportContainer.Panel1.Controls.Add(this.vDepartmentCode_TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.vDepartmentCode_Label);
            this.ReportContainer.Panel1.Controls.Add(this.vFyleNumber_TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.vFyleNumber_Label);
            this.ReportContainer.Panel1.Controls.Add(this.vEndDate_TextDate);
            this.ReportContainer.Panel1.Controls.Add(this.vEndDate_Label);
            this.ReportContainer.Panel1.Controls.Add(this.vBeginDate_TextDate);
            this.ReportContainer.Panel1.Controls.Add(this.vBeginDate_Label);
            this.ReportContainer.Panel1.Controls.Add(this.vBankAccountNo_TextControl);
            this.ReportContainer.Panel1.Controls.Add(this.vCustomerName_TextControl);
            this.ReportContainer.Panel1.Controls.Add(this.vBankAccountNo_TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.vBankAccountNo_Label);
            this.ReportContainer.Panel1.Controls.Add(this.vCustomerCode_TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.vCustomerCode_Label);
            this.ReportContainer.Panel1.Controls.Add(this.vBranchCode_TextControl);
            this.ReportContainer.Panel1.Controls.Add(this.vBranchCode_TextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.vBranchCode_Label);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // vBranchCode_TextControl
            // 
            this.vBranchCode_TextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vBranchCode_TextControl.BackColor = System.Drawing.SystemColors.Control;
            this.vBranchCode_TextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vBranchCode_TextControl.CheckTextSearched = false;
            this.vBranchCode_TextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.vBranchCode_TextControl.Enabled = false;
            this.vBranchCode_TextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBranchCode_TextControl.ForeColor = System.Drawing.Color.Blue;
            this.vBranchCode_TextControl.Location = new System.Drawing.Point(229, 46);
            this.vBranchCode_TextControl.Name = "vBranchCode_TextControl";
            this.vBranchCode_TextControl.OldValue = null;
            this.vBranchCode_TextControl.Size = new System.Drawing.Size(458, 13);
            this.vBranchCode_TextControl.TabIndex = 1;
            this.vBranchCode_TextControl.Value = resources.GetObject("vBranchCode_TextControl.Value");
            // 
            // vBranchCode_TextSearch
            // 
            this.vBranchCode_TextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vBranchCode_TextSearch.CheckTextSearched = false;
            this.vBranchCode_TextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.vBranchCode_TextSearch.FieldDisplay = "ItemName";
            this.vBranchCode_TextSearch.FieldName = "";
            this.vBranchCode_TextSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBranchCode_TextSearch.FoundIsValid = true;
            this.vBranchCode_TextSearch.Location = new System.Drawing.Point(123, 42);
            this.vBranchCode_TextSearch.MaxLength = 32;
            this.vBranchCode_TextSearch.Name = "vBranchCode_TextSearch";
            this.vBranchCode_TextSearch.OldValue = null;
            this.vBranchCode_TextSearch.Size = new System.Drawing.Size(100, 20);
            this.vBranchCode_TextSearch.TabIndex = 2;
            this.vBranchCode_TextSearch.TableName = "VOutOffice";
            this.vBranchCode_TextSearch.TextDisplay = this.vBranchCode_TextControl;
            this.vBranchCode_TextSearch.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.vBranchCode_TextSearch.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.vBranchCode_TextSearch.Value = resources.GetObject("vBranchCode_TextSearch.Value");
            // 
            // vBranchCode_Label
            // 
            this.vBranchCode_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBranchCode_Label.Location = new System.Drawing.Point(12, 38);
            this.vBranchCode_Label.Name = "vBranchCode_Label";
            this.vBranchCode_Label.Size = new System.Drawing.Size(100, 28);
            this.vBranchCode_Label.TabIndex = 87;
            this.vBranchCode_Label.Text = "Tài khoản nợ";
            this.vBranchCode_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vBranchCode_Label.TextStringID = 416;
            // 
            // vCustomerName_TextControl
            // 
            this.vCustomerName_TextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vCustomerName_TextControl.BackColor = System.Drawing.SystemColors.Control;
            this.vCustomerName_TextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vCustomerName_TextControl.CheckTextSearched = false;
            this.vCustomerName_TextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.vCustomerName_TextControl.Enabled = false;
            this.vCustomerName_TextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vCustomerName_TextControl.ForeColor = System.Drawing.Color.Blue;
            this.vCustomerName_TextControl.Location = new System.Drawing.Point(229, 174);
            this.vCustomerName_TextControl.Name = "vCustomerName_TextControl";
            this.vCustomerName_TextControl.OldValue = null;
            this.vCustomerName_TextControl.Size = new System.Drawing.Size(458, 13);
            this.vCustomerName_TextControl.TabIndex = 3;
            this.vCustomerName_TextControl.Value = resources.GetObject("vCustomerName_TextControl.Value");
            // 
            // vCustomerCode_TextSearch
            // 
            this.vCustomerCode_TextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vCustomerCode_TextSearch.CheckTextSearched = false;
            this.vCustomerCode_TextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.vCustomerCode_TextSearch.EmptyIsValid = true;
            this.vCustomerCode_TextSearch.FieldDisplay = "ItemName";
            this.vCustomerCode_TextSearch.FieldName = "";
            this.vCustomerCode_TextSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vCustomerCode_TextSearch.FoundIsValid = true;
            this.vCustomerCode_TextSearch.Location = new System.Drawing.Point(123, 170);
            this.vCustomerCode_TextSearch.MaxLength = 32;
            this.vCustomerCode_TextSearch.Name = "vCustomerCode_TextSearch";
            this.vCustomerCode_TextSearch.OldValue = null;
            this.vCustomerCode_TextSearch.Size = new System.Drawing.Size(100, 20);
            this.vCustomerCode_TextSearch.TabIndex = 6;
            this.vCustomerCode_TextSearch.TableName = "VM.VM03M10";
            this.vCustomerCode_TextSearch.TextDisplay = this.vCustomerName_TextControl;
            this.vCustomerCode_TextSearch.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.vCustomerCode_TextSearch.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.vCustomerCode_TextSearch.Value = resources.GetObject("vCustomerCode_TextSearch.Value");
            // 
            // vCustomerCode_Label
            // 
            this.vCustomerCode_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vCustomerCode_Label.Location = new System.Drawing.Point(12, 166);
            this.vCustomerCode_Label.Name = "vCustomerCode_Label";
            this.vCustomerCode_Label.Size = new System.Drawing.Size(100, 28);
            this.vCustomerCode_Label.TabIndex = 94;
            this.vCustomerCode_Label.Text = "Đối tượng";
            this.vCustomerCode_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vCustomerCode_Label.TextStringID = 325;
            // 
            // vBankAccountNo_Label
            // 
            this.vBankAccountNo_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBankAccountNo_Label.Location = new System.Drawing.Point(12, 134);
            this.vBankAccountNo_Label.Name = "vBankAccountNo_Label";
            this.vBankAccountNo_Label.Size = new System.Drawing.Size(100, 28);
            this.vBankAccountNo_Label.TabIndex = 94;
            this.vBankAccountNo_Label.Text = "Nhóm đối tượng";
            this.vBankAccountNo_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vBankAccountNo_Label.TextStringID = 1040;
            // 
            // vBankAccountNo_TextSearch
            // 
            this.vBankAccountNo_TextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vBankAccountNo_TextSearch.CheckTextSearched = false;
            this.vBankAccountNo_TextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.vBankAccountNo_TextSearch.EmptyIsValid = true;
            this.vBankAccountNo_TextSearch.FieldDisplay = "ItemName";
            this.vBankAccountNo_TextSearch.FieldName = "";
            this.vBankAccountNo_TextSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBankAccountNo_TextSearch.FoundIsValid = true;
            this.vBankAccountNo_TextSearch.Location = new System.Drawing.Point(123, 138);
            this.vBankAccountNo_TextSearch.MaxLength = 32;
            this.vBankAccountNo_TextSearch.Name = "vBankAccountNo_TextSearch";
            this.vBankAccountNo_TextSearch.OldValue = null;
            this.vBankAccountNo_TextSearch.Size = new System.Drawing.Size(100, 20);
            this.vBankAccountNo_TextSearch.TabIndex = 5;
            this.vBankAccountNo_TextSearch.TableName = "VM.VM03M08";
            this.vBankAccountNo_TextSearch.TextDisplay = this.vBankAccountNo_TextControl;
            this.vBankAccountNo_TextSearch.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.vBankAccountNo_TextSearch.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.vBankAccountNo_TextSearch.Value = resources.GetObject("vBankAccountNo_TextSearch.Value");
            // 
            // vBankAccountNo_TextControl
            // 
            this.vBankAccountNo_TextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vBankAccountNo_TextControl.BackColor = System.Drawing.SystemColors.Control;
            this.vBankAccountNo_TextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vBankAccountNo_TextControl.CheckTextSearched = false;
            this.vBankAccountNo_TextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.vBankAccountNo_TextControl.Enabled = false;
            this.vBankAccountNo_TextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBankAccountNo_TextControl.ForeColor = System.Drawing.Color.Blue;
            this.vBankAccountNo_TextControl.Location = new System.Drawing.Point(229, 142);
            this.vBankAccountNo_TextControl.Name = "vBankAccountNo_TextControl";
            this.vBankAccountNo_TextControl.OldValue = null;
            this.vBankAccountNo_TextControl.Size = new System.Drawing.Size(458, 13);
            this.vBankAccountNo_TextControl.TabIndex = 5;
            this.vBankAccountNo_TextControl.Value = resources.GetObject("vBankAccountNo_TextControl.Value");
            // 
            // vEndDate_TextDate
            // 
            this.vEndDate_TextDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.vEndDate_TextDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vEndDate_TextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.vEndDate_TextDate.Location = new System.Drawing.Point(351, 10);
            this.vEndDate_TextDate.Mask = "{DATE}";
            this.vEndDate_TextDate.Name = "vEndDate_TextDate";
            this.vEndDate_TextDate.OldValue = null;
            this.vEndDate_TextDate.Size = new System.Drawing.Size(100, 20);
            this.vEndDate_TextDate.TabIndex = 1;
            this.vEndDate_TextDate.Value = resources.GetObject("vEndDate_TextDate.Value");
            // 
            // vEndDate_Label
            // 
            this.vEndDate_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vEndDate_Label.Location = new System.Drawing.Point(271, 6);
            this.vEndDate_Label.Name = "vEndDate_Label";
            this.vEndDate_Label.Size = new System.Drawing.Size(100, 28);
            this.vEndDate_Label.TabIndex = 97;
            this.vEndDate_Label.Text = "đến ngày";
            this.vEndDate_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vEndDate_Label.TextStringID = 272;
            // 
            // vBeginDate_TextDate
            // 
            this.vBeginDate_TextDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.vBeginDate_TextDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBeginDate_TextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.vBeginDate_TextDate.Location = new System.Drawing.Point(123, 10);
            this.vBeginDate_TextDate.Mask = "{DATE}";
            this.vBeginDate_TextDate.Name = "vBeginDate_TextDate";
            this.vBeginDate_TextDate.OldValue = null;
            this.vBeginDate_TextDate.Size = new System.Drawing.Size(100, 20);
            this.vBeginDate_TextDate.TabIndex = 0;
            this.vBeginDate_TextDate.Value = resources.GetObject("vBeginDate_TextDate.Value");
            // 
            // vBeginDate_Label
            // 
            this.vBeginDate_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vBeginDate_Label.Location = new System.Drawing.Point(12, 6);
            this.vBeginDate_Label.Name = "vBeginDate_Label";
            this.vBeginDate_Label.Size = new System.Drawing.Size(100, 28);
            this.vBeginDate_Label.TabIndex = 98;
            this.vBeginDate_Label.Text = "Từ ngày";
            this.vBeginDate_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vBeginDate_Label.TextStringID = 273;
            // 
            // vDepartmentName_TextControl
            // 
            this.vDepartmentName_TextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vDepartmentName_TextControl.BackColor = System.Drawing.SystemColors.Control;
            this.vDepartmentName_TextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vDepartmentName_TextControl.CheckTextSearched = false;
            this.vDepartmentName_TextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.vDepartmentName_TextControl.Enabled = false;
            this.vDepartmentName_TextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vDepartmentName_TextControl.ForeColor = System.Drawing.Color.Blue;
            this.vDepartmentName_TextControl.Location = new System.Drawing.Point(229, 78);
            this.vDepartmentName_TextControl.Name = "vDepartmentName_TextControl";
            this.vDepartmentName_TextControl.OldValue = null;
            this.vDepartmentName_TextControl.Size = new System.Drawing.Size(458, 13);
            this.vDepartmentName_TextControl.TabIndex = 102;
            this.vDepartmentName_TextControl.Value = resources.GetObject("vDepartmentName_TextControl.Value");
            // 
            // vOutOffice_TextControl
            // 
            this.vOutOffice_TextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vOutOffice_TextControl.BackColor = System.Drawing.SystemColors.Control;
            this.vOutOffice_TextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vOutOffice_TextControl.CheckTextSearched = false;
            this.vOutOffice_TextControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.vOutOffice_TextControl.Enabled = false;
            this.vOutOffice_TextControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vOutOffice_TextControl.ForeColor = System.Drawing.Color.Blue;
            this.vOutOffice_TextControl.Location = new System.Drawing.Point(229, 110);
            this.vOutOffice_TextControl.Name = "vOutOffice_TextControl";
            this.vOutOffice_TextControl.OldValue = null;
            this.vOutOffice_TextControl.Size = new System.Drawing.Size(458, 13);
            this.vOutOffice_TextControl.TabIndex = 101;
            this.vOutOffice_TextControl.Value = resources.GetObject("vOutOffice_TextControl.Value");
            // 
            // vDepartmentCode_TextSearch
            // 
            this.vDepartmentCode_TextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vDepartmentCode_TextSearch.CheckTextSearched = false;
            this.vDepartmentCode_TextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.vDepartmentCode_TextSearch.EmptyIsValid = true;
            this.vDepartmentCode_TextSearch.FieldDisplay = "ItemName";
            this.vDepartmentCode_TextSearch.FieldName = "";
            this.vDepartmentCode_TextSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vDepartmentCode_TextSearch.FoundIsValid = true;
            this.vDepartmentCode_TextSearch.Location = new System.Drawing.Point(123, 74);
            this.vDepartmentCode_TextSearch.MaxLength = 32;
            this.vDepartmentCode_TextSearch.Name = "vDepartmentCode_TextSearch";
            this.vDepartmentCode_TextSearch.OldValue = null;
            this.vDepartmentCode_TextSearch.Size = new System.Drawing.Size(100, 20);
            this.vDepartmentCode_TextSearch.TabIndex = 3;
            this.vDepartmentCode_TextSearch.TableName = "VM.VM03M12";
            this.vDepartmentCode_TextSearch.TextDisplay = this.vDepartmentName_TextControl;
            this.vDepartmentCode_TextSearch.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.vDepartmentCode_TextSearch.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.vDepartmentCode_TextSearch.Value = resources.GetObject("vDepartmentCode_TextSearch.Value");
            // 
            // vDepartmentCode_Label
            // 
            this.vDepartmentCode_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vDepartmentCode_Label.Location = new System.Drawing.Point(12, 70);
            this.vDepartmentCode_Label.Name = "vDepartmentCode_Label";
            this.vDepartmentCode_Label.Size = new System.Drawing.Size(100, 28);
            this.vDepartmentCode_Label.TabIndex = 104;
            this.vDepartmentCode_Label.Text = "Bộ phận";
            this.vDepartmentCode_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vDepartmentCode_Label.TextStringID = 323;
            // 
            // vFyleNumber_TextSearch
            // 
            this.vFyleNumber_TextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vFyleNumber_TextSearch.CheckTextSearched = false;
            this.vFyleNumber_TextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.vFyleNumber_TextSearch.EmptyIsValid = true;
            this.vFyleNumber_TextSearch.FieldDisplay = "Item_Name";
            this.vFyleNumber_TextSearch.FieldName = "";
            this.vFyleNumber_TextSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vFyleNumber_TextSearch.FoundIsValid = true;
            this.vFyleNumber_TextSearch.Location = new System.Drawing.Point(123, 106);
            this.vFyleNumber_TextSearch.MaxLength = 32;
            this.vFyleNumber_TextSearch.Name = "vFyleNumber_TextSearch";
            this.vFyleNumber_TextSearch.OldValue = null;
            this.vFyleNumber_TextSearch.Size = new System.Drawing.Size(100, 20);
            this.vFyleNumber_TextSearch.TabIndex = 4;
            this.vFyleNumber_TextSearch.TableName = "VM.VM03M02";
            this.vFyleNumber_TextSearch.TextDisplay = this.vOutOffice_TextControl;
            this.vFyleNumber_TextSearch.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.vFyleNumber_TextSearch.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.vFyleNumber_TextSearch.Value = resources.GetObject("vFyleNumber_TextSearch.Value");
            // 
            // vFyleNumber_Label
            // 
            this.vFyleNumber_Label.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.vFyleNumber_Label.Location = new System.Drawing.Point(12, 102);
            this.vFyleNumber_Label.Name = "vFyleNumber_Label";
            this.vFyleNumber_Label.Size = new System.Drawing.Size(100, 28);
            this.vFyleNumber_Label.TabIndex = 103;
            this.vFyleNumber_Label.Text = "Hóa đơn";
            this.vFyleNumber_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vFyleNumber_Label.TextStringID = 324;
            // 
            // FormVCD06NViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVCD06EViewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
