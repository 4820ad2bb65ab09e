/*
 * Shows a price report filtered by dates, warehouse, customer, item and branch, and builds it as
 * soon as the form opens. The constructor takes a warehouse code and an item code, fills both
 * dates from the shared working period, and looks up the warehouse and item names before calling
 * OnMakeReport. OnMakeReport writes the chosen dates back to EZInstance, passes each filter value
 * to one data-access call and stores the resulting rows in LocalTable. OnGenerateColumns fills the
 * language column map and the column definitions, then hands off to the base viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Subclass of the shared report viewer that overrides its column-generation and
    /// report-building hooks.
    /// </summary>
    public class FormCTBHPriceViewer : Controls.FormReportViewer
    {
        // Form Components Collection
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl lblStartDate;
        private RALNOBEX.Controls.LabelControl lblEndDate;
        private RALNOBEX.Controls.TextDate txtEndDate;
        /// <summary>
        /// Read-only display box that searchWareHouseID fills through its TextDisplay link.
        /// </summary>
        private RALNOBEX.Controls.TextControl textWareHouseName;
        private RALNOBEX.Controls.TextSearch searchWareHouseID;
        private RALNOBEX.Controls.LabelControl labelWarehouse;
        /// <summary>
        /// Display box wired as the TextDisplay of searchBranchID.
        /// </summary>
        private RALNOBEX.Controls.TextControl textCustomerName;
        private RALNOBEX.Controls.TextSearch searchCustomerID;
        private RALNOBEX.Controls.LabelControl labelCustomerID;
        /// <summary>
        /// Display box wired as the TextDisplay of searchItemID, so it shows the item name. The
        /// constructor also writes the item name here.
        /// </summary>
        private RALNOBEX.Controls.TextControl textBranchName;
        /// <summary>
        /// Display box wired as the TextDisplay of searchCustomerID.
        /// </summary>
        private RALNOBEX.Controls.TextControl textItemID;
        private RALNOBEX.Controls.TextSearch searchItemID;
        private RALNOBEX.Controls.LabelControl labelItemID;
        private RALNOBEX.Controls.TextSearch searchBranchID;
        private RALNOBEX.Controls.LabelControl labelBranchID;

        // Constructor parameterized.
        public FormCTBHPriceViewer(Object ps_Ma_Kho, Object ps_Ma_Vt)
        {
            // Initialize the report components.
            InitializeComponent();

            // Dynamically specifying the form title.
            this.Text = EZInstance.GetTextString(420);

            // Assigning the starting date of the working period to the starting date control.
            this.txtStartDate.Value = EZInstance.StartWorkingDate;

            // Assigning the ending date of the working period to the ending date control.
            this.txtEndDate.Value = EZInstance.EndWorkingDate;

            // Assigning the input of the warehouse ID to the warehouse ID control.
            this.searchWareHouseID.Value = ps_Ma_Kho;

            // Assigning the input of the item ID to the item ID control.
            this.searchItemID.Value = ps_Ma_Vt;

            // Assigning the result of calling the main query of the warehouse ID control to the warehouse name control.
            this.textWareHouseName.Value = this.searchWareHouseID.GetFieldData("WareHouseLongName");

            // Assigning the result of calling the main query of the item ID control to the item name control.
            this.textBranchName.Value = this.searchItemID.GetFieldData("ItemName");

            // Generating the report.
            this.OnMakeReport();
        }

        /// <summary>
        /// Releases the unmanaged and optionally the managed resources used by this Form.
        /// </summary>
        /// <param name="disposing">Whether or not to release the managed resources.</param>
        protected override void Dispose(Boolean disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // throwing.
            if (disposing && (this.components != null))
                this.components.Dispose();

            // The base call runs after this form's own cleanup so the viewer can release its
            // resources too.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the report components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHPriceViewer));
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lblStartDate = new RALNOBEX.Controls.LabelControl();
            this.lblEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.textWareHouseName = new RALNOBEX.Controls.TextControl();
            this.searchWareHouseID = new RALNOBEX.Controls.TextSearch();
            this.labelWarehouse = new RALNOBEX.Controls.LabelControl();
            this.textCustomerName = new RALNOBEX.Controls.TextControl();
            this.textBranchName = new RALNOBEX.Controls.TextControl();
            this.textItemID = new RALNOBEX.Controls.TextControl();
            this.searchItemID = new RALNOBEX.Controls.TextSearch();
            this.labelItemID = new RALNOBEX.Controls.LabelControl();
            this.searchCustomerID = new RALNOBEX.Controls.TextSearch();
            this.labelCustomerID = new RALNOBEX.Controls.LabelControl();
            this.searchBranchID = new RALNOBEX.Controls.TextSearch();
            this.labelBranchID = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textWareHouseName);
            this.ReportContainer.Panel1.Controls.Add(this.searchWareHouseID);
            this.ReportContainer.Panel1.Controls.Add(this.labelWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.searchBranchID);
            this.ReportContainer.Panel1.Controls.Add(this.labelBranchID);
            this.ReportContainer.Panel1.Controls.Add(this.textBranchName);
            this.ReportContainer.Panel1.Controls.Add(this.textItemID);
            this.ReportContainer.Panel1.Controls.Add(this.searchItemID);
            this.ReportContainer.Panel1.Controls.Add(this.labelItemID);
            this.ReportContainer.Panel1.Controls.Add(this.searchCustomerID);
            this.ReportContainer.Panel1.Controls.Add(this.labelCustomerID);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 1;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(108, 10);
            this.txtStartDate.Mask = "##/##/####";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 0;
            this.txtStartDate.Value = ((object)(resources.GetObject("txtStartDate.Value")));
            // 
            // lblStartDate
            // 
            this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStartDate.Location = new System.Drawing.Point(12, 6);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(93, 28);
            this.lblStartDate.TabIndex = 111;
            this.lblStartDate.Text = "Start date";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDate.TextStringID = 273;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEndDate.Location = new System.Drawing.Point(244, 6);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(93, 28);
            this.lblEndDate.TabIndex = 110;
            this.lblEndDate.Text = "End date";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.TextStringID = 272;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(343, 10);
            this.txtEndDate.Mask = "##/##/####";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 1;
            this.txtEndDate.Value = ((object)(resources.GetObject("txtEndDate.Value")));
            // 
            // textWareHouseName
            // 
            this.textWareHouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWareHouseName.BackColor = System.Drawing.SystemColors.Control;
            this.textWareHouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textWareHouseName.CheckTextSearched = false;
            this.textWareHouseName.Enabled = false;
            this.textWareHouseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWareHouseName.ForeColor = System.Drawing.Color.Blue;
            this.textWareHouseName.Location = new System.Drawing.Point(214, 45);
            this.textWareHouseName.Name = "textWareHouseName";
            this.textWareHouseName.OldValue = null;
            this.textWareHouseName.Size = new System.Drawing.Size(458, 13);
            this.textWareHouseName.TabIndex = 119;
            this.textWareHouseName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.textWareHouseName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.textWareHouseName.Value = ((object)(resources.GetObject("textWareHouseName.Value")));
            // 
            // searchWareHouseID
            // 
            this.searchWareHouseID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchWareHouseID.CheckTextSearched = false;
            this.searchWareHouseID.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchWareHouseID.EmptyIsValid = true;
            this.searchWareHouseID.FieldDisplay = "WareHouseLongName";
            this.searchWareHouseID.FieldName = "";
            this.searchWareHouseID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.searchWareHouseID.FoundIsValid = true;
            this.searchWareHouseID.Location = new System.Drawing.Point(108, 42);
            this.searchWareHouseID.MaxLength = 32;
            this.searchWareHouseID.Name = "searchWareHouseID";
            this.searchWareHouseID.OldValue = null;
            this.searchWareHouseID.Size = new System.Drawing.Size(100, 20);
            this.searchWareHouseID.TabIndex = 2;
            this.searchWareHouseID.TableName = "Warehouses";
            this.searchWareHouseID.TextDisplay = this.textWareHouseName;
            this.searchWareHouseID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchWareHouseID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.searchWareHouseID.Value = ((object)(resources.GetObject("searchWareHouseID.Value")));
            // 
            // labelWarehouse
            // 
            this.labelWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelWarehouse.Location = new System.Drawing.Point(12, 38);
            this.labelWarehouse.Name = "labelWarehouse";
            this.labelWarehouse.Size = new System.Drawing.Size(93, 28);
            this.labelWarehouse.TabIndex = 123;
            this.labelWarehouse.Text = "Warehouse";
            this.labelWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWarehouse.TextStringID = 425;
            // 
            // textCustomerName
            // 
            this.textCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerName.CheckTextSearched = false;
            this.textCustomerName.Enabled = false;
            this.textCustomerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerName.Location = new System.Drawing.Point(214, 141);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.OldValue = null;
            this.textCustomerName.Size = new System.Drawing.Size(458, 13);
            this.textCustomerName.TabIndex = 116;
            this.textCustomerName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.textCustomerName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.textCustomerName.Value = ((object)(resources.GetObject("textCustomerName.Value")));
            // 
            // textBranchName
            // 
            this.textBranchName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBranchName.BackColor = System.Drawing.SystemColors.Control;
            this.textBranchName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBranchName.CheckTextSearched = false;
            this.textBranchName.Enabled = false;
            this.textBranchName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textBranchName.ForeColor = System.Drawing.Color.Blue;
            this.textBranchName.Location = new System.Drawing.Point(214, 109);
            this.textBranchName.Name = "textBranchName";
            this.textBranchName.OldValue = null;
            this.textBranchName.Size = new System.Drawing.Size(458, 13);
            this.textBranchName.TabIndex = 118;
            this.textBranchName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.textBranchName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.textBranchName.Value = ((object)(resources.GetObject("textBranchName.Value")));
            // 
            // textItemID
            // 
            this.textItemID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemID.BackColor = System.Drawing.SystemColors.Control;
            this.textItemID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textItemID.CheckTextSearched = false;
            this.textItemID.Enabled = false;
            this.textItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textItemID.ForeColor = System.Drawing.Color.Blue;
            this.textItemID.Location = new System.Drawing.Point(214, 77);
            this.textItemID.Name = "textItemID";
            this.textItemID.OldValue = null;
            this.textItemID.Size = new System.Drawing.Size(458, 13);
            this.textItemID.TabIndex = 117;
            this.textItemID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.textItemID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.textItemID.Value = ((object)(resources.GetObject("textItemID.Value")));
            // 
            // searchItemID
            // 
            this.searchItemID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchItemID.CheckTextSearched = false;
            this.searchItemID.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchItemID.EmptyIsValid = true;
            this.searchItemID.FieldDisplay = "ItemName";
            this.searchItemID.FieldName = "";
            this.searchItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.searchItemID.FoundIsValid = true;
            this.searchItemID.Location = new System.Drawing.Point(108, 106);
            this.searchItemID.MaxLength = 32;
            this.searchItemID.Name = "searchItemID";
            this.searchItemID.OldValue = null;
            this.searchItemID.Size = new System.Drawing.Size(100, 20);
            this.searchItemID.TabIndex = 4;
            this.searchItemID.TableName = "Items";
            this.searchItemID.TextDisplay = this.textBranchName;
            this.searchItemID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchItemID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.searchItemID.Value = ((object)(resources.GetObject("searchItemID.Value")));
            // 
            // labelItemID
            // 
            this.labelItemID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelItemID.Location = new System.Drawing.Point(12, 102);
            this.labelItemID.Name = "labelItemID";
            this.labelItemID.Size = new System.Drawing.Size(93, 28);
            this.labelItemID.TabIndex = 120;
            this.labelItemID.Text = "Item";
            this.labelItemID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelItemID.TextStringID = 332;
            // 
            // searchCustomerID
            // 
            this.searchCustomerID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchCustomerID.CheckTextSearched = false;
            this.searchCustomerID.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchCustomerID.EmptyIsValid = true;
            this.searchCustomerID.FieldDisplay = "CustomerLongName";
            this.searchCustomerID.FieldName = "";
            this.searchCustomerID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.searchCustomerID.FoundIsValid = true;
            this.searchCustomerID.Location = new System.Drawing.Point(108, 74);
            this.searchCustomerID.MaxLength = 32;
            this.searchCustomerID.Name = "searchCustomerID";
            this.searchCustomerID.OldValue = null;
            this.searchCustomerID.Size = new System.Drawing.Size(100, 20);
            this.searchCustomerID.TabIndex = 3;
            this.searchCustomerID.TableName = "Customers";
            this.searchCustomerID.TextDisplay = this.textItemID;
            this.searchCustomerID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchCustomerID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.searchCustomerID.Value = ((object)(resources.GetObject("searchCustomerID.Value")));
            // 
            // labelCustomerID
            // 
            this.labelCustomerID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCustomerID.Location = new System.Drawing.Point(12, 70);
            this.labelCustomerID.Name = "labelCustomerID";
            this.labelCustomerID.Size = new System.Drawing.Size(93, 28);
            this.labelCustomerID.TabIndex = 121;
            this.labelCustomerID.Text = "Customer";
            this.labelCustomerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomerID.TextStringID = 426;
            // 
            // searchBranchID
            // 
            this.searchBranchID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchBranchID.CheckTextSearched = false;
            this.searchBranchID.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchBranchID.EmptyIsValid = true;
            this.searchBranchID.FieldDisplay = "BranchName";
            this.searchBranchID.FieldName = "";
            this.searchBranchID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.searchBranchID.FoundIsValid = true;
            this.searchBranchID.Location = new System.Drawing.Point(108, 138);
            this.searchBranchID.MaxLength = 32;
            this.searchBranchID.Name = "searchBranchID";
            this.searchBranchID.OldValue = null;
            this.searchBranchID.Size = new System.Drawing.Size(100, 20);
            this.searchBranchID.TabIndex = 5;
            this.searchBranchID.TableName = "Customer_Branchs";
            this.searchBranchID.TextDisplay = this.textCustomerName;
            this.searchBranchID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchBranchID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.searchBranchID.Value = ((object)(resources.GetObject("searchBranchID.Value")));
            // 
            // labelBranchID
            // 
            this.labelBranchID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelBranchID.Location = new System.Drawing.Point(12, 134);
            this.labelBranchID.Name = "labelBranchID";
            this.labelBranchID.Size = new System.Drawing.Size(93, 28);
            this.labelBranchID.TabIndex = 122;
            this.labelBranchID.Text = "Branch";
            this.labelBranchID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBranchID.TextStringID = 427;
            // 
            // FormReportDebtByInvoice_N
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            PublicClass.DynamicFontColorClass fontColorClass = new PublicClass.DynamicFontColorClass();
            fontColorClass.DynamicBackColor = System.Drawing.Color.White;
            fontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            fontColorClass.DynamicFontColorCondition = "";
            fontColorClass.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(fontColorClass);
            this.Name = "FormReportDebtByInvoice_N";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Generates the report generating columns for all the language variations.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated generation from adding the same language entries
            // twice.
            DynamicLanguageColumns.Clear();
            // CustomerName maps to the local-language field and CustomerName_N to the
            // foreign-language one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "CustomerName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "CustomerName_N"));

            // Each row holds a field name, a header, a third string value and a numeric format or
            // null. A header is built from interface text strings joined with " // ", for example
            // Price1 uses text 1936 + " // " + text 377.
            this.LocalColNames = new object[][] {
                new object[] { "InstanceName",    EZInstance.GetTextString(495, false) + " // " + EZInstance.GetTextString(284, true),      "TRNAME",      null },
                new object[] { "InstanceName_N",  EZInstance.GetTextString(495, false) + " // " + EZInstance.GetTextString(270, true),      "TRNAME_N",    null },
                new object[] { "CustomerID",      EZInstance.GetTextString(340, false) + " // " + EZInstance.GetTextString(644, true),      "TRNAME_N",    null },
                new object[] { "CustomerName",    EZInstance.GetTextString(340, false) + " // " + EZInstance.GetTextString(1184, false) + " // " + EZInstance.GetTextString(622, true),      "TRNAME_N",    null },
                new object[] { "CustomerName_N",  EZInstance.GetTextString(340, false) + " // " + EZInstance.GetTextString(1184, false) + " // " + EZInstance.GetTextString(623, true),      "TRNAME_N",    null },
                new object[] { "BranchName",      EZInstance.GetTextString(340, false) + " // " + EZInstance.GetTextString(334, true),      "TRNAME_N",    null },
                new object[] { "ItemID",          EZInstance.GetTextString(335, true),                                                      "",            EZInstance.TextNumericFormat.Quantity    },
                new object[] { "ItemName",        EZInstance.GetTextString(336, true),                                                      "",            EZInstance.TextNumericFormat.LocalPrice  },
                new object[] { "ItemName_N",      EZInstance.GetTextString(337, true),                                                      "",            EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Price1",          EZInstance.GetTextString(1936, false) + " // " + EZInstance.GetTextString(377, true),     "",            EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Price2",          EZInstance.GetTextString(1936, false) + " // " + EZInstance.GetTextString(423, true),     "",            EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Price3",          EZInstance.GetTextString(1936, false) + " // " + EZInstance.GetTextString(424, true),     "",            EZInstance.TextNumericFormat.LocalAmount },
            };

            // Called last, once both the language map and LocalColNames are filled.
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Generates the report.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Storing the chosen dates as the working period
            EZInstance.StartWorkingDate = (DateTime)this.txtStartDate.Value;
            // Both casts unbox Value straight to DateTime. An empty date control (null) raises
            // NullReferenceException, and any other type raises InvalidCastException before any
            // data is read.
            EZInstance.EndWorkingDate = (DateTime)this.txtEndDate.Value;

            // A new data-access object is created for each report run.
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // Arguments are positional. Filters this form does not offer are passed as
            // DBNull.Value, while the date and search-control values are passed as they are. The
            // order is subsidiary, dates, branch, customer, warehouse and item, then
            // "DATE_MODIFIED" and the default language.
            this.LocalTable = da.VCT01N_Get(EZInstance.Subsidiary, DBNull.Value, this.txtStartDate.Value, this.txtEndDate.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, this.searchBranchID.Value, DBNull.Value, DBNull.Value, this.searchCustomerID.Value, this.searchWareHouseID.Value, this.searchItemID.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, "DATE_MODIFIED", EZInstance.DefLanguage);
            // The base call runs only after LocalTable holds the new rows.
            base.OnMakeReport();
        }
    }
}
