/*
 * Sets up and runs a filtered report viewer whose steps are called by the base FormReportViewer.
 * InitializeComponent places customer, item and subsidiary lookups, a pair of dates, two
 * exchange-rate boxes and a currency option in ReportContainer.Panel1, and the constructor fills
 * the dates from EZInstance working dates. OnGenerateColumns and OnMakeReport both fill
 * LocalColNames. OnMakeReport also adds the current rate texts to the quantity captions, saves the
 * dates back to EZInstance and loads LocalTable through ReportDataAccess.VCD01_Get.
 * OnSendParameters turns the filters into StimulReport variables, and OnShowDetail opens
 * FormVCT01Viewer for the selected grid row.
 */
using System ;
using RALNOBEX ;
using RALNOBEX.Controls ;
using NorvaVel ;
using System.Data ;
using Stimulsoft.Report ;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Office.Interop.Excel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Keeps no filter state of its own: every report step reads the filters straight from the
    /// control values at the moment it runs.
    /// </summary>
    public class FormVCD01TViewer : FormReportViewer
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose goes
        /// straight to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run safely on this form, where the container is never
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls first, then suspends layout while it adds them to Panel1 and sets
        /// their properties. Layout resumes only at the end. Each tsrh lookup names its source
        /// table in TableName and the disabled blue tdxt box beside it in TextDisplay. Initial
        /// control values come from the form's resources through ComponentResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01TViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor = new PublicClass.DynamicFontColorClass();

            tdxtSubsidiaryName = new RALNOBEX.Controls.TextControl();
            tsrhSubsidiary = new RALNOBEX.Controls.TextSearch();
            lxxxSubsidiary = new RALNOBEX.Controls.LabelControl();
            tdatStartDate = new RALNOBEX.Controls.TextDate();
            lflbDateTime = new RALNOBEX.Controls.LabelControl();
            tdatEndDate = new RALNOBEX.Controls.TextDate();
            lbtnToDate = new RALNOBEX.Controls.LabelControl();
            tdxtCustomerName = new RALNOBEX.Controls.TextControl();
            tsrhCustomer = new RALNOBEX.Controls.TextSearch();
            lxxxCustomer = new RALNOBEX.Controls.LabelControl();
            lxxxItem = new RALNOBEX.Controls.LabelControl();
            tdxtItemName = new RALNOBEX.Controls.TextControl();
            tsrhItem = new RALNOBEX.Controls.TextSearch();
            lxxxWarehouse = new RALNOBEX.Controls.LabelControl();
            lflbConvert = new RALNOBEX.Controls.LabelControl();
            tedtExchangeRate1 = new RALNOBEX.Controls.TextControl();
            tedtExchangeRate2 = new RALNOBEX.Controls.TextControl();
            lblbCurrency = new RALNOBEX.Controls.LabelControl();
            ctvtCurrency = new RALNOBEX.Controls.TextOption();
            lxxxDate = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblbCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.ctvtCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.lxxxDate);
            this.ReportContainer.Panel1.Controls.Add(this.lxxxWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.lflbConvert);
            this.ReportContainer.Panel1.Controls.Add(this.tedtExchangeRate1);
            this.ReportContainer.Panel1.Controls.Add(this.tedtExchangeRate2);
            this.ReportContainer.Panel1.Controls.Add(this.tdxtCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.tsrhCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.lxxxCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.tdxtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.tsrhItem);
            this.ReportContainer.Panel1.Controls.Add(this.lxxxItem);
            this.ReportContainer.Panel1.Controls.Add(this.tdatStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lflbDateTime);
            this.ReportContainer.Panel1.Controls.Add(this.tdatEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbtnToDate);
            this.ReportContainer.Panel1.Controls.Add(this.tdxtSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.tsrhSubsidiary);
            this.ReportContainer.Panel1.Controls.Add(this.lxxxSubsidiary);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // tdxtSubsidiaryName
            // 
            this.tdxtSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tdxtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.tdxtSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tdxtSubsidiaryName.CheckTextSearched = false;
            this.tdxtSubsidiaryName.Enabled = false;
            this.tdxtSubsidiaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdxtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.tdxtSubsidiaryName.Location = new System.Drawing.Point(229, 78);
            this.tdxtSubsidiaryName.Name = "tdxtSubsidiaryName";
            this.tdxtSubsidiaryName.OldValue = null;
            this.tdxtSubsidiaryName.Size = new System.Drawing.Size(458, 13);
            this.tdxtSubsidiaryName.TabIndex = 8;
            this.tdxtSubsidiaryName.Value = resources.GetObject("tdxtSubsidiaryName.Value");
            // 
            // tsrhSubsidiary
            // 
            this.tsrhSubsidiary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrhSubsidiary.CheckTextSearched = false;
            this.tsrhSubsidiary.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrhSubsidiary.EmptyIsValid = true;
            this.tsrhSubsidiary.FieldDisplay = "name";
            this.tsrhSubsidiary.FieldName = "";
            this.tsrhSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsrhSubsidiary.FoundIsValid = true;
            this.tsrhSubsidiary.Location = new System.Drawing.Point(123, 74);
            this.tsrhSubsidiary.MaxLength = 32;
            this.tsrhSubsidiary.Name = "tsrhSubsidiary";
            this.tsrhSubsidiary.OldValue = null;
            this.tsrhSubsidiary.Size = new System.Drawing.Size(100, 20);
            this.tsrhSubsidiary.TabIndex = 7;
            this.tsrhSubsidiary.TableName = "tb0150";
            this.tsrhSubsidiary.TextDisplay = this.tdxtSubsidiaryName;
            this.tsrhSubsidiary.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsrhSubsidiary.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsrhSubsidiary.Value = resources.GetObject("tsrhSubsidiary.Value");
            this.tsrhSubsidiary.Validating += new System.ComponentModel.CancelEventHandler(this.tsrhItem_Validating);
            // 
            // lxxxSubsidiary
            // 
            this.lxxxSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lxxxSubsidiary.Location = new System.Drawing.Point(12, 70);
            this.lxxxSubsidiary.Name = "lxxxSubsidiary";
            this.lxxxSubsidiary.Size = new System.Drawing.Size(100, 28);
            this.lxxxSubsidiary.TabIndex = 6;
            this.lxxxSubsidiary.Text = "Subsidiary";
            this.lxxxSubsidiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lxxxSubsidiary.TextStringID = 332;
            // 
            // tdatStartDate
            // 
            this.tdatStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdatStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdatStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdatStartDate.Location = new System.Drawing.Point(351, 138);
            this.tdatStartDate.Mask = "00000000";
            this.tdatStartDate.Name = "tdatStartDate";
            this.tdatStartDate.OldValue = null;
            this.tdatStartDate.Size = new System.Drawing.Size(100, 20);
            this.tdatStartDate.TabIndex = 16;
            this.tdatStartDate.Value = resources.GetObject("tdatStartDate.Value");
            // 
            // lflbDateTime
            // 
            this.lflbDateTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lflbDateTime.Location = new System.Drawing.Point(245, 134);
            this.lflbDateTime.Name = "lflbDateTime";
            this.lflbDateTime.Size = new System.Drawing.Size(100, 28);
            this.lflbDateTime.TabIndex = 15;
            this.lflbDateTime.Text = "Date";
            this.lflbDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lflbDateTime.TextStringID = 272;
            // 
            // tdatEndDate
            // 
            this.tdatEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdatEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdatEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdatEndDate.Location = new System.Drawing.Point(123, 138);
            this.tdatEndDate.Mask = "00000000";
            this.tdatEndDate.Name = "tdatEndDate";
            this.tdatEndDate.OldValue = null;
            this.tdatEndDate.Size = new System.Drawing.Size(100, 20);
            this.tdatEndDate.TabIndex = 14;
            this.tdatEndDate.Value = resources.GetObject("tdatEndDate.Value");
            // 
            // lbtnToDate
            // 
            this.lbtnToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbtnToDate.Location = new System.Drawing.Point(12, 134);
            this.lbtnToDate.Name = "lbtnToDate";
            this.lbtnToDate.Size = new System.Drawing.Size(100, 28);
            this.lbtnToDate.TabIndex = 13;
            this.lbtnToDate.Text = "To Date";
            this.lbtnToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbtnToDate.TextStringID = 273;
            // 
            // tdxtCustomerName
            // 
            this.tdxtCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tdxtCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.tdxtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tdxtCustomerName.CheckTextSearched = false;
            this.tdxtCustomerName.Enabled = false;
            this.tdxtCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdxtCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.tdxtCustomerName.Location = new System.Drawing.Point(229, 14);
            this.tdxtCustomerName.Name = "tdxtCustomerName";
            this.tdxtCustomerName.OldValue = null;
            this.tdxtCustomerName.Size = new System.Drawing.Size(458, 13);
            this.tdxtCustomerName.TabIndex = 2;
            this.tdxtCustomerName.Value = resources.GetObject("tdxtCustomerName.Value");
            // 
            // tsrhCustomer
            // 
            this.tsrhCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrhCustomer.CheckTextSearched = false;
            this.tsrhCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrhCustomer.EmptyIsValid = true;
            this.tsrhCustomer.FieldDisplay = "name";
            this.tsrhCustomer.FieldName = "";
            this.tsrhCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsrhCustomer.FoundIsValid = true;
            this.tsrhCustomer.Location = new System.Drawing.Point(123, 10);
            this.tsrhCustomer.MaxLength = 32;
            this.tsrhCustomer.Name = "tsrhCustomer";
            this.tsrhCustomer.OldValue = null;
            this.tsrhCustomer.Size = new System.Drawing.Size(100, 20);
            this.tsrhCustomer.TabIndex = 1;
            this.tsrhCustomer.TableName = "tb0101";
            this.tsrhCustomer.TextDisplay = this.tdxtCustomerName;
            this.tsrhCustomer.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsrhCustomer.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsrhCustomer.Value = resources.GetObject("tsrhCustomer.Value");
            // 
            // lxxxCustomer
            // 
            this.lxxxCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lxxxCustomer.Location = new System.Drawing.Point(12, 6);
            this.lxxxCustomer.Name = "lxxxCustomer";
            this.lxxxCustomer.Size = new System.Drawing.Size(100, 28);
            this.lxxxCustomer.TabIndex = 0;
            this.lxxxCustomer.Text = "Customer";
            this.lxxxCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lxxxCustomer.TextStringID = 425;
            // 
            // lxxxItem
            // 
            this.lxxxItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lxxxItem.Location = new System.Drawing.Point(12, 38);
            this.lxxxItem.Name = "lxxxItem";
            this.lxxxItem.Size = new System.Drawing.Size(100, 28);
            this.lxxxItem.TabIndex = 3;
            this.lxxxItem.Text = "Item";
            this.lxxxItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lxxxItem.TextStringID = 426;
            // 
            // tdxtItemName
            // 
            this.tdxtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tdxtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.tdxtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tdxtItemName.CheckTextSearched = false;
            this.tdxtItemName.Enabled = false;
            this.tdxtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdxtItemName.ForeColor = System.Drawing.Color.Blue;
            this.tdxtItemName.Location = new System.Drawing.Point(229, 46);
            this.tdxtItemName.Name = "tdxtItemName";
            this.tdxtItemName.OldValue = null;
            this.tdxtItemName.Size = new System.Drawing.Size(458, 13);
            this.tdxtItemName.TabIndex = 5;
            this.tdxtItemName.Value = resources.GetObject("tdxtItemName.Value");
            // 
            // tsrhItem
            // 
            this.tsrhItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrhItem.CheckTextSearched = false;
            this.tsrhItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrhItem.EmptyIsValid = true;
            this.tsrhItem.FieldDisplay = "name";
            this.tsrhItem.FieldName = "";
            this.tsrhItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsrhItem.FoundIsValid = true;
            this.tsrhItem.Location = new System.Drawing.Point(123, 42);
            this.tsrhItem.MaxLength = 32;
            this.tsrhItem.Name = "tsrhItem";
            this.tsrhItem.OldValue = null;
            this.tsrhItem.Size = new System.Drawing.Size(100, 20);
            this.tsrhItem.TabIndex = 4;
            this.tsrhItem.TableName = "tb0102";
            this.tsrhItem.TextDisplay = this.tdxtItemName;
            this.tsrhItem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsrhItem.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsrhItem.Value = resources.GetObject("tsrhItem.Value");
            // 
            // lxxxWarehouse
            // 
            this.lxxxWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lxxxWarehouse.Location = new System.Drawing.Point(245, 103);
            this.lxxxWarehouse.Name = "lxxxWarehouse";
            this.lxxxWarehouse.Size = new System.Drawing.Size(100, 28);
            this.lxxxWarehouse.TabIndex = 11;
            this.lxxxWarehouse.Text = "Warehouse";
            this.lxxxWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lxxxWarehouse.TextStringID = 1273;
            // 
            // lflbConvert
            // 
            this.lflbConvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lflbConvert.Location = new System.Drawing.Point(12, 102);
            this.lflbConvert.Name = "lflbConvert";
            this.lflbConvert.Size = new System.Drawing.Size(100, 28);
            this.lflbConvert.TabIndex = 9;
            this.lflbConvert.Text = "Convert";
            this.lflbConvert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lflbConvert.TextStringID = 422;
            // 
            // tedtExchangeRate1
            // 
            this.tedtExchangeRate1.CheckTextSearched = false;
            this.tedtExchangeRate1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tedtExchangeRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tedtExchangeRate1.Location = new System.Drawing.Point(351, 107);
            this.tedtExchangeRate1.MaxLength = 20;
            this.tedtExchangeRate1.Name = "tedtExchangeRate1";
            this.tedtExchangeRate1.OldValue = null;
            this.tedtExchangeRate1.Size = new System.Drawing.Size(100, 20);
            this.tedtExchangeRate1.TabIndex = 12;
            this.tedtExchangeRate1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
            this.tedtExchangeRate1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tedtExchangeRate1.Value = resources.GetObject("tedtExchangeRate1.Value");
            // 
            // tedtExchangeRate2
            // 
            this.tedtExchangeRate2.CheckTextSearched = false;
            this.tedtExchangeRate2.DisabledForeColor = System.Drawing.Color.Empty;
            this.tedtExchangeRate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tedtExchangeRate2.Location = new System.Drawing.Point(123, 106);
            this.tedtExchangeRate2.MaxLength = 20;
            this.tedtExchangeRate2.Name = "tedtExchangeRate2";
            this.tedtExchangeRate2.OldValue = null;
            this.tedtExchangeRate2.Size = new System.Drawing.Size(100, 20);
            this.tedtExchangeRate2.TabIndex = 10;
            this.tedtExchangeRate2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemUnit;
            this.tedtExchangeRate2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tedtExchangeRate2.Value = resources.GetObject("tedtExchangeRate2.Value");
            // 
            // lblbCurrency
            // 
            this.lblbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblbCurrency.ForeColor = System.Drawing.Color.Blue;
            this.lblbCurrency.Location = new System.Drawing.Point(691, 134);
            this.lblbCurrency.Name = "lblbCurrency";
            this.lblbCurrency.Size = new System.Drawing.Size(150, 28);
            this.lblbCurrency.TabIndex = 19;
            this.lblbCurrency.Text = "local currency";
            this.lblbCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblbCurrency.TextStringID = 1837;
            // 
            // ctvtCurrency
            // 
            this.ctvtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctvtCurrency.CheckTextSearched = false;
            this.ctvtCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ctvtCurrency.InputMask = "U";
            this.ctvtCurrency.Location = new System.Drawing.Point(663, 138);
            this.ctvtCurrency.Name = "ctvtCurrency";
            this.ctvtCurrency.OldValue = null;
            this.ctvtCurrency.Size = new System.Drawing.Size(22, 20);
            this.ctvtCurrency.TabIndex = 18;
            this.ctvtCurrency.Text = "0";
            this.ctvtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ctvtCurrency.Value = "0";
            // 
            // lxxxDate
            // 
            this.lxxxDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lxxxDate.Location = new System.Drawing.Point(457, 134);
            this.lxxxDate.Name = "lxxxDate";
            this.lxxxDate.Size = new System.Drawing.Size(200, 28);
            this.lxxxDate.TabIndex = 17;
            this.lxxxDate.Text = "Currency";
            this.lxxxDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lxxxDate.TextStringID = 1836;
            // 
            // FormVCD01Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor.DynamicFontColorCondition = "B";
            DynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor);
            this.Name = "FormGM01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The tdxt boxes are disabled displays for the lookups' names. OnSendParameters reads them
        /// through MergeReportString.
        /// </summary>
        private RALNOBEX.Controls.TextControl tdxtSubsidiaryName;
        /// <summary>
        /// Its Validating event is wired to tsrhItem_Validating, which refills both exchange-rate
        /// boxes.
        /// </summary>
        private RALNOBEX.Controls.TextSearch tsrhSubsidiary;
        private RALNOBEX.Controls.LabelControl lxxxSubsidiary;
        /// <summary>
        /// Filled from and saved to EZInstance.EndWorkingDate. It is the second date passed to
        /// VCD01_Get and to FormVCT01Viewer.
        /// </summary>
        private RALNOBEX.Controls.TextDate tdatStartDate;
        private RALNOBEX.Controls.LabelControl lflbDateTime;
        /// <summary>
        /// Filled from and saved to EZInstance.StartWorkingDate. It is the first date passed to
        /// VCD01_Get and to FormVCT01Viewer.
        /// </summary>
        private RALNOBEX.Controls.TextDate tdatEndDate;
        private RALNOBEX.Controls.LabelControl lbtnToDate;
        private RALNOBEX.Controls.TextControl tdxtCustomerName;
        private RALNOBEX.Controls.TextSearch tsrhCustomer;
        private RALNOBEX.Controls.LabelControl lxxxCustomer;
        private RALNOBEX.Controls.LabelControl lxxxItem;
        private RALNOBEX.Controls.TextControl tdxtItemName;
        private RALNOBEX.Controls.TextSearch tsrhItem;
        private RALNOBEX.Controls.LabelControl lxxxWarehouse;
        /// <summary>
        /// Receives the subsidiary's Localtb0103 field. Its text is added to the even-numbered
        /// quantity captions and sent as LocalExchangeRateAmount.
        /// </summary>
        private RALNOBEX.Controls.TextControl tedtExchangeRate1;
        /// <summary>
        /// Receives the subsidiary's tb0103 field. Its text is added to the odd-numbered quantity
        /// captions and sent as LocalExchangeRate.
        /// </summary>
        private RALNOBEX.Controls.TextControl tedtExchangeRate2;
        private RALNOBEX.Controls.LabelControl lflbConvert;
        private RALNOBEX.Controls.LabelControl lblbCurrency;
        /// <summary>
        /// Starts as "0" with input mask "U". Its value is passed unchanged to VCD01_Get and
        /// FormVCT01Viewer.
        /// </summary>
        private RALNOBEX.Controls.TextOption ctvtCurrency;
        private RALNOBEX.Controls.LabelControl lxxxDate;

        /// <summary>
        /// InitializeComponent must run before the date lines below, because the controls are null
        /// until it creates them.
        /// </summary>
        public FormVCD01TViewer()
        {
            InitializeComponent();

            // The pairing is crossed by name: the End box takes the start working date and the
            // Start box takes the end working date. OnMakeReport writes them back the same way, so
            // the values make a round trip without change.
            this.tdatEndDate.Value = EZInstance.StartWorkingDate;
            this.tdatStartDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Describes the grid columns before any report data exists. Each LocalColNames row holds a
        /// field ID, a caption, a type tag, and a numeric format or null.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first means repeated calls still leave exactly two language fields.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "tdxtSubsidiaryName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "tdxtItemName"));
            // Captions join text strings with ExpressionSeparatorChar. In this version each
            // Quantity caption ends in a bare separator, because no rate text is available yet.
            // "DMY" rows carry no format, the "=====" tag marks the two name columns, and "Double"
            // rows take a Quantity or LocalAmount format.
            LocalColNames = new object[][]{  // ("Field ID", DataSource Column, "DMY")
                new object[] {
                    ("f1"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(644, true)), 
                    ("DMY"),
                    null
                }, new object[] {
                    ("tdxtSubsidiaryName"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(1184, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(622, true)), 
                    ("==============================================="),
                    null
                }, new object[] {
                    ("tdxtItemName"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(1184, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(623, true)), 
                    ("==============================================="),
                    null
                }, new object[] {
                    ("f8"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(334, true)), 
                    ("DMY"),
                    null
                }, new object[] {
                    ("Quantity1"), 
                    (EZInstance.GetTextString(1406, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity2"), 
                    (EZInstance.GetTextString(1406, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount1"), 
                    (EZInstance.GetTextString(1406, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }, new object[] {
                    ("Quantity3"), 
                    (EZInstance.GetTextString(412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity4"), 
                    (EZInstance.GetTextString(412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount2"), 
                    (EZInstance.GetTextString(412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }, new object[] {
                    ("Quantity5"), 
                    (EZInstance.GetTextString(1901, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity6"), 
                    (EZInstance.GetTextString(1901, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount3"), 
                    (EZInstance.GetTextString(1901, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }, new object[] {
                    ("Quantity7"), 
                    (EZInstance.GetTextString(1412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity8"), 
                    (EZInstance.GetTextString(1412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount4"), 
                    (EZInstance.GetTextString(1412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }}
            ;
            // The base step reads LocalColNames, so the array must be assigned before this call.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Runs when a report is produced. It rebuilds the columns, stores the dates, builds the
        /// date caption, loads the data table and then hands over to the base step.
        /// </summary>
        protected override void OnMakeReport()
        {
            NorvaVel.ReportDataAccess ReportDataAccess;

            // The rows match OnGenerateColumns, except that each QuantityN caption ends with a
            // rate text: odd N takes tedtExchangeRate2.Text and even N takes
            // tedtExchangeRate1.Text. For example, with tedtExchangeRate2 holding "1.5", Quantity1
            // reads text 1406, separator, text 335, separator, "1.5".
            LocalColNames = new object[][]{  // ("Field ID", DataSource Column)
                new object[] {
                    ("f1"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(644, true)), 
                    ("DMY"),
                    null
                }, new object[] {
                    ("tdxtSubsidiaryName"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(1184, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(622, true)), 
                    ("==============================================="),
                    null
                }, new object[] {
                    ("tdxtItemName"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(1184, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(623, true)), 
                    ("==============================================="),
                    null
                }, new object[] {
                    ("f8"), 
                    (EZInstance.GetTextString(340, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(334, true)), 
                    ("DMY"),
                    null
                }, new object[] {
                    ("Quantity1"), 
                    (EZInstance.GetTextString(1406, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate2.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity2"), 
                    (EZInstance.GetTextString(1406, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate1.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount1"), 
                    (EZInstance.GetTextString(1406, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }, new object[] {
                    ("Quantity3"), 
                    (EZInstance.GetTextString(412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate2.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity4"), 
                    (EZInstance.GetTextString(412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate1.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount2"), 
                    (EZInstance.GetTextString(412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }, new object[] {
                    ("Quantity5"), 
                    (EZInstance.GetTextString(1901, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate2.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity6"), 
                    (EZInstance.GetTextString(1901, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate1.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount3"), 
                    (EZInstance.GetTextString(1901, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }, new object[] {
                    ("Quantity7"), 
                    (EZInstance.GetTextString(1412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate2.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Quantity8"), 
                    (EZInstance.GetTextString(1412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(335, false) + EZInstance.ExpressionSeparatorChar + this.tedtExchangeRate1.Text), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.Quantity)
                }, new object[] {
                    ("Amount4"), 
                    (EZInstance.GetTextString(1412, false) + EZInstance.ExpressionSeparatorChar + EZInstance.GetTextString(337, true)), 
                    ("Double"), 
                    (EZInstance.TextNumericFormat.LocalAmount)
                }}
            ;
            // This calls base.OnGenerateColumns rather than the override, so the new captions
            // apply without clearing and re-adding DynamicLanguageColumns.
            base.OnGenerateColumns();

            // These are unboxing casts, so if either date box's Value is not a DateTime this
            // throws before the query runs. The write-back keeps the constructor's crossed
            // pairing.
            EZInstance.StartWorkingDate = (DateTime)this.tdatEndDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.tdatStartDate.Value;

            // The result is report string 273, then tdatEndDate, then report string 1322, then
            // tdatStartDate, with DateTimeStringSeperate between each part. Both dates are
            // formatted with DateTimeStringFormat. OnSendParameters later passes it on as
            // LocalDateTimeString.
            this.DateTimeString = EZInstance.GetReportString(273)
                                + EZInstance.DateTimeStringSeperate
                                + string.Format(EZInstance.DateTimeStringFormat, this.tdatEndDate.Value)
                                + EZInstance.DateTimeStringSeperate
                                + EZInstance.GetReportString(1322)
                                + EZInstance.DateTimeStringSeperate
                                + string.Format(EZInstance.DateTimeStringFormat, this.tdatStartDate.Value);

            // VCD01_Get takes its arguments by position: the subsidiaries list, the two dates in
            // the same order as above, then the customer, item and subsidiary codes, the currency
            // option, the user name and the language. LocalTable is set before base.OnMakeReport
            // so the base step sees the new data.
            ReportDataAccess = new NorvaVel.ReportDataAccess();
            this.LocalTable = ReportDataAccess.VCD01_Get(EZInstance.Subsidiaries,
                                                         this.tdatEndDate.Value, this.tdatStartDate.Value,
                                                         this.tsrhCustomer.Value, this.tsrhItem.Value, this.tsrhSubsidiary.Value,
                                                         this.ctvtCurrency.Value,
                                                         EZInstance.UserName, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        /// <summary>
        /// Opens a detail viewer for the grid's current row. The row supplies f1, the DMY flag and
        /// the tb0103 and Localtb0103 columns.
        /// </summary>
        protected override void OnShowDetail()
        {
            System.Data.DataRow DataRow;
            object CustomerName;
            object DocumentType;
            object LocalCurrencyCode;
            object LocalExchangeRate;

            // Needs a selected grid row whose bound item is a DataRowView.
            DataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            CustomerName = DataRow["f1"];
            DocumentType = DataRow["DMY"];
            LocalCurrencyCode = DataRow["tb0103"];
            LocalExchangeRate = DataRow["Localtb0103"];

            // A DBNull in f1 also returns here, because DBNull.ToString() gives an empty string.
            if (string.IsNullOrEmpty(CustomerName.ToString())) return;
            // DMY is compared as text, so a numeric 0 stops here too, since its ToString is "0".
            if (DocumentType.ToString() == "0") return;

            // Passes the two dates in the same order as VCD01_Get, then the customer filter, the
            // row's f1, the currency option, the row's currency code and rate, and CurrencyIndex
            // from the base form.
            FormVCT01Viewer FormVCT01Viewer = new FormVCT01Viewer(this.tdatEndDate.Value, this.tdatStartDate.Value, this.tsrhCustomer.Value,
                                                                  CustomerName, this.ctvtCurrency.Value,
                                                                  LocalCurrencyCode, LocalExchangeRate,
                                                                  this.CurrencyIndex);
            FormVCT01Viewer.TitleText = EZInstance.GetTextString(1414);
            FormVCT01Viewer.ReportTitle = EZInstance.GetReportString(1414);
            // This path is given relative to the working directory, so the .mrt file must be found
            // there when the detail form loads it.
            FormVCT01Viewer.ReportFile = "Desktop/EZByCsharp/ECWindowsClient/ReportProform/VCT01.mrt";
            // Show is non-modal, so this viewer stays usable and several detail forms can be open
            // at once.
            FormVCT01Viewer.Show();
        }

        /// <summary>
        /// Copies the filter descriptions into StimulReport variables. An empty lookup code gives
        /// an empty string. Otherwise the text is label, separator, merged name, separator, code,
        /// separator. For example, item code "A1" gives report string 426, separator, name,
        /// separator, "A1", separator.
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["LocalDateTimeString"] = this.DateTimeString;
            // Both rate texts are sent as they stand, whether typed by hand or copied in by
            // tsrhItem_Validating.
            this.StimulReport["LocalExchangeRate"] = this.tedtExchangeRate2.Text;
            this.StimulReport["LocalExchangeRateAmount"] = this.tedtExchangeRate1.Text;
            // LocalSubsidiaryCode is built from the customer lookup, its name box and report
            // string 365.
            if (string.IsNullOrEmpty(this.tsrhCustomer.Value.ToString()))
            {
                this.StimulReport["LocalSubsidiaryCode"] = string.Empty;
            }
            else
            {
                this.StimulReport["LocalSubsidiaryCode"] = EZInstance.GetReportString(365)
                                                         + EZInstance.ExpressionSeparatorChar
                                                         + EZInstance.MergeReportString(this.tdxtCustomerName.Value, this.tsrhCustomer.GetFieldData("name"))
                                                         + EZInstance.ExpressionSeparatorChar
                                                         + this.tsrhCustomer.Value
                                                         + EZInstance.ExpressionSeparatorChar;
            }
            // LocalItemCode is built from the item lookup, its name box and report string 426.
            if (string.IsNullOrEmpty(this.tsrhItem.Value.ToString()))
            {
                this.StimulReport["LocalItemCode"] = string.Empty;
            }
            else
            {
                this.StimulReport["LocalItemCode"] = EZInstance.GetReportString(426)
                                                   + EZInstance.ExpressionSeparatorChar
                                                   + EZInstance.MergeReportString(this.tdxtItemName.Value, this.tsrhItem.GetFieldData("name"))
                                                   + EZInstance.ExpressionSeparatorChar
                                                   + this.tsrhItem.Value
                                                   + EZInstance.ExpressionSeparatorChar;
            }
            // LocalCustomerCode is built from the subsidiary lookup, its name box and report
            // string 340.
            if (string.IsNullOrEmpty(this.tsrhSubsidiary.Value.ToString()))
            {
                this.StimulReport["LocalCustomerCode"] = string.Empty;
            }
            else
            {
                this.StimulReport["LocalCustomerCode"] = EZInstance.GetReportString(340)
                                                       + EZInstance.ExpressionSeparatorChar
                                                       + EZInstance.MergeReportString(this.tdxtSubsidiaryName.Value, this.tsrhSubsidiary.GetFieldData("name"))
                                                       + EZInstance.ExpressionSeparatorChar
                                                       + this.tsrhSubsidiary.Value
                                                       + EZInstance.ExpressionSeparatorChar;
            }
        }

        /// <summary>
        /// This handles tsrhSubsidiary.Validating, not an item event. It never sets e.Cancel, so
        /// focus can always leave the subsidiary box.
        /// </summary>
        private void tsrhItem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rates are overwritten only when the subsidiary code changed and its text is not
            // empty. Clearing the code, or leaving it unchanged, keeps whatever rates are already
            // in the boxes.
            if ((this.tsrhSubsidiary.ValueChanged == true) && !this.tsrhSubsidiary.Text.Equals(string.Empty))
            {
                // Field tb0103 goes to tedtExchangeRate2 and Localtb0103 goes to
                // tedtExchangeRate1. OnShowDetail reads the same two column names from the grid
                // row.
                this.tedtExchangeRate2.Value = this.tsrhSubsidiary.GetFieldData("tb0103");
                this.tedtExchangeRate1.Value = this.tsrhSubsidiary.GetFieldData("Localtb0103");
            }
        }
    }
}
