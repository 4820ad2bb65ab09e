/*
 * A report viewer that filters by branch, customer, account item and a date range, loads the
 * matching rows and fills report variables describing the chosen filters. OnGenerateColumns sets
 * up the column definitions and then hands off to the base viewer. OnMakeReport validates the
 * dates, stores them in shared state, builds DateTimeString and loads LocalTable. OnSendParameters
 * reads DateTimeString, which in this class only OnMakeReport assigns, so report variables reflect
 * the most recent successful make.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormVCD03NBViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// InitializeComponent must run first so the date controls exist; the shared working dates
        /// then replace the values the designer loaded from resources.
        /// </summary>
        public FormVCD03NBViewer()
        {
            InitializeComponent();

            TxtStartDate.Value = EZInstance.StartWorkingDate;
            TxtEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the same language pairs again.
            // Column AcctItemCode is tied to the local language and FieldLanguage to the foreign
            // one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "AcctItemCode"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FieldLanguage"));
            // Each row holds a column name, a header, a letter code ("L" or "Q") and a numeric
            // format. "L" rows carry null and "Q" rows carry a quantity, price or amount format. A
            // header joins localized strings with a space, so the first row's header is text 340,
            // a space, then text 644.
            LocalColNames = new object[][]
            {
                new object[4] { "BranchCode", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true), "L", null },
                new object[4] { "AcctItemCode", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true), "L", null },
                new object[4] { "FieldLanguage", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true), "L", null },
                new object[4] { "CustomerCode", EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true), "L", null },
                new object[4] { "ItemCodeName", EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(335, true), "Q", EZInstance.TextNumericFormat.Quantity },
                new object[4] { "ItemPriceName", EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(336, true), "Q", EZInstance.TextNumericFormat.LocalPrice },
                new object[4] { "ItemAmountName", EZInstance.GetTextString(1406, false) + " " + EZInstance.GetTextString(337, true), "Q", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "ItemQuantName", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(335, true), "Q", EZInstance.TextNumericFormat.Quantity },
                new object[4] { "ItemPriceName", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(336, true), "Q", EZInstance.TextNumericFormat.LocalPrice },
                new object[4] { "ItemAmounName", EZInstance.GetTextString(412, false) + " " + EZInstance.GetTextString(337, true), "Q", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "AcctQuantName", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(335, true), "Q", EZInstance.TextNumericFormat.Quantity },
                new object[4] { "AcctPriceName", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(336, true), "Q", EZInstance.TextNumericFormat.LocalPrice },
                new object[4] { "AcctAmounName", EZInstance.GetTextString(1901, false) + " " + EZInstance.GetTextString(337, true), "Q", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "ComsQuantName", EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(335, true), "Q", EZInstance.TextNumericFormat.Quantity },
                new object[4] { "ComsPriceName", EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(336, true), "Q", EZInstance.TextNumericFormat.LocalPrice },
                new object[4] { "ComsAmounName", EZInstance.GetTextString(1412, false) + " " + EZInstance.GetTextString(337, true), "Q", EZInstance.TextNumericFormat.LocalAmount },
            };
            // Runs only after both the language list and LocalColNames are filled for this form.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // These write the chosen period back to the shared start and end dates, so the
            // constructor pre-fills the next viewer opened with this period. If either date box
            // holds no DateTime, no report is made.
            if (!(TxtStartDate.Value is DateTime) || !(TxtEndDate.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)TxtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TxtEndDate.Value;

            // The "{0:yyyy.MM.dd}" format zero-pads month and day, so day 5 of month 3 shows as
            // "….03.05". Localized words sit before the start date and between the two dates.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:yyyy.MM.dd}", TxtStartDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:yyyy.MM.dd}", TxtEndDate.Value);

            var DA = new ReportDataAccess();
            // The branch, customer and account item values are passed as raw objects. Those
            // lookups set EmptyIsValid, so a blank filter can reach the query.
            LocalTable = DA.VCD03NB_Get(EZInstance.Subsidiaries, TxtStartDate.Value, TxtEndDate.Value, TxtBranch.Value, TxtCustomer.Value, TxtAcctItem.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString keeps whatever the last successful OnMakeReport built.
            StimulReport["zDateTime"] = DateTimeString;
            // An empty branch leaves zBranch blank. Otherwise zBranch is a label and colon, the
            // merged display text, then the code in parentheses.
            if (string.IsNullOrEmpty(TxtBranch.Value.ToString()))
            {
                StimulReport["zBranch"] = string.Empty;
            }
            else
            {
                StimulReport["zBranch"] = EZInstance.GetReportString(365) + " : " + EZInstance.MergeReportString(TxtBranchValue.Value, TxtBranch.GetFieldData(TxtBranch.FieldDisplay)) + " (" + TxtBranch.Value + ")";
            }
            if (string.IsNullOrEmpty(TxtAcctItem.Value.ToString()))
            {
                StimulReport["zAcctItem"] = string.Empty;
            }
            else
            {
                // Unlike the branch, the lookup text is read from the FieldLanguage field, not
                // from the control's FieldDisplay column (AcctItemCode).
                StimulReport["zAcctItem"] = EZInstance.GetReportString(340) + " : " + EZInstance.MergeReportString(TxtAcctItemValue.Value, TxtAcctItem.GetFieldData("FieldLanguage")) + " (" + TxtAcctItem.Value + ")";
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        /// <summary>
        /// Each TextSearch lookup names its source table with TableName and writes its result into
        /// a disabled blue TextControl through TextDisplay. OnSendParameters later reads those
        /// display controls. The date boxes use the "0000.00.00" mask, and their resource values
        /// are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD03NBViewer));
            this.TxtAcctItemValue = new RALNOBEX.Controls.TextControl();
            this.TxtAcctItem = new RALNOBEX.Controls.TextSearch();
            this.LblAcctItem = new RALNOBEX.Controls.LabelControl();
            this.TxtEndDate = new RALNOBEX.Controls.TextDate();
            this.LblEndDate = new RALNOBEX.Controls.LabelControl();
            this.TxtStartDate = new RALNOBEX.Controls.TextDate();
            this.LblStartDate = new RALNOBEX.Controls.LabelControl();
            this.TxtBranchValue = new RALNOBEX.Controls.TextControl();
            this.TxtBranch = new RALNOBEX.Controls.TextSearch();
            this.LblBranch = new RALNOBEX.Controls.LabelControl();
            this.TxtCustomerValue = new RALNOBEX.Controls.TextControl();
            this.TxtCustomer = new RALNOBEX.Controls.TextSearch();
            this.lblCustomer = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TxtBranchValue);
            this.ReportContainer.Panel1.Controls.Add(this.TxtBranch);
            this.ReportContainer.Panel1.Controls.Add(this.LblBranch);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCustomerValue);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.TxtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtAcctItemValue);
            this.ReportContainer.Panel1.Controls.Add(this.TxtAcctItem);
            this.ReportContainer.Panel1.Controls.Add(this.LblAcctItem);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Gulim", 8.25F);
            // 
            // TxtAcctItemValue
            // 
            this.TxtAcctItemValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAcctItemValue.BackColor = System.Drawing.SystemColors.Control;
            this.TxtAcctItemValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtAcctItemValue.CheckTextSearched = false;
            this.TxtAcctItemValue.Enabled = false;
            this.TxtAcctItemValue.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtAcctItemValue.ForeColor = System.Drawing.Color.Blue;
            this.TxtAcctItemValue.Location = new System.Drawing.Point(229, 78);
            this.TxtAcctItemValue.Name = "TxtAcctItemValue";
            this.TxtAcctItemValue.OldValue = null;
            this.TxtAcctItemValue.Size = new System.Drawing.Size(458, 13);
            this.TxtAcctItemValue.TabIndex = 5;
            this.TxtAcctItemValue.UserTextLength = EZInstance.TextControlLength.None;
            this.TxtAcctItemValue.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TxtAcctItemValue.Value = resources.GetObject("TxtAcctItemValue.Value");
            // 
            // TxtAcctItem
            // 
            this.TxtAcctItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtAcctItem.CheckTextSearched = false;
            this.TxtAcctItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtAcctItem.EmptyIsValid = true;
            this.TxtAcctItem.FieldDisplay = "AcctItemCode";
            this.TxtAcctItem.FieldName = "";
            this.TxtAcctItem.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtAcctItem.FoundIsValid = true;
            this.TxtAcctItem.Location = new System.Drawing.Point(123, 74);
            this.TxtAcctItem.MaxLength = 32;
            this.TxtAcctItem.Name = "TxtAcctItem";
            this.TxtAcctItem.OldValue = null;
            this.TxtAcctItem.Size = new System.Drawing.Size(100, 20);
            this.TxtAcctItem.TabIndex = 4;
            this.TxtAcctItem.TableName = "DA_AcctItem";
            this.TxtAcctItem.TextDisplay = this.TxtAcctItemValue;
            this.TxtAcctItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtAcctItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtAcctItem.Value = resources.GetObject("TxtAcctItem.Value");
            // 
            // LblAcctItem
            // 
            this.LblAcctItem.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.LblAcctItem.Location = new System.Drawing.Point(12, 70);
            this.LblAcctItem.Name = "LblAcctItem";
            this.LblAcctItem.Size = new System.Drawing.Size(100, 28);
            this.LblAcctItem.TabIndex = 87;
            this.LblAcctItem.Text = "자재품목";
            this.LblAcctItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblAcctItem.TextStringID = 332;
            // 
            // TxtEndDate
            // 
            this.TxtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtEndDate.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtEndDate.Location = new System.Drawing.Point(351, 106);
            this.TxtEndDate.Mask = "0000.00.00";
            this.TxtEndDate.Name = "TxtEndDate";
            this.TxtEndDate.OldValue = null;
            this.TxtEndDate.Size = new System.Drawing.Size(100, 20);
            this.TxtEndDate.TabIndex = 7;
            this.TxtEndDate.Value = resources.GetObject("TxtEndDate.Value");
            // 
            // LblEndDate
            // 
            this.LblEndDate.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.LblEndDate.Location = new System.Drawing.Point(245, 102);
            this.LblEndDate.Name = "LblEndDate";
            this.LblEndDate.Size = new System.Drawing.Size(100, 28);
            this.LblEndDate.TabIndex = 97;
            this.LblEndDate.Text = "종료일자";
            this.LblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblEndDate.TextStringID = 272;
            // 
            // TxtStartDate
            // 
            this.TxtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtStartDate.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtStartDate.Location = new System.Drawing.Point(123, 106);
            this.TxtStartDate.Mask = "0000.00.00";
            this.TxtStartDate.Name = "TxtStartDate";
            this.TxtStartDate.OldValue = null;
            this.TxtStartDate.Size = new System.Drawing.Size(100, 20);
            this.TxtStartDate.TabIndex = 6;
            this.TxtStartDate.Value = resources.GetObject("TxtStartDate.Value");
            // 
            // LblStartDate
            // 
            this.LblStartDate.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.LblStartDate.Location = new System.Drawing.Point(12, 102);
            this.LblStartDate.Name = "LblStartDate";
            this.LblStartDate.Size = new System.Drawing.Size(100, 28);
            this.LblStartDate.TabIndex = 98;
            this.LblStartDate.Text = "시작일자";
            this.LblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblStartDate.TextStringID = 273;
            // 
            // TxtBranchValue
            // 
            this.TxtBranchValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBranchValue.BackColor = System.Drawing.SystemColors.Control;
            this.TxtBranchValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtBranchValue.CheckTextSearched = false;
            this.TxtBranchValue.Enabled = false;
            this.TxtBranchValue.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtBranchValue.ForeColor = System.Drawing.Color.Blue;
            this.TxtBranchValue.Location = new System.Drawing.Point(229, 14);
            this.TxtBranchValue.Name = "TxtBranchValue";
            this.TxtBranchValue.OldValue = null;
            this.TxtBranchValue.Size = new System.Drawing.Size(458, 13);
            this.TxtBranchValue.TabIndex = 1;
            this.TxtBranchValue.UserTextLength = EZInstance.TextControlLength.None;
            this.TxtBranchValue.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TxtBranchValue.Value = resources.GetObject("TxtBranchValue.Value");
            // 
            // TxtBranch
            // 
            this.TxtBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBranch.CheckTextSearched = false;
            this.TxtBranch.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtBranch.EmptyIsValid = true;
            this.TxtBranch.FieldDisplay = "BranchCode";
            this.TxtBranch.FieldName = "";
            this.TxtBranch.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtBranch.FoundIsValid = true;
            this.TxtBranch.Location = new System.Drawing.Point(123, 10);
            this.TxtBranch.MaxLength = 32;
            this.TxtBranch.Name = "TxtBranch";
            this.TxtBranch.OldValue = null;
            this.TxtBranch.Size = new System.Drawing.Size(100, 20);
            this.TxtBranch.TabIndex = 0;
            this.TxtBranch.TableName = "DA_Branch";
            this.TxtBranch.TextDisplay = this.TxtBranchValue;
            this.TxtBranch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtBranch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtBranch.Value = resources.GetObject("TxtBranch.Value");
            // 
            // LblBranch
            // 
            this.LblBranch.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.LblBranch.Location = new System.Drawing.Point(12, 6);
            this.LblBranch.Name = "LblBranch";
            this.LblBranch.Size = new System.Drawing.Size(100, 28);
            this.LblBranch.TabIndex = 108;
            this.LblBranch.Text = "사업장";
            this.LblBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBranch.TextStringID = 425;
            // 
            // LblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.lblCustomer.Location = new System.Drawing.Point(12, 38);
            this.lblCustomer.Name = "LblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(100, 28);
            this.lblCustomer.TabIndex = 105;
            this.lblCustomer.Text = "고객사명";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomer.TextStringID = 1045;
            // 
            // TxtCustomerValue
            // 
            this.TxtCustomerValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCustomerValue.BackColor = System.Drawing.SystemColors.Control;
            this.TxtCustomerValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtCustomerValue.CheckTextSearched = false;
            this.TxtCustomerValue.Enabled = false;
            this.TxtCustomerValue.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtCustomerValue.ForeColor = System.Drawing.Color.Blue;
            this.TxtCustomerValue.Location = new System.Drawing.Point(229, 46);
            this.TxtCustomerValue.Name = "TxtCustomerValue";
            this.TxtCustomerValue.OldValue = null;
            this.TxtCustomerValue.Size = new System.Drawing.Size(458, 13);
            this.TxtCustomerValue.TabIndex = 3;
            this.TxtCustomerValue.UserTextLength = EZInstance.TextControlLength.None;
            this.TxtCustomerValue.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TxtCustomerValue.Value = resources.GetObject("TxtCustomerValue.Value");
            // 
            // TxtCustomer
            // 
            this.TxtCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCustomer.CheckTextSearched = false;
            this.TxtCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtCustomer.EmptyIsValid = true;
            this.TxtCustomer.FieldDisplay = "AcctNameLocal";
            this.TxtCustomer.FieldName = "";
            this.TxtCustomer.Font = new System.Drawing.Font("Gulim", 8.25F);
            this.TxtCustomer.FoundIsValid = true;
            this.TxtCustomer.Location = new System.Drawing.Point(123, 42);
            this.TxtCustomer.MaxLength = 32;
            this.TxtCustomer.Name = "TxtCustomer";
            this.TxtCustomer.OldValue = null;
            this.TxtCustomer.Size = new System.Drawing.Size(100, 20);
            this.TxtCustomer.TabIndex = 2;
            this.TxtCustomer.TableName = "DA_Customer";
            this.TxtCustomer.TextDisplay = this.TxtCustomerValue;
            this.TxtCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtCustomer.Value = resources.GetObject("TxtCustomer.Value");
            // 
            // FormVCD03NBViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVCD03NBViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The *Value controls only display lookup text. The TextSearch controls hold the codes
        /// that are passed to the query.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtAcctItemValue;
        private RALNOBEX.Controls.TextSearch TxtAcctItem;
        private RALNOBEX.Controls.LabelControl LblAcctItem;
        private RALNOBEX.Controls.TextDate TxtEndDate;
        private RALNOBEX.Controls.LabelControl LblEndDate;
        private RALNOBEX.Controls.TextDate TxtStartDate;
        private RALNOBEX.Controls.LabelControl LblStartDate;
        private RALNOBEX.Controls.TextControl TxtBranchValue;
        private RALNOBEX.Controls.TextSearch TxtBranch;
        private RALNOBEX.Controls.LabelControl LblBranch;
        private RALNOBEX.Controls.TextControl TxtCustomerValue;
        private RALNOBEX.Controls.TextSearch TxtCustomer;
        private RALNOBEX.Controls.LabelControl lblCustomer;
    }
}
