/*
 * Shows an item report filtered by item description, specification, item code and a date range.
 * The constructor fills the date boxes from the shared working dates. OnGenerateColumns defines
 * the grid columns, and OnMakeReport checks the dates and loads LocalTable through
 * ReportDataAccess. OnMakeReport also builds DateTimeString, which OnSendParameters later copies
 * into the report, so a report has to be made before its parameters carry the current range.
 * OnShowDetail opens a FormWCT01Viewer for the selected row.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.ReportForms
{
    public class FormWCD01Viewer : FormReportViewer
    {
        #region Private Parts

        #region Designer generated code

        private RALNOBEX.Controls.TextControl _ItemCodeDisplay;
        private RALNOBEX.Controls.TextSearch _ItemCode;
        private RALNOBEX.Controls.LabelControl LabelControl1;
        private RALNOBEX.Controls.TextDate _FilterDateTo;
        private RALNOBEX.Controls.LabelControl LabelControl3;
        private RALNOBEX.Controls.TextDate _FilterDateFrom;
        private RALNOBEX.Controls.LabelControl LabelControl2;
        private RALNOBEX.Controls.TextControl _ItemDescriptionDisplay;
        private RALNOBEX.Controls.TextSearch _ItemDescription;
        private RALNOBEX.Controls.LabelControl LabelControl7;
        private RALNOBEX.Controls.TextControl _ItemSpecificationDisplay;
        private RALNOBEX.Controls.TextSearch _ItemSpecification;
        private RALNOBEX.Controls.LabelControl LabelControl6;

        /// <summary>
        /// Each TextSearch box looks up table EZ_ITEM and writes its result into the disabled,
        /// borderless blue box named by TextDisplay. The one DynamicFontColors entry draws bold
        /// black on white for any row whose ItemDescription equals the literal in its condition.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD01Viewer));
            var dynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            var ReportContainerPanel1 = this.ReportContainer.Panel1;
            this._ItemCodeDisplay = new RALNOBEX.Controls.TextControl();
            this._ItemCode = new RALNOBEX.Controls.TextSearch();
            this.LabelControl1 = new RALNOBEX.Controls.LabelControl();
            this._FilterDateTo = new RALNOBEX.Controls.TextDate();
            this.LabelControl3 = new RALNOBEX.Controls.LabelControl();
            this._FilterDateFrom = new RALNOBEX.Controls.TextDate();
            this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
            this._ItemDescriptionDisplay = new RALNOBEX.Controls.TextControl();
            this._ItemDescription = new RALNOBEX.Controls.TextSearch();
            this.LabelControl7 = new RALNOBEX.Controls.LabelControl();
            this.LabelControl6 = new RALNOBEX.Controls.LabelControl();
            this._ItemSpecificationDisplay = new RALNOBEX.Controls.TextControl();
            this._ItemSpecification = new RALNOBEX.Controls.TextSearch();
            ReportContainerPanel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainerPanel1.Controls.Add(this._ItemDescriptionDisplay);
            ReportContainerPanel1.Controls.Add(this._ItemDescription);
            ReportContainerPanel1.Controls.Add(this.LabelControl7);
            ReportContainerPanel1.Controls.Add(this._ItemSpecificationDisplay);
            ReportContainerPanel1.Controls.Add(this._ItemSpecification);
            ReportContainerPanel1.Controls.Add(this.LabelControl6);
            ReportContainerPanel1.Controls.Add(this._FilterDateTo);
            ReportContainerPanel1.Controls.Add(this.LabelControl3);
            ReportContainerPanel1.Controls.Add(this._FilterDateFrom);
            ReportContainerPanel1.Controls.Add(this.LabelControl2);
            ReportContainerPanel1.Controls.Add(this._ItemCodeDisplay);
            ReportContainerPanel1.Controls.Add(this._ItemCode);
            ReportContainerPanel1.Controls.Add(this.LabelControl1);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 136;
            // 
            // _ItemCodeDisplay
            // 
            this._ItemCodeDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ItemCodeDisplay.BackColor = System.Drawing.SystemColors.Control;
            this._ItemCodeDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ItemCodeDisplay.CheckTextSearched = false;
            this._ItemCodeDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this._ItemCodeDisplay.Enabled = false;
            this._ItemCodeDisplay.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._ItemCodeDisplay.ForeColor = System.Drawing.Color.Blue;
            this._ItemCodeDisplay.Location = new System.Drawing.Point(229, 78);
            this._ItemCodeDisplay.Name = "_ItemCodeDisplay";
            this._ItemCodeDisplay.OldValue = null;
            this._ItemCodeDisplay.Size = new System.Drawing.Size(670, 13);
            this._ItemCodeDisplay.TabIndex = 5;
            this._ItemCodeDisplay.Value = resources.GetObject("_ItemCodeDisplay.Value");
            // 
            // _ItemCode
            // 
            this._ItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._ItemCode.CheckTextSearched = false;
            this._ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this._ItemCode.EmptyIsValid = true;
            this._ItemCode.FieldDisplay = "ItemDescription";
            this._ItemCode.FieldName = "";
            this._ItemCode.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._ItemCode.FoundIsValid = true;
            this._ItemCode.Location = new System.Drawing.Point(123, 74);
            this._ItemCode.MaxLength = 32;
            this._ItemCode.Name = "_ItemCode";
            this._ItemCode.OldValue = null;
            this._ItemCode.Size = new System.Drawing.Size(100, 20);
            this._ItemCode.TabIndex = 4;
            this._ItemCode.TableName = "EZ_ITEM";
            this._ItemCode.TextDisplay = this._ItemCodeDisplay;
            this._ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this._ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this._ItemCode.Value = resources.GetObject("_ItemCode.Value");
            // 
            // LabelControl1
            // 
            this.LabelControl1.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.LabelControl1.Location = new System.Drawing.Point(12, 70);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(100, 28);
            this.LabelControl1.TabIndex = 87;
            this.LabelControl1.Text = "料件代號";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.TextStringID = 332;
            // 
            // _FilterDateTo
            // 
            this._FilterDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this._FilterDateTo.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._FilterDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._FilterDateTo.Location = new System.Drawing.Point(351, 106);
            this._FilterDateTo.Mask = "0000/00/00";
            this._FilterDateTo.Name = "_FilterDateTo";
            this._FilterDateTo.OldValue = null;
            this._FilterDateTo.Size = new System.Drawing.Size(100, 20);
            this._FilterDateTo.TabIndex = 7;
            this._FilterDateTo.Value = resources.GetObject("_FilterDateTo.Value");
            // 
            // LabelControl3
            // 
            this.LabelControl3.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.LabelControl3.Location = new System.Drawing.Point(245, 102);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(100, 28);
            this.LabelControl3.TabIndex = 97;
            this.LabelControl3.Text = "訖日";
            this.LabelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelControl3.TextStringID = 272;
            // 
            // _FilterDateFrom
            // 
            this._FilterDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this._FilterDateFrom.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._FilterDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._FilterDateFrom.Location = new System.Drawing.Point(123, 106);
            this._FilterDateFrom.Mask = "0000/00/00";
            this._FilterDateFrom.Name = "_FilterDateFrom";
            this._FilterDateFrom.OldValue = null;
            this._FilterDateFrom.Size = new System.Drawing.Size(100, 20);
            this._FilterDateFrom.TabIndex = 6;
            this._FilterDateFrom.Value = resources.GetObject("_FilterDateFrom.Value");
            // 
            // LabelControl2
            // 
            this.LabelControl2.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.LabelControl2.Location = new System.Drawing.Point(12, 102);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(100, 28);
            this.LabelControl2.TabIndex = 98;
            this.LabelControl2.Text = "起　日";
            this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl2.TextStringID = 273;
            // 
            // _ItemDescriptionDisplay
            // 
            this._ItemDescriptionDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ItemDescriptionDisplay.BackColor = System.Drawing.SystemColors.Control;
            this._ItemDescriptionDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ItemDescriptionDisplay.CheckTextSearched = false;
            this._ItemDescriptionDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this._ItemDescriptionDisplay.Enabled = false;
            this._ItemDescriptionDisplay.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._ItemDescriptionDisplay.ForeColor = System.Drawing.Color.Blue;
            this._ItemDescriptionDisplay.Location = new System.Drawing.Point(229, 14);
            this._ItemDescriptionDisplay.Name = "_ItemDescriptionDisplay";
            this._ItemDescriptionDisplay.OldValue = null;
            this._ItemDescriptionDisplay.Size = new System.Drawing.Size(670, 13);
            this._ItemDescriptionDisplay.TabIndex = 1;
            this._ItemDescriptionDisplay.Value = resources.GetObject("_ItemDescriptionDisplay.Value");
            // 
            // _ItemDescription
            // 
            this._ItemDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._ItemDescription.CheckTextSearched = false;
            this._ItemDescription.DisabledForeColor = System.Drawing.Color.Empty;
            this._ItemDescription.EmptyIsValid = true;
            this._ItemDescription.FieldDisplay = "ItemDescription";
            this._ItemDescription.FieldName = "";
            this._ItemDescription.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._ItemDescription.FoundIsValid = true;
            this._ItemDescription.Location = new System.Drawing.Point(123, 10);
            this._ItemDescription.MaxLength = 32;
            this._ItemDescription.Name = "_ItemDescription";
            this._ItemDescription.OldValue = null;
            this._ItemDescription.Size = new System.Drawing.Size(100, 20);
            this._ItemDescription.TabIndex = 0;
            this._ItemDescription.TableName = "EZ_ITEM";
            this._ItemDescription.TextDisplay = this._ItemDescriptionDisplay;
            this._ItemDescription.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this._ItemDescription.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this._ItemDescription.Value = resources.GetObject("_ItemDescription.Value");
            // 
            // LabelControl7
            // 
            this.LabelControl7.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.LabelControl7.Location = new System.Drawing.Point(12, 6);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(100, 28);
            this.LabelControl7.TabIndex = 108;
            this.LabelControl7.Text = "品　名";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.TextStringID = 425;
            // 
            // LabelControl6
            // 
            this.LabelControl6.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this.LabelControl6.Location = new System.Drawing.Point(12, 38);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(100, 28);
            this.LabelControl6.TabIndex = 105;
            this.LabelControl6.Text = "規　格";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.TextStringID = 426;
            // 
            // _ItemSpecificationDisplay
            // 
            this._ItemSpecificationDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._ItemSpecificationDisplay.BackColor = System.Drawing.SystemColors.Control;
            this._ItemSpecificationDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._ItemSpecificationDisplay.CheckTextSearched = false;
            this._ItemSpecificationDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this._ItemSpecificationDisplay.Enabled = false;
            this._ItemSpecificationDisplay.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._ItemSpecificationDisplay.ForeColor = System.Drawing.Color.Blue;
            this._ItemSpecificationDisplay.Location = new System.Drawing.Point(229, 46);
            this._ItemSpecificationDisplay.Name = "_ItemSpecificationDisplay";
            this._ItemSpecificationDisplay.OldValue = null;
            this._ItemSpecificationDisplay.Size = new System.Drawing.Size(670, 13);
            this._ItemSpecificationDisplay.TabIndex = 3;
            this._ItemSpecificationDisplay.Value = resources.GetObject("_ItemSpecificationDisplay.Value");
            // 
            // _ItemSpecification
            // 
            this._ItemSpecification.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._ItemSpecification.CheckTextSearched = false;
            this._ItemSpecification.DisabledForeColor = System.Drawing.Color.Empty;
            this._ItemSpecification.EmptyIsValid = true;
            this._ItemSpecification.FieldDisplay = "ItemSpecification";
            this._ItemSpecification.FieldName = "";
            this._ItemSpecification.Font = new System.Drawing.Font("PMingLiU", 8.25F);
            this._ItemSpecification.FoundIsValid = true;
            this._ItemSpecification.Location = new System.Drawing.Point(123, 42);
            this._ItemSpecification.MaxLength = 32;
            this._ItemSpecification.Name = "_ItemSpecification";
            this._ItemSpecification.OldValue = null;
            this._ItemSpecification.Size = new System.Drawing.Size(100, 20);
            this._ItemSpecification.TabIndex = 2;
            this._ItemSpecification.TableName = "EZ_ITEM";
            this._ItemSpecification.TextDisplay = this._ItemSpecificationDisplay;
            this._ItemSpecification.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this._ItemSpecification.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this._ItemSpecification.Value = resources.GetObject("_ItemSpecification.Value");
            // 
            // FormWCD01Viewer
            //             
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "ItemDescription = \'合計\'";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("PMingLiU", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormWCD01Viewer";
            ReportContainerPanel1.ResumeLayout(false);
            ReportContainerPanel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #region Shared Procedure

        #endregion

        #region Constructor

        public FormWCD01Viewer()
        {
            InitializeComponent();

            // These two assignments overwrite the Values loaded from resources in
            // InitializeComponent, so every new viewer opens with the range last stored in
            // EZInstance. OnMakeReport stores each range it accepts back into those same two
            // fields.
            _FilterDateFrom.Value = EZInstance.StartWorkingDate;
            _FilterDateTo.Value = EZInstance.EndWorkingDate;
        }
        
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        #endregion

        #region Private Procedure

        #endregion

        #region Protected Procedure

        /// <summary>
        /// Clearing DynamicLanguageColumns first keeps repeated calls from adding the same pairs
        /// twice. ItemDescription is paired with the local language and ItemSpecification with the
        /// foreign one.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ItemDescription"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ItemSpecification"));

            // Each entry holds a field name, a header made of pipe-separated text strings, a .NET
            // type name and, for the numeric columns only, a format. The first four columns use
            // three header levels: ItemCode, for example, becomes text 340 | text 340 | text 644.
            // The four decimal columns use two levels and all share the Quantity format. Both
            // lists are filled before base.OnGenerateColumns runs.
            LocalColNames = new[]
                           {
                               new object[] {"ItemCode", EZInstance.GetTextString(340, false) + "|" +
                                                     EZInstance.GetTextString(340, false) + "|" + 
                                                     EZInstance.GetTextString(644, true), 
                                                     "System.String"},                               
                               new object[] {"ItemDescription", EZInstance.GetTextString(340, false) + "|" +
                                                     EZInstance.GetTextString(1184, false) + "|" + 
                                                     EZInstance.GetTextString(622, true),                                             
                                                     "System.Object"},                                         
                               new object[] {"ItemSpecification", EZInstance.GetTextString(340, false) + "|" +
                                                     EZInstance.GetTextString(1184, false) + "|" + 
                                                     EZInstance.GetTextString(623, true),     
                                                    "System.Object"},                               
                               new object[] {"Op", EZInstance.GetTextString(340, false) + "|" +
                                                     EZInstance.GetTextString(340, false) + "|" + 
                                                     EZInstance.GetTextString(334, true),     
                                                     "System.String"},
                               new object[] { "Quantity",    EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(1406, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity},
                               new object[] { "Defective",     EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(412, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity},
                               new object[] { "WarehouseExcessLoss",   EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(1901, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity},
                               new object[] { "Price", EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(1412, true), "System.Decimal" ,EZInstance.TextNumericFormat.Quantity},
                           };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Writing the values back to the shared working
            // dates makes the next viewer that reads them at construction open with this range.
            if (!(_FilterDateFrom.Value is DateTime) || !(_FilterDateTo.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)_FilterDateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)_FilterDateTo.Value;
            // The result reads report string 273, the start date as yyyy/MM/dd, report string
            // 1322, then the end date, with single spaces between the parts.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:yyyy/MM/dd}", _FilterDateFrom.Value) + " " +
                EZInstance.GetReportString(1322) + " " + string.Format("{0:yyyy/MM/dd}", _FilterDateTo.Value);

            ReportDataAccess da = new ReportDataAccess();
            
            // The three search boxes pass their raw Value objects, so the data layer receives
            // whatever each box holds, which can be empty. The new table replaces LocalTable
            // before base.OnMakeReport runs.
            LocalTable = da.WCD01_Get(EZInstance.Subsidiaries,
                _FilterDateFrom.Value, _FilterDateTo.Value, _ItemDescription.Value, _ItemSpecification.Value, _ItemCode.Value,
                EZInstance.UserName, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Inside this method, _ItemCode is the local copy of the row's ItemCode and not the
            // search box field. A row whose Op text equals "System.String" opens no detail.
            DataRow DR = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object _ItemCode = DR["ItemCode"];
            object _Op = DR["Op"];
            if( _Op.ToString()== "System.String")
                return;

            // The detail viewer gets the current date range, the description filter, the row's
            // item code and CurrencyIndex. Its report file is WCT01.mrt in the purchase report
            // folder.
            FormWCT01Viewer Viewer = new FormWCT01Viewer(_FilterDateFrom.Value, _FilterDateTo.Value, this._ItemDescription.Value, _ItemCode, CurrencyIndex);
            Viewer.TitleText = EZInstance.GetTextString(1425);
            Viewer.ReportTitle = EZInstance.GetReportString(1425);
            Viewer.ReportFile = PublicClass.PurchaseReportFolderPath + "WCT01.mrt";
            Viewer.Show();
        }

        /// <summary>
        /// Param_DateTimeString takes whatever OnMakeReport last built. Each filter parameter is
        /// set only when its box's Value text is non-empty. Each caption joins a report string, ":
        /// ", the merged display text and looked-up field data, a space, and the typed value.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["Param_DateTimeString"] = DateTimeString;

            if (!string.IsNullOrEmpty(_ItemDescription.Value.ToString()))
                StimulReport["Param_FilterItemCode"] = EZInstance.GetReportString(365) + ": " +
                    EZInstance.MergeReportString(_ItemDescriptionDisplay.Value, _ItemDescription.GetFieldData("ItemCode")) + " " + _ItemDescription.Value + "";

            if (!string.IsNullOrEmpty(_ItemSpecification.Value.ToString()))
                StimulReport["Param_FilterItemSpecification"] = EZInstance.GetReportString(426) + ": " +
                    EZInstance.MergeReportString(_ItemSpecificationDisplay.Value, _ItemSpecification.GetFieldData("ItemSpecification")) + " " + _ItemSpecification.Value + "";

            if (!string.IsNullOrEmpty(_ItemCode.Value.ToString()))
                StimulReport["Param_FilterItemDescription"] = EZInstance.GetReportString(340) + ": " +
                    EZInstance.MergeReportString(_ItemCodeDisplay.Value, _ItemCode.GetFieldData("ItemSpecification")) + " " + _ItemCode.Value + "";
        }

        #endregion
    }
}
