/*
 * Runs a report over a date range with three optional search codes, loads the rows from
 * ReportDataAccess.VCD01NB_Get and hands labelled filter captions to the report. The form
 * overrides hooks of FormReportViewer. OnGenerateColumns defines the column headers and number
 * formats. OnMakeReport saves the dates back to EZInstance, builds DateTimeString and fills
 * LocalTable. OnSendParameters reads that DateTimeString and the search boxes into StimulReport,
 * and OnShowDetail opens a FormVCT01NBViewer for the selected row. The date boxes start from
 * EZInstance's working dates and write back to them, so the range is shared through EZInstance.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for FormVCD01NBViewer.
    /// </summary>
    public class FormVCD01NBViewer : FormReportViewer
    {
        #region Declare controls

        private IContainer components;

        private TextControl tctMyCustomer;
        /// <summary>
        /// Searches table VCB01 showing VAT_CODE and echoes into tctMyCustomer; its Value is the
        /// last data filter and feeds the "Item" report parameter.
        /// </summary>
        private TextSearch tsrOurCustomer;
        private LabelControl lblOurCustomer;
        private TextDate tdtEndDateTime;
        private LabelControl lblEndDateTime;
        private TextDate tdtStartDateTime;
        private LabelControl lblStartDateTime;
        private TextControl tctMyItem;
        /// <summary>
        /// Searches table VCB02 showing ITEM_CODE and echoes into tctMyItem; its Value filters the
        /// data, is passed to the detail form and feeds the "Bill" parameter.
        /// </summary>
        private TextSearch tsrOurItem;
        private LabelControl lblOurItem;
        private TextControl tctMyBill;
        /// <summary>
        /// Searches table VCB13 showing VAT_NM and echoes into tctMyBill; its Value filters the
        /// data and feeds the "Customer" parameter.
        /// </summary>
        private TextSearch tsrOurBill;
        private LabelControl lblOurBill;

        #endregion

        #region Public constructor

        /// <summary>
        /// Create a new instanse for this class.
        /// </summary>
        public FormVCD01NBViewer()
        {      
            // Must run before the next lines, because the date controls are created inside it and
            // would still be null here.
            this.InitializeComponent();

            // Init controls.
            tdtStartDateTime.Value = EZInstance.StartWorkingDate;
            // Seeds the range from EZInstance, which OnMakeReport overwrites with the user's
            // choice.
            tdtEndDateTime.Value = EZInstance.EndWorkingDate;
        }

        #endregion

        #region Public dispose method

        /// <summary>
        /// Dispose controls on the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Clearing DynamicLanguageColumns first keeps repeated calls from stacking duplicate
        /// entries. Each LocalColNames row holds a column name, a header joined from two or three
        /// text strings with "-", a string flag and a numeric format or null.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Add language columns for view.
            this.DynamicLanguageColumns.Clear();
            // VAT_CODE is tied to the local language and VAT_CODE2 to the foreign one.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "VAT_CODE"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "VAT_CODE2"));

            // Enter language columns.
            this.LocalColNames = new Object[][]
            {
                new Object[]{ "VAT_CODE", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true), "2", null },
                new Object[]{ "VAT_CODE", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(622, true), "3", null },
                new Object[]{ "VAT_CODE2", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, false) + "-" + EZInstance.GetTextString(623, true), "3", null },
                new Object[]{ "ITEM_CODE", EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(334, true), "2", null },
                new Object[]{ "SALDO_QUANTITY", EZInstance.GetTextString(1406, false) + "-" + EZInstance.GetTextString(335, true), "1", EZInstance.TextNumericFormat.Quantity },
                new Object[]{ "SALDO_PRICE", EZInstance.GetTextString(1406, false) + "-" + EZInstance.GetTextString(336, true), "1", EZInstance.TextNumericFormat.LocalPrice },
                new Object[]{ "SALDO_AMOUNT", EZInstance.GetTextString(1406, false) + "-" + EZInstance.GetTextString(337, true), "1", EZInstance.TextNumericFormat.LocalAmount },
                new Object[]{ "ORG_QUANTITY", EZInstance.GetTextString(412, false) + "-" + EZInstance.GetTextString(335, true), "1", EZInstance.TextNumericFormat.Quantity },
                new Object[]{ "ORG_PRICE", EZInstance.GetTextString(412, false) + "-" + EZInstance.GetTextString(336, true), "1", EZInstance.TextNumericFormat.LocalPrice },
                new Object[]{ "ORG_AMOUNT", EZInstance.GetTextString(412, false) + "-" + EZInstance.GetTextString(337, true), "1", EZInstance.TextNumericFormat.LocalAmount },
                new Object[]{ "CAL_QUANTITY", EZInstance.GetTextString(1901, false) + "-" + EZInstance.GetTextString(335, true), "1", EZInstance.TextNumericFormat.Quantity },
                new Object[]{ "CAL_PRICE", EZInstance.GetTextString(1901, false) + "-" + EZInstance.GetTextString(336, true), "1", EZInstance.TextNumericFormat.LocalPrice },
                new Object[]{ "CAL_AMOUNT", EZInstance.GetTextString(1901, false) + "-" + EZInstance.GetTextString(337, true), "1", EZInstance.TextNumericFormat.LocalAmount },
                new Object[]{ "RES_QUANTITY", EZInstance.GetTextString(1412, false) + "-" + EZInstance.GetTextString(335, true), "1", EZInstance.TextNumericFormat.Quantity },
                new Object[]{ "RES_PRICE", EZInstance.GetTextString(1412, false) + "-" + EZInstance.GetTextString(336, true), "1", EZInstance.TextNumericFormat.LocalPrice },
                new Object[]{ "RES_AMOUNT", EZInstance.GetTextString(1412, false) + "-" + EZInstance.GetTextString(337, true), "1", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Return back.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Stores the dates before querying, so forms opened later start from the same range.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Set Working Date.
            EZInstance.StartWorkingDate = (DateTime)tdtStartDateTime.Value;
            // Unboxing casts: a Value that is null or not a DateTime throws here before any data
            // is fetched.
            EZInstance.EndWorkingDate = (DateTime)tdtEndDateTime.Value;

            // Make Date Time String.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format(EZInstance.DateMask, tdtStartDateTime.Value) + ": " +
                                  EZInstance.GetReportString(1322) + ": " + String.Format(EZInstance.DateMask, tdtEndDateTime.Value);

            // Get data for this view.
            ReportDataAccess tReportDataAccess = new ReportDataAccess();
            // Search values go through as raw objects; the boxes set EmptyIsValid, so a blank code
            // can reach this call.
            this.LocalTable = tReportDataAccess.VCD01NB_Get(
                EZInstance.Subsidiaries,
                tdtStartDateTime.Value,
                tdtEndDateTime.Value,
                tsrOurItem.Value,
                tsrOurBill.Value,
                tsrOurCustomer.Value,
                EZInstance.DefLanguage);

            // Return back.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Gets the DataRow behind the current grid row through its DataRowView binding.
            DataRow tRow = ((DataRowView)(this.DataGridBrowser.CurrentRow.DataBoundItem)).Row;
            // The VAT_CODE value is what goes to the detail form in the item-code argument.
            Object tItemCode = tRow["VAT_CODE"];
            Object tCustCode = tRow["CUST_CD"];

            // Check empty string.
            if (String.IsNullOrEmpty(tItemCode.ToString()) || tCustCode.ToString() == "2")
            {
                return;
            }

            // Show form.
            FormVCT01NBViewer tFormVCT01NBViewer = new FormVCT01NBViewer(
                tdtStartDateTime.Value,
                tdtEndDateTime.Value,
                tsrOurItem.Value,
                tItemCode,
                this.CurrencyIndex
                );
            // Title and report title share string id 1414, and the layout file is "RANK".
            tFormVCT01NBViewer.TitleText = EZInstance.GetTextString(1414);
            tFormVCT01NBViewer.ReportTitle = EZInstance.GetReportString(1414);
            tFormVCT01NBViewer.ReportFile = "RANK";
            // Show is modeless, so several detail windows can be open at once.
            tFormVCT01NBViewer.Show();
        }

        /// <summary>
        /// Every parameter is written on each call, so a cleared filter replaces the text left by
        /// the previous run.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Send dateTimeString.
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // Send Customer parameter.
            if (!String.IsNullOrEmpty(tsrOurBill.Value.ToString()))
            {
                // Caption is label 426, the merged display text and the code in brackets. For
                // example, code "A1" gives "<label>: <merged>  (A1)".
                this.StimulReport["Customer"] =
                    EZInstance.GetReportString(426) + ": " +
                    EZInstance.MergeReportString(tctMyBill.Value, tsrOurBill.GetFieldData("CUST_NM")) + "  " +
                    "(" + tsrOurBill.Value + ")";
            }
            else
            {
                // An empty string keeps the report from showing a stale customer caption.
                this.StimulReport["Customer"] = String.Empty;
            }

            // Send Item parameter.
            if (!String.IsNullOrEmpty(tsrOurCustomer.Value.ToString()))
            {
                // Built from tsrOurCustomer with label 340 and its VAT_CODE2 field, in the same
                // "label: text  (code)" shape.
                this.StimulReport["Item"] =
                    EZInstance.GetReportString(340) + ": " +
                    EZInstance.MergeReportString(tctMyCustomer.Value, tsrOurCustomer.GetFieldData("VAT_CODE2")) + "  " +
                    "(" + tsrOurCustomer.Value + ")";
            }
            else
            {
                this.StimulReport["Item"] = String.Empty;
            }

            // Send Bill parameter.
            if (!String.IsNullOrEmpty(tsrOurItem.Value.ToString()))
            {
                // Built from tsrOurItem with label 365 and its VAT_NM field.
                this.StimulReport["Bill"] =
                    EZInstance.GetReportString(365) + ": " +
                    EZInstance.MergeReportString(tctMyItem.Value, tsrOurItem.GetFieldData("VAT_NM")) + "  " +
                    "(" + tsrOurItem.Value + ")";
            }
            else
            {
                this.StimulReport["Bill"] = String.Empty;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Layout is suspended on the panel, the container and the form while the controls are
        /// added, then resumed in reverse order. Each TextSearch is linked by TextDisplay to a
        /// disabled blue TextControl to its right. Labels carry TextStringID values for their
        /// captions. A bold DynamicFontColorClass with a condition string is added to
        /// DynamicFontColors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD01NBViewer));
            PublicClass.DynamicFontColorClass tDynaFont = new PublicClass.DynamicFontColorClass();
            this.tctMyCustomer = new RALNOBEX.Controls.TextControl();
            this.tsrOurCustomer = new RALNOBEX.Controls.TextSearch();
            this.lblOurCustomer = new RALNOBEX.Controls.LabelControl();
            this.tdtEndDateTime = new RALNOBEX.Controls.TextDate();
            this.lblEndDateTime = new RALNOBEX.Controls.LabelControl();
            this.tdtStartDateTime = new RALNOBEX.Controls.TextDate();
            this.lblStartDateTime = new RALNOBEX.Controls.LabelControl();
            this.tctMyItem = new RALNOBEX.Controls.TextControl();
            this.tsrOurItem = new RALNOBEX.Controls.TextSearch();
            this.lblOurItem = new RALNOBEX.Controls.LabelControl();
            this.tctMyBill = new RALNOBEX.Controls.TextControl();
            this.tsrOurBill = new RALNOBEX.Controls.TextSearch();
            this.lblOurBill = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tctMyItem);
            this.ReportContainer.Panel1.Controls.Add(this.tsrOurItem);
            this.ReportContainer.Panel1.Controls.Add(this.lblOurItem);
            this.ReportContainer.Panel1.Controls.Add(this.tctMyBill);
            this.ReportContainer.Panel1.Controls.Add(this.tsrOurBill);
            this.ReportContainer.Panel1.Controls.Add(this.lblOurBill);
            this.ReportContainer.Panel1.Controls.Add(this.tdtEndDateTime);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDateTime);
            this.ReportContainer.Panel1.Controls.Add(this.tdtStartDateTime);
            this.ReportContainer.Panel1.Controls.Add(this.lblStartDateTime);
            this.ReportContainer.Panel1.Controls.Add(this.tctMyCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.tsrOurCustomer);
            this.ReportContainer.Panel1.Controls.Add(this.lblOurCustomer);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 136;
            // 
            // tctMyCustomer
            // 
            this.tctMyCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctMyCustomer.BackColor = System.Drawing.SystemColors.Control;
            this.tctMyCustomer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctMyCustomer.CheckTextSearched = false;
            this.tctMyCustomer.DisabledForeColor = System.Drawing.Color.Blue;
            this.tctMyCustomer.Enabled = false;
            this.tctMyCustomer.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tctMyCustomer.ForeColor = System.Drawing.Color.Blue;
            this.tctMyCustomer.Location = new System.Drawing.Point(229, 78);
            this.tctMyCustomer.Name = "tctMyCustomer";
            this.tctMyCustomer.OldValue = null;
            this.tctMyCustomer.Size = new System.Drawing.Size(458, 13);
            this.tctMyCustomer.TabIndex = 5;
            this.tctMyCustomer.Value = ((object)(resources.GetObject("tctMyCustomer.Value")));
            // 
            // tsrOurCustomer
            // 
            this.tsrOurCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrOurCustomer.CheckTextSearched = false;
            this.tsrOurCustomer.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrOurCustomer.EmptyIsValid = true;
            this.tsrOurCustomer.FieldDisplay = "VAT_CODE";
            this.tsrOurCustomer.FieldName = string.Empty;
            this.tsrOurCustomer.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tsrOurCustomer.FoundIsValid = true;
            this.tsrOurCustomer.Location = new System.Drawing.Point(123, 74);
            this.tsrOurCustomer.MaxLength = 32;
            this.tsrOurCustomer.Name = "tsrOurCustomer";
            this.tsrOurCustomer.OldValue = null;
            this.tsrOurCustomer.Size = new System.Drawing.Size(100, 20);
            this.tsrOurCustomer.TabIndex = 4;
            this.tsrOurCustomer.TableName = "VCB01";
            this.tsrOurCustomer.TextDisplay = this.tctMyCustomer;
            this.tsrOurCustomer.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsrOurCustomer.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsrOurCustomer.Value = ((object)(resources.GetObject("tsrOurCustomer.Value")));
            // 
            // lblOurCustomer
            // 
            this.lblOurCustomer.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.lblOurCustomer.Location = new System.Drawing.Point(12, 70);
            this.lblOurCustomer.Name = "lblOurCustomer";
            this.lblOurCustomer.Size = new System.Drawing.Size(100, 28);
            this.lblOurCustomer.TabIndex = 87;
            this.lblOurCustomer.Text = "(MB) Customer";
            this.lblOurCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOurCustomer.TextStringID = 332;
            // 
            // tdtEndDateTime
            // 
            this.tdtEndDateTime.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdtEndDateTime.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tdtEndDateTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdtEndDateTime.Location = new System.Drawing.Point(351, 106);
            this.tdtEndDateTime.Mask = "00/00/0000";
            this.tdtEndDateTime.Name = "tdtEndDateTime";
            this.tdtEndDateTime.OldValue = null;
            this.tdtEndDateTime.Size = new System.Drawing.Size(100, 20);
            this.tdtEndDateTime.TabIndex = 7;
            this.tdtEndDateTime.Value = ((object)(resources.GetObject("tdtEndDateTime.Value")));
            // 
            // lblEndDateTime
            // 
            this.lblEndDateTime.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.lblEndDateTime.Location = new System.Drawing.Point(245, 102);
            this.lblEndDateTime.Name = "lblEndDateTime";
            this.lblEndDateTime.Size = new System.Drawing.Size(100, 28);
            this.lblEndDateTime.TabIndex = 97;
            this.lblEndDateTime.Text = "(MB) To date";
            this.lblEndDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDateTime.TextStringID = 272;
            // 
            // tdtStartDateTime
            // 
            this.tdtStartDateTime.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdtStartDateTime.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tdtStartDateTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdtStartDateTime.Location = new System.Drawing.Point(123, 106);
            this.tdtStartDateTime.Mask = "00/00/0000";
            this.tdtStartDateTime.Name = "tdtStartDateTime";
            this.tdtStartDateTime.OldValue = null;
            this.tdtStartDateTime.Size = new System.Drawing.Size(100, 20);
            this.tdtStartDateTime.TabIndex = 6;
            this.tdtStartDateTime.Value = ((object)(resources.GetObject("tdtStartDateTime.Value")));
            // 
            // lblStartDateTime
            // 
            this.lblStartDateTime.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.lblStartDateTime.Location = new System.Drawing.Point(12, 102);
            this.lblStartDateTime.Name = "lblStartDateTime";
            this.lblStartDateTime.Size = new System.Drawing.Size(100, 28);
            this.lblStartDateTime.TabIndex = 98;
            this.lblStartDateTime.Text = "(MB) From date";
            this.lblStartDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStartDateTime.TextStringID = 273;
            // 
            // tctMyItem
            // 
            this.tctMyItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctMyItem.BackColor = System.Drawing.SystemColors.Control;
            this.tctMyItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctMyItem.CheckTextSearched = false;
            this.tctMyItem.DisabledForeColor = System.Drawing.Color.Blue;
            this.tctMyItem.Enabled = false;
            this.tctMyItem.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tctMyItem.ForeColor = System.Drawing.Color.Blue;
            this.tctMyItem.Location = new System.Drawing.Point(229, 14);
            this.tctMyItem.Name = "tctMyItem";
            this.tctMyItem.OldValue = null;
            this.tctMyItem.Size = new System.Drawing.Size(458, 13);
            this.tctMyItem.TabIndex = 1;
            this.tctMyItem.Value = ((object)(resources.GetObject("tctMyItem.Value")));
            // 
            // tsrOurItem
            // 
            this.tsrOurItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrOurItem.CheckTextSearched = false;
            this.tsrOurItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrOurItem.EmptyIsValid = true;
            this.tsrOurItem.FieldDisplay = "ITEM_CODE";
            this.tsrOurItem.FieldName = string.Empty;
            this.tsrOurItem.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tsrOurItem.FoundIsValid = true;
            this.tsrOurItem.Location = new System.Drawing.Point(123, 10);
            this.tsrOurItem.MaxLength = 32;
            this.tsrOurItem.Name = "tsrOurItem";
            this.tsrOurItem.OldValue = null;
            this.tsrOurItem.Size = new System.Drawing.Size(100, 20);
            this.tsrOurItem.TabIndex = 0;
            this.tsrOurItem.TableName = "VCB02";
            this.tsrOurItem.TextDisplay = this.tctMyItem;
            this.tsrOurItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsrOurItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsrOurItem.Value = ((object)(resources.GetObject("tsrOurItem.Value")));
            // 
            // lblOurItem
            // 
            this.lblOurItem.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.lblOurItem.Location = new System.Drawing.Point(12, 6);
            this.lblOurItem.Name = "lblOurItem";
            this.lblOurItem.Size = new System.Drawing.Size(100, 28);
            this.lblOurItem.TabIndex = 108;
            this.lblOurItem.Text = "(MB) My bill";
            this.lblOurItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOurItem.TextStringID = 425;
            // 
            // tctMyBill
            // 
            this.tctMyBill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctMyBill.BackColor = System.Drawing.SystemColors.Control;
            this.tctMyBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctMyBill.CheckTextSearched = false;
            this.tctMyBill.DisabledForeColor = System.Drawing.Color.Blue;
            this.tctMyBill.Enabled = false;
            this.tctMyBill.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tctMyBill.ForeColor = System.Drawing.Color.Blue;
            this.tctMyBill.Location = new System.Drawing.Point(229, 46);
            this.tctMyBill.Name = "tctMyBill";
            this.tctMyBill.OldValue = null;
            this.tctMyBill.Size = new System.Drawing.Size(458, 13);
            this.tctMyBill.TabIndex = 3;
            this.tctMyBill.Value = ((object)(resources.GetObject("tctMyBill.Value")));
            // 
            // tsrOurBill
            // 
            this.tsrOurBill.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsrOurBill.CheckTextSearched = false;
            this.tsrOurBill.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsrOurBill.EmptyIsValid = true;
            this.tsrOurBill.FieldDisplay = "VAT_NM";
            this.tsrOurBill.FieldName = string.Empty;
            this.tsrOurBill.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.tsrOurBill.FoundIsValid = true;
            this.tsrOurBill.Location = new System.Drawing.Point(123, 42);
            this.tsrOurBill.MaxLength = 32;
            this.tsrOurBill.Name = "tsrOurBill";
            this.tsrOurBill.OldValue = null;
            this.tsrOurBill.Size = new System.Drawing.Size(100, 20);
            this.tsrOurBill.TabIndex = 2;
            this.tsrOurBill.TableName = "VCB13";
            this.tsrOurBill.TextDisplay = this.tctMyBill;
            this.tsrOurBill.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsrOurBill.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsrOurBill.Value = ((object)(resources.GetObject("tsrOurBill.Value")));
            // 
            // lblOurBill
            // 
            this.lblOurBill.Font = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F);
            this.lblOurBill.Location = new System.Drawing.Point(12, 38);
            this.lblOurBill.Name = "lblOurBill";
            this.lblOurBill.Size = new System.Drawing.Size(100, 28);
            this.lblOurBill.TabIndex = 105;
            this.lblOurBill.Text = "(MB) My Customer";
            this.lblOurBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOurBill.TextStringID = 426;
            // 
            // FormVCD01NBViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            tDynaFont.DynamicBackColor = System.Drawing.Color.White;
            tDynaFont.DynamicFontColor = System.Drawing.Color.Black;
            tDynaFont.DynamicFontColorCondition = "'<total>'.Contains(\'%total%\')";
            tDynaFont.DynamicFontStyle = new System.Drawing.Font(EZDefault.DefaultFontFamily, 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(tDynaFont);
            this.Name = "FormVCD01NBForm";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
