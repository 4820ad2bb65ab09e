/*
 * Builds a report viewer that gathers a working-date range, a one-letter debit option, and site,
 * department and customer lookups on its filter panel, plus a set of extra filter values edited in
 * a separate dialog. The constructor seeds the dates from the shared EZInstance working dates.
 * OnExpression copies the extra filter fields into FormVCT00XExpress and back. OnMakeReport writes
 * the dates back to EZInstance, builds the date caption and fills LocalTable from
 * ReportDataAccess.VCT00X_Get. OnSendParameters then copies that caption and readable descriptions
 * of the active lookups into Stimulsoft report variables.
 */
namespace RALNOBEX.ReportForms {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    using Stimulsoft.Report;
    using static RALNOBEX.PublicClass;
    using RALNOBEX.Controls;

    public class FormVCT00XViewer : FormReportViewer {
        private IContainer components;
        private TextDate endWorkingDateText;
        private LabelControl endWorkingDateLabel;
        private TextDate startWorkingDateText;
        private LabelControl startWorkingDateLabel;
        private TextControl customerDisplayText;
        private TextSearch customerSearch;
        private LabelControl customerLabel;
        private TextControl siteDisplayText;
        private TextSearch siteSearch;
        private LabelControl siteLabel;
        private TextControl departmentDisplayText;
        private TextSearch departmentSearch;
        private LabelControl departmentLabel;
        private LabelControl debitDescriptionLabel;
        private TextOption debitOption;
        private LabelControl debitLabel;
        /// <summary>
        /// These extra filters start as DBNull.Value and stay that way until OnExpression copies
        /// values back from the dialog, so the first report run passes DBNull for each of them to
        /// VCT00X_Get.
        /// </summary>
        private object voucherCodeList = DBNull.Value;
        private object voucherNumberFrom = DBNull.Value;
        private object voucherNumberTo = DBNull.Value;
        private object amountFrom = DBNull.Value;
        private object amountTo = DBNull.Value;
        private object sectionCode = DBNull.Value;
        private object sectionName = DBNull.Value;
        private object contractCode = DBNull.Value;
        private object contractName = DBNull.Value;
        private object objectGroupCode = DBNull.Value;
        private object objectGroupName = DBNull.Value;
        private object productCode = DBNull.Value;
        private object productName = DBNull.Value;
        private object fundingCode = DBNull.Value;
        private object fundingName = DBNull.Value;
        private object reasonCode = DBNull.Value;
        private object reasonName = DBNull.Value;
        private object itemGroupCode = DBNull.Value;
        private object itemGroupName = DBNull.Value;
        /// <summary>
        /// Foreign-language item group name: it is kept only so it can round-trip through the
        /// dialog and be merged into the item group caption in OnSendParameters; it is not passed
        /// to the data query.
        /// </summary>
        private object itemGroupNameForeign = DBNull.Value;
        private object debitAccount = DBNull.Value;
        private object debitAccountName = DBNull.Value;
        private object creditAccount = DBNull.Value;
        private object creditAccountName = DBNull.Value;
        private object description = DBNull.Value;
        private object descriptionEnglish = DBNull.Value;
        private object contactPerson = DBNull.Value;
        /// <summary>
        /// The date values must be assigned after InitializeComponent, because InitializeComponent
        /// sets both date boxes from resource values and would otherwise overwrite the shared
        /// working dates.
        /// </summary>
        public FormVCT00XViewer() {
            this.InitializeComponent();
            this.startWorkingDateText.Value = EZInstance.StartWorkingDate;
            this.endWorkingDateText.Value = EZInstance.EndWorkingDate;
        }
        protected override void Dispose( Boolean disposing )  {
            if(( disposing && (this.components != null) )) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: every filter control goes into ReportContainer.Panel1 while layout is
        /// suspended, and layout resumes only at the end. Each TextSearch is tied to its read-only
        /// blue TextControl through TextDisplay, and FieldDisplay names the column that feeds it.
        /// The pairings are customer with VKH_KH and Ten_Kh, site with VGD_CN and Ten_Cn, and
        /// department with VGD_DONVI_DT and Ten_Dt. Labels take their captions from TextStringID.
        /// One bold black-on-white DynamicFontColor entry is registered with its condition string.
        /// The debit option starts at "C" with a one-character mask.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT00XViewer));
            DynamicFontColorClass dynamicFontColor = new DynamicFontColorClass();
            this.endWorkingDateText = new TextDate();
            this.endWorkingDateLabel = new LabelControl();
            this.startWorkingDateText = new TextDate();
            this.startWorkingDateLabel = new LabelControl();
            this.customerDisplayText = new TextControl();
            this.customerSearch = new TextSearch();
            this.customerLabel = new LabelControl();
            this.siteDisplayText = new TextControl();
            this.siteSearch = new TextSearch();
            this.siteLabel = new LabelControl();
            this.departmentLabel = new LabelControl();
            this.departmentSearch = new TextSearch();
            this.departmentDisplayText = new TextControl();
            this.debitDescriptionLabel = new LabelControl();
            this.debitOption = new TextOption();
            this.debitLabel = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.debitDescriptionLabel);
            this.ReportContainer.Panel1.Controls.Add(this.debitOption);
            this.ReportContainer.Panel1.Controls.Add(this.debitLabel);
            this.ReportContainer.Panel1.Controls.Add(this.siteDisplayText);
            this.ReportContainer.Panel1.Controls.Add(this.siteSearch);
            this.ReportContainer.Panel1.Controls.Add(this.siteLabel);
            this.ReportContainer.Panel1.Controls.Add(this.customerDisplayText);
            this.ReportContainer.Panel1.Controls.Add(this.customerSearch);
            this.ReportContainer.Panel1.Controls.Add(this.customerLabel);
            this.ReportContainer.Panel1.Controls.Add(this.endWorkingDateText);
            this.ReportContainer.Panel1.Controls.Add(this.endWorkingDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.startWorkingDateText);
            this.ReportContainer.Panel1.Controls.Add(this.startWorkingDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.departmentDisplayText);
            this.ReportContainer.Panel1.Controls.Add(this.departmentSearch);
            this.ReportContainer.Panel1.Controls.Add(this.departmentLabel);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            this.endWorkingDateText.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.endWorkingDateText.Font = new Font(@"Tahoma", 8.25F);
            this.endWorkingDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            this.endWorkingDateText.Location = new Point(351, 10);
            this.endWorkingDateText.Mask = @"00/00/0000";
            this.endWorkingDateText.Name = @"llenEndWorkingDate";
            this.endWorkingDateText.OldValue = null;
            this.endWorkingDateText.Size = new Size(100, 20);
            this.endWorkingDateText.TabIndex = 3;
            this.endWorkingDateText.Value = resources.GetObject(@"llenEndWorkingDate.Value");
            this.endWorkingDateLabel.Font = new Font(@"Tahoma", 8.25F);
            this.endWorkingDateLabel.Location = new Point(245, 6);
            this.endWorkingDateLabel.Name = @"llbEndWorkingDate";
            this.endWorkingDateLabel.Size = new Size(100, 28);
            this.endWorkingDateLabel.TabIndex = 2;
            this.endWorkingDateLabel.Text = @"llbEndWorkingDate";
            this.endWorkingDateLabel.TextAlign = ContentAlignment.MiddleRight;
            this.endWorkingDateLabel.TextStringID = 272;
            this.startWorkingDateText.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.startWorkingDateText.Font = new Font(@"Tahoma", 8.25F);
            this.startWorkingDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            this.startWorkingDateText.Location = new Point(123, 10);
            this.startWorkingDateText.Mask = @"00/00/0000";
            this.startWorkingDateText.Name = @"llenStartWorkingDate";
            this.startWorkingDateText.OldValue = null;
            this.startWorkingDateText.Size = new Size(100, 20);
            this.startWorkingDateText.TabIndex = 1;
            this.startWorkingDateText.Value = resources.GetObject(@"llenStartWorkingDate.Value");
            this.startWorkingDateLabel.Font = new Font(@"Tahoma", 8.25F);
            this.startWorkingDateLabel.Location = new Point(12, 6);
            this.startWorkingDateLabel.Name = @"llbStartWorkingDate";
            this.startWorkingDateLabel.Size = new Size(100, 28);
            this.startWorkingDateLabel.TabIndex = 0;
            this.startWorkingDateLabel.Text = @"llbStartWorkingDate";
            this.startWorkingDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.startWorkingDateLabel.TextStringID = 273;
            this.customerDisplayText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.customerDisplayText.BackColor = SystemColors.Control;
            this.customerDisplayText.BorderStyle = BorderStyle.None;
            this.customerDisplayText.CheckTextSearched = false;
            this.customerDisplayText.Enabled = false;
            this.customerDisplayText.Font = new Font(@"Tahoma", 8.25F);
            this.customerDisplayText.ForeColor = Color.Blue;
            this.customerDisplayText.Location = new Point(229, 142);
            this.customerDisplayText.Name = @"llnCustomer_ID2_Display";
            this.customerDisplayText.OldValue = null;
            this.customerDisplayText.Size = new Size(670, 13);
            this.customerDisplayText.TabIndex = 15;
            this.customerDisplayText.UserTextLength = EZInstance.TextControlLength.None;
            this.customerDisplayText.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.customerDisplayText.Value = resources.GetObject(@"llnCustomer_ID2_Display.Value");
            this.customerSearch.CharacterCasing = CharacterCasing.Upper;
            this.customerSearch.CheckTextSearched = false;
            this.customerSearch.DisabledForeColor = Color.Empty;
            this.customerSearch.EmptyIsValid = true;
            this.customerSearch.FieldDisplay = @"Ten_Kh";
            this.customerSearch.FieldName = String.Empty;
            this.customerSearch.Font = new Font(@"Tahoma", 8.25F);
            this.customerSearch.FoundIsValid = true;
            this.customerSearch.Location = new Point(123, 138);
            this.customerSearch.MaxLength = 32;
            this.customerSearch.Name = @"llnCustomer_ID2";
            this.customerSearch.OldValue = null;
            this.customerSearch.Size = new Size(100, 20);
            this.customerSearch.TabIndex = 14;
            this.customerSearch.TableName = @"VKH_KH";
            this.customerSearch.TextDisplay = this.customerDisplayText;
            this.customerSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.customerSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.customerSearch.Value = resources.GetObject(@"llnCustomer_ID2.Value");
            this.customerLabel.Font = new Font(@"Tahoma", 8.25F);
            this.customerLabel.Location = new Point(12, 134);
            this.customerLabel.Name = @"llnCustomer_ID2_Lable";
            this.customerLabel.Size = new Size(100, 28);
            this.customerLabel.TabIndex = 13;
            this.customerLabel.Text = @"llb_Ban_Hang_Cho";
            this.customerLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.customerLabel.TextStringID = 427;
            this.siteDisplayText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.siteDisplayText.BackColor = SystemColors.Control;
            this.siteDisplayText.BorderStyle = BorderStyle.None;
            this.siteDisplayText.CheckTextSearched = false;
            this.siteDisplayText.Enabled = false;
            this.siteDisplayText.Font = new Font(@"Tahoma", 8.25F);
            this.siteDisplayText.ForeColor = Color.Blue;
            this.siteDisplayText.Location = new Point(229, 78);
            this.siteDisplayText.Name = @"llnSiteID_Display";
            this.siteDisplayText.OldValue = null;
            this.siteDisplayText.Size = new Size(670, 13);
            this.siteDisplayText.TabIndex = 9;
            this.siteDisplayText.UserTextLength = EZInstance.TextControlLength.None;
            this.siteDisplayText.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.siteDisplayText.Value = resources.GetObject(@"llnSiteID_Display.Value");
            this.siteSearch.CharacterCasing = CharacterCasing.Upper;
            this.siteSearch.CheckTextSearched = false;
            this.siteSearch.DisabledForeColor = Color.Empty;
            this.siteSearch.EmptyIsValid = true;
            this.siteSearch.FieldDisplay = @"Ten_Cn";
            this.siteSearch.FieldName = String.Empty;
            this.siteSearch.Font = new Font(@"Tahoma", 8.25F);
            this.siteSearch.FoundIsValid = true;
            this.siteSearch.Location = new Point(123, 74);
            this.siteSearch.MaxLength = 32;
            this.siteSearch.Name = @"llnSiteID";
            this.siteSearch.OldValue = null;
            this.siteSearch.Size = new Size(100, 20);
            this.siteSearch.TabIndex = 8;
            this.siteSearch.TableName = @"VGD_CN";
            this.siteSearch.TextDisplay = this.siteDisplayText;
            this.siteSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.siteSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.siteSearch.Value = resources.GetObject(@"llnSiteID.Value");
            this.siteLabel.Font = new Font(@"Tahoma", 8.25F);
            this.siteLabel.Location = new Point(12, 70);
            this.siteLabel.Name = @"llnSiteID_Lable";
            this.siteLabel.Size = new Size(100, 28);
            this.siteLabel.TabIndex = 7;
            this.siteLabel.Text = @"llb_Site";
            this.siteLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.siteLabel.TextStringID = 425;
            this.departmentLabel.Font = new Font(@"Tahoma", 8.25F);
            this.departmentLabel.Location = new Point(12, 102);
            this.departmentLabel.Name = @"llnDepartmentID_Lable";
            this.departmentLabel.Size = new Size(100, 28);
            this.departmentLabel.TabIndex = 10;
            this.departmentLabel.Text = @"lblDepartment";
            this.departmentLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.departmentLabel.TextStringID = 332;
            this.departmentSearch.CharacterCasing = CharacterCasing.Upper;
            this.departmentSearch.CheckTextSearched = false;
            this.departmentSearch.DisabledForeColor = Color.Empty;
            this.departmentSearch.EmptyIsValid = true;
            this.departmentSearch.FieldDisplay = @"Ten_Dt";
            this.departmentSearch.FieldName = String.Empty;
            this.departmentSearch.Font = new Font(@"Tahoma", 8.25F);
            this.departmentSearch.FoundIsValid = true;
            this.departmentSearch.Location = new Point(123, 106);
            this.departmentSearch.MaxLength = 32;
            this.departmentSearch.Name = @"llnDepartmentID";
            this.departmentSearch.OldValue = null;
            this.departmentSearch.Size = new Size(100, 20);
            this.departmentSearch.TabIndex = 11;
            this.departmentSearch.TableName = @"VGD_DONVI_DT";
            this.departmentSearch.TextDisplay = this.departmentDisplayText;
            this.departmentSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.departmentSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.departmentSearch.Value = resources.GetObject(@"llnDepartmentID.Value");
            this.departmentDisplayText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.departmentDisplayText.BackColor = SystemColors.Control;
            this.departmentDisplayText.BorderStyle = BorderStyle.None;
            this.departmentDisplayText.CheckTextSearched = false;
            this.departmentDisplayText.Enabled = false;
            this.departmentDisplayText.Font = new Font(@"Tahoma", 8.25F);
            this.departmentDisplayText.ForeColor = Color.Blue;
            this.departmentDisplayText.Location = new Point(229, 110);
            this.departmentDisplayText.Name = @"llnDepartmentID_Display";
            this.departmentDisplayText.OldValue = null;
            this.departmentDisplayText.Size = new Size(670, 13);
            this.departmentDisplayText.TabIndex = 12;
            this.departmentDisplayText.UserTextLength = EZInstance.TextControlLength.None;
            this.departmentDisplayText.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.departmentDisplayText.Value = resources.GetObject(@"llnDepartmentID_Display.Value");
            this.debitDescriptionLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right)));
            this.debitDescriptionLabel.Font = new Font(@"Tahoma", 8.25F);
            this.debitDescriptionLabel.ForeColor = Color.Blue;
            this.debitDescriptionLabel.Location = new Point(151, 38);
            this.debitDescriptionLabel.Name = @"llnDebit";
            this.debitDescriptionLabel.Size = new Size(840, 28);
            this.debitDescriptionLabel.TabIndex = 6;
            this.debitDescriptionLabel.Text = @"llb_Co_thiet_diem_trong";
            this.debitDescriptionLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.debitDescriptionLabel.TextStringID = 1846;
            this.debitOption.CharacterCasing = CharacterCasing.Upper;
            this.debitOption.CheckTextSearched = false;
            this.debitOption.Font = new Font(@"Tahoma", 8.25F);
            this.debitOption.InputMask = @"A";
            this.debitOption.Location = new Point(123, 42);
            this.debitOption.Name = @"llnDebit_Lock";
            this.debitOption.OldValue = null;
            this.debitOption.Size = new Size(22, 20);
            this.debitOption.TabIndex = 5;
            this.debitOption.Text = @"C";
            this.debitOption.TextAlign = HorizontalAlignment.Center;
            this.debitOption.UserTextLength = EZInstance.TextControlLength.None;
            this.debitOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.debitOption.Value = @"C";
            this.debitLabel.Font = new Font(@"Tahoma", 8.25F);
            this.debitLabel.Location = new Point(12, 38);
            this.debitLabel.Name = @"llnDebit_Lable";
            this.debitLabel.Size = new Size(100, 28);
            this.debitLabel.TabIndex = 4;
            this.debitLabel.Text = @"llnDebit_Lable";
            this.debitLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.debitLabel.TextStringID = 1835;
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = @"Not isnull(DbCount,0)=0";
            dynamicFontColor.DynamicFontStyle = new Font(@"Tahoma", 8.25F, ((FontStyle)(FontStyle.Bold)));
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = @"FormVCT00X";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// DynamicLanguageColumns is cleared first so repeated calls do not stack duplicate
        /// Local/Foreign entries; those two names match the "Local" and "Foreign" rows below. Each
        /// LocalColNames row holds a field name, a caption, a one-letter code (C, L or R) and a
        /// numeric format or null. For the Ma_Gd row, the caption is GetTextString(495, false),
        /// then " (", then GetTextString(644, true). The base call comes last so it works from the
        /// lists just set.
        /// </summary>
        protected override void OnGenerateColumns() {
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, @"Local"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, @"Foreign"));
            this.LocalColNames = new Object[][]{new Object[]{@"Ma_Gd", EZInstance.GetTextString(495, false) + @" (" + EZInstance.GetTextString(644, true), @"C", null}, new Object[]{@"Ma_Ct", EZInstance.GetTextString(495, false) + @" (" + EZInstance.GetTextString(284, true), @"C", null}, new Object[]{@"So_Ct", EZInstance.GetTextString(495, false) + @" (" + EZInstance.GetTextString(270, true), @"C", null}, new Object[]{@"Ma_Vt", EZInstance.GetTextString(325, false) + @" (" + EZInstance.GetTextString(644, true), @"C", null}, new Object[]{@"Ten_Kh", EZInstance.GetTextString(325, false) + @" (" + EZInstance.GetTextString(1184, true), @"C", null}, new Object[]{@"Local", EZInstance.GetTextString(345, false) + @" (" + EZInstance.GetTextString(622, true), @"L", null}, new Object[]{@"Foreign", EZInstance.GetTextString(345, false) + @" (" + EZInstance.GetTextString(623, true), @"L", null}, new Object[]{@"Ten_Lo", EZInstance.GetTextString(365, true), @"C", null}, new Object[]{@"Ma_Dv", EZInstance.GetTextString(450, true), @"C", null}, new Object[]{@"Ma_Nh_Dt", EZInstance.GetTextString(340, false) + @" (" + EZInstance.GetTextString(644, true), @"C", null}, new Object[]{@"Ten_Nh_Dt", EZInstance.GetTextString(340, false) + @" (" + EZInstance.GetTextString(334, true), @"C", null}, new Object[]{@"Ma_Sp", EZInstance.GetTextString(416, false) + @" (" + EZInstance.GetTextString(638, true), @"C", null}, new Object[]{@"Ten_Sp", EZInstance.GetTextString(416, false) + @" (" + EZInstance.GetTextString(639, true), @"C", null}, new Object[]{@"Dvt", EZInstance.GetTextString(463, true), @"C", null}, new Object[]{@"So_Luong_Nhap", EZInstance.GetTextString(335, false) + @" (" + EZInstance.GetTextString(1799, true), @"L", EZInstance.TextNumericFormat.Quantity}, new Object[]{@"So_Luong_Xuat", EZInstance.GetTextString(335, false) + @" (" + EZInstance.GetTextString(335, true), @"L", EZInstance.TextNumericFormat.Quantity}, new Object[]{@"Gia_Xuat", EZInstance.GetTextString(336, true), @"L", EZInstance.TextNumericFormat.LocalPrice}, new Object[]{@"Tien_Xuat", EZInstance.GetTextString(353, true), @"L", EZInstance.TextNumericFormat.LocalAmount}, new Object[]{@"Han_Dung", EZInstance.GetTextString(1698, true), @"L", EZInstance.TextNumericFormat.IntNumber}, new Object[]{@"Ngay_Ct", EZInstance.GetTextString(359, true), @"C", null}, new Object[]{@"Nh_Bc", EZInstance.GetTextString(360, true), @"R", null}, new Object[]{@"TNS_No", EZInstance.GetTextString(271, false) + @" (No)", @"C", null}, new Object[]{@"TNS_Co", EZInstance.GetTextString(271, false) + @" (Co)", @"C", null}, new Object[]{@"TNS_Lk", EZInstance.GetTextString(271, false) + @" (Lk)", @"C", null}};
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport() {
            // The chosen dates are stored back into EZInstance before fetching, so the next viewer
            // whose constructor reads StartWorkingDate and EndWorkingDate starts from this range.
            EZInstance.StartWorkingDate = Convert.ToDateTime(this.startWorkingDateText.Value);
            EZInstance.EndWorkingDate = Convert.ToDateTime(this.endWorkingDateText.Value);
            // Produces "<string 273> : start : <string 1322> : end". Each date uses the dd/MM/yyyy
            // pattern, where "/" is replaced by the current culture's date separator.
            // OnSendParameters later reads this field, so the caption reflects the last report
            // built.
            this.DateTimeString = EZInstance.GetReportString(273) + @" : " + (String.Format(@"{0:dd/MM/yyyy}", this.startWorkingDateText.Value)) + @" : " + EZInstance.GetReportString(1322) + @" : " + (String.Format(@"{0:dd/MM/yyyy}", this.endWorkingDateText.Value));
            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // Arguments are positional and must stay in VCT00X_Get's order. The site, department,
            // customer and debit values come straight from the panel controls, and the rest come
            // from the dialog-held fields. LocalTable is set before base.OnMakeReport so the base
            // works on the fresh data.
            this.LocalTable = dataAccess.VCT00X_Get(EZInstance.Subsidiaries, this.voucherCodeList, this.startWorkingDateText.Value, this.endWorkingDateText.Value, this.voucherNumberFrom, this.voucherNumberTo, this.amountFrom, this.amountTo, this.objectGroupCode, this.customerSearch.Value, this.description, this.descriptionEnglish, this.itemGroupCode, this.siteSearch.Value, this.departmentSearch.Value, this.sectionCode, this.productCode, this.contractCode, this.fundingCode, this.reasonCode, this.debitAccount, this.creditAccount, this.contactPerson, this.debitOption.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        protected override void OnSendParameters() {
            this.StimulReport[@"Remarks"] = this.DateTimeString;
            // Each lookup variable is written only when its code is non-empty, in the form
            // "<report string> : <merged names> (code)". When the code is empty, this method
            // leaves that report variable untouched.
            if( !String.IsNullOrEmpty(this.siteSearch.Value.ToString()) ) {
                this.StimulReport[@"llnSiteID"] = EZInstance.GetReportString(365) + @" : " + EZInstance.MergeReportString(this.siteDisplayText.Value, this.siteSearch.GetFieldData(@"Ten_Cn")) + @" (" + this.siteSearch.Value + @")";
            }
            // DBNull.Value.ToString() returns an empty string, so an item group never chosen in
            // the dialog is skipped. A chosen one is written to the report variable llnSupplierID,
            // captioned with report string 426 and its local and foreign names.
            if( !String.IsNullOrEmpty(this.itemGroupCode.ToString()) ) {
                this.StimulReport[@"llnSupplierID"] = EZInstance.GetReportString(426) + @" : " + EZInstance.MergeReportString(this.itemGroupName, this.itemGroupNameForeign) + @" (" + this.itemGroupCode + @")";
            }
            if( !String.IsNullOrEmpty(this.customerSearch.Value.ToString()) ) {
                this.StimulReport[@"llnCustomer_ID2"] = EZInstance.GetReportString(325) + @" : " + EZInstance.MergeReportString(this.customerDisplayText.Value, this.customerSearch.GetFieldData(@"Ten_Kh")) + @" (" + this.customerSearch.Value + @")";
            }
            if( !String.IsNullOrEmpty(this.departmentSearch.Value.ToString()) ) {
                this.StimulReport[@"llnDepartmentID"] = EZInstance.GetReportString(340) + @" : " + EZInstance.MergeReportString(this.departmentDisplayText.Value, this.departmentSearch.GetFieldData(@"Ten_Dt")) + @" (" + this.departmentSearch.Value + @")";
            }
        }
        /// <summary>
        /// Every filter field is handed to the dialog and then read back after ShowDialog, whatever
        /// the dialog result. Whatever the dialog's properties hold on close therefore replaces the
        /// stored filters used by the next OnMakeReport.
        /// </summary>
        protected override void OnExpression() {
            base.OnExpression();
            FormVCT00XExpress expressionForm = new FormVCT00XExpress();
            expressionForm.Ma_Ct_List = this.voucherCodeList;
            expressionForm.So_Ct1 = this.voucherNumberFrom;
            expressionForm.So_Ct2 = this.voucherNumberTo;
            expressionForm.TTien_Nt1 = this.amountFrom;
            expressionForm.TTien_Nt2 = this.amountTo;
            expressionForm.Ma_Bp = this.sectionCode;
            expressionForm.Ten_Bp = this.sectionName;
            expressionForm.Ma_Hd = this.contractCode;
            expressionForm.Ten_Hd = this.contractName;
            expressionForm.Ma_Nh_Dt = this.objectGroupCode;
            expressionForm.Ten_Nh_Dt = this.objectGroupName;
            expressionForm.Ma_Sp = this.productCode;
            expressionForm.Ten_Sp = this.productName;
            expressionForm.Ma_Km = this.fundingCode;
            expressionForm.Ten_Km = this.fundingName;
            expressionForm.Ma_Nx = this.reasonCode;
            expressionForm.Ten_Nx = this.reasonName;
            expressionForm.Ma_Nh_Vt = this.itemGroupCode;
            expressionForm.Ten_Nh_Vt = this.itemGroupName;
            expressionForm.Ten_Nh_Vt_E = this.itemGroupNameForeign;
            expressionForm.Tk_No = this.debitAccount;
            expressionForm.Ten_Tk_No = this.debitAccountName;
            expressionForm.Tk_Co = this.creditAccount;
            expressionForm.Ten_Tk_Co = this.creditAccountName;
            expressionForm.Dien_Giai = this.description;
            expressionForm.Desc_EN = this.descriptionEnglish;
            expressionForm.Ong_Ba = this.contactPerson;
            expressionForm.ShowDialog();
            this.voucherCodeList = expressionForm.Ma_Ct_List;
            this.voucherNumberFrom = expressionForm.So_Ct1;
            this.voucherNumberTo = expressionForm.So_Ct2;
            this.amountFrom = expressionForm.TTien_Nt1;
            this.amountTo = expressionForm.TTien_Nt2;
            this.sectionCode = expressionForm.Ma_Bp;
            this.sectionName = expressionForm.Ten_Bp;
            this.contractCode = expressionForm.Ma_Hd;
            this.contractName = expressionForm.Ten_Hd;
            this.objectGroupCode = expressionForm.Ma_Nh_Dt;
            this.objectGroupName = expressionForm.Ten_Nh_Dt;
            this.productCode = expressionForm.Ma_Sp;
            this.productName = expressionForm.Ten_Sp;
            this.fundingCode = expressionForm.Ma_Km;
            this.fundingName = expressionForm.Ten_Km;
            this.reasonCode = expressionForm.Ma_Nx;
            this.reasonName = expressionForm.Ten_Nx;
            this.itemGroupCode = expressionForm.Ma_Nh_Vt;
            this.itemGroupName = expressionForm.Ten_Nh_Vt;
            this.itemGroupNameForeign = expressionForm.Ten_Nh_Vt_E;
            this.debitAccount = expressionForm.Tk_No;
            this.debitAccountName = expressionForm.Ten_Tk_No;
            this.creditAccount = expressionForm.Tk_Co;
            this.creditAccountName = expressionForm.Ten_Tk_Co;
            this.description = expressionForm.Dien_Giai;
            this.descriptionEnglish = expressionForm.Desc_EN;
            this.contactPerson = expressionForm.Ong_Ba;
        }
    }
}
