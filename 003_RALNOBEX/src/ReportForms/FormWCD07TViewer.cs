/*
 * Collects a date range, three lookup codes and a one-digit option, fetches rows through
 * ReportDataAccess.WCD07_Get, and presents them through FormReportViewer's grid and report. The
 * form overrides four base hooks. OnGenerateColumns declares the grid columns. OnMakeReport checks
 * the dates, saves them in EZInstance, builds DateTimeString and fills LocalTable.
 * OnSendParameters copies DateTimeString and the filter captions into the report, so its date
 * caption reflects the last successful OnMakeReport, and OnShowDetail opens a FormWCT02TViewer for
 * the selected row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormWCD07TViewer : FormReportViewer
    {
        public FormWCD07TViewer()
        {
            // InitializeComponent must run first because it creates the date boxes; the saved
            // EZInstance dates then replace the resource values it assigned.
            InitializeComponent();

            // Set default value
            this.TextStartWorkingDate.Value = EZInstance.StartWorkingDate;
            this.TextEndWorkingDate.Value   = EZInstance.EndWorkingDate;
        }

        #region Component Designer generated code
        /// <summary>Windows Form Designer generated code.</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD07TViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();

            this.TextSubsidiaryNo      = new RALNOBEX.Controls.TextControl();
            this.TextSubsidiaryCode    = new RALNOBEX.Controls.TextSearch();
            this.LabelSubsidiaryCode   = new RALNOBEX.Controls.LabelControl();
            this.TextEndWorkingDate    = new RALNOBEX.Controls.TextDate();
            this.LabelFinishWorkingDat = new RALNOBEX.Controls.LabelControl();
            this.TextStartWorkingDate  = new RALNOBEX.Controls.TextDate();
            this.LabelStartWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.TextSubsidiaryLongName = new RALNOBEX.Controls.TextControl();
            this.TextWCCCode = new RALNOBEX.Controls.TextSearch();
            this.LabelSubsidiaryCode1 = new RALNOBEX.Controls.LabelControl();
            this.LabelSubsidiaryCode2 = new RALNOBEX.Controls.LabelControl();
            this.TextBankBranchNo = new RALNOBEX.Controls.TextControl();
            this.TextOPSCode = new RALNOBEX.Controls.TextSearch();
            this.LabelBankBranchCode = new RALNOBEX.Controls.LabelControl();
            this.LabelBankBranchCode1 = new RALNOBEX.Controls.LabelControl();
            this.TextBankBranchCode = new RALNOBEX.Controls.TextOption();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelBankBranchCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryNo);
            this.ReportContainer.Panel1.Controls.Add(this.TextBankBranchCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextWCCCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelBankBranchCode1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSubsidiaryCode1);
            this.ReportContainer.Panel1.Controls.Add(this.TextBankBranchNo);
            this.ReportContainer.Panel1.Controls.Add(this.TextOPSCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSubsidiaryCode2);
            this.ReportContainer.Panel1.Controls.Add(this.TextEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelFinishWorkingDat);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryLongName);
            this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelSubsidiaryCode);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 88;
            //
            // TextSubsidiaryLongName
            // 
            this.TextSubsidiaryLongName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSubsidiaryLongName.BackColor = System.Drawing.SystemColors.Control;
            this.TextSubsidiaryLongName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextSubsidiaryLongName.Enabled = false;
            this.TextSubsidiaryLongName.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextSubsidiaryLongName.ForeColor = System.Drawing.Color.Blue;
            this.TextSubsidiaryLongName.Location = new System.Drawing.Point(214, 48);
            this.TextSubsidiaryLongName.Name = "TextSubsidiaryLongName";
            this.TextSubsidiaryLongName.OldValue = null;
            this.TextSubsidiaryLongName.Size = new System.Drawing.Size(458, 13);
            this.TextSubsidiaryLongName.TabIndex = 8;
            this.TextSubsidiaryLongName.Value = ((object)(resources.GetObject("TextSubsidiaryLongName.Value")));
            // 
            // TextSubsidiaryCode
            // 
            this.TextSubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSubsidiaryCode.EmptyIsValid = true;
            this.TextSubsidiaryCode.FieldDisplay = "SubsidiaryCode";
            this.TextSubsidiaryCode.FieldName = "";
            this.TextSubsidiaryCode.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextSubsidiaryCode.FoundIsValid = true;
            this.TextSubsidiaryCode.Location = new System.Drawing.Point(108, 45);
            this.TextSubsidiaryCode.MaxLength = 32;
            this.TextSubsidiaryCode.Name = "TextSubsidiaryCode";
            this.TextSubsidiaryCode.OldValue = null;
            this.TextSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.TextSubsidiaryCode.TabIndex = 7;
            this.TextSubsidiaryCode.TableName = "T_Subsidiary";
            this.TextSubsidiaryCode.TextDisplay = this.TextSubsidiaryLongName;
            this.TextSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextSubsidiaryCode.Value = ((object)(resources.GetObject("TextSubsidiaryCode.Value")));
            // 
            // LabelSubsidiaryCode
            // 
            this.LabelSubsidiaryCode.AutoSize = true;
            this.LabelSubsidiaryCode.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelSubsidiaryCode.Location = new System.Drawing.Point(12, 48);
            this.LabelSubsidiaryCode.Name = "LabelSubsidiaryCode";
            this.LabelSubsidiaryCode.Size = new System.Drawing.Size(52, 14);
            this.LabelSubsidiaryCode.TabIndex = 6;
            this.LabelSubsidiaryCode.Text = "회사코드 :";
            // 
            // TextEndWorkingDate
            // 
            this.TextEndWorkingDate.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextEndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndWorkingDate.Location = new System.Drawing.Point(316, 66);
            this.TextEndWorkingDate.Mask = "0000/00/00";
            this.TextEndWorkingDate.Name = "TextEndWorkingDate";
            this.TextEndWorkingDate.OldValue = null;
            this.TextEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndWorkingDate.TabIndex = 12;
            this.TextEndWorkingDate.Value = ((object)(resources.GetObject("TextEndWorkingDate.Value")));
            // 
            // LabelFinishWorkingDat
            // 
            this.LabelFinishWorkingDat.AutoSize = true;
            this.LabelFinishWorkingDat.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelFinishWorkingDat.Location = new System.Drawing.Point(256, 69);
            this.LabelFinishWorkingDat.Name = "LabelFinishWorkingDat";
            this.LabelFinishWorkingDat.Size = new System.Drawing.Size(54, 14);
            this.LabelFinishWorkingDat.TabIndex = 11;
            this.LabelFinishWorkingDat.Text = "종  료 일 :";
            // 
            // TextStartWorkingDate
            // 
            this.TextStartWorkingDate.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextStartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartWorkingDate.Location = new System.Drawing.Point(108, 66);
            this.TextStartWorkingDate.Mask = "0000/00/00";
            this.TextStartWorkingDate.Name = "TextStartWorkingDate";
            this.TextStartWorkingDate.OldValue = null;
            this.TextStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartWorkingDate.TabIndex = 10;
            this.TextStartWorkingDate.Value = ((object)(resources.GetObject("TextStartWorkingDate.Value")));
            // 
            // LabelStartWorkingDate
            // 
            this.LabelStartWorkingDate.AutoSize = true;
            this.LabelStartWorkingDate.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelStartWorkingDate.Location = new System.Drawing.Point(12, 69);
            this.LabelStartWorkingDate.Name = "LabelStartWorkingDate";
            this.LabelStartWorkingDate.Size = new System.Drawing.Size(47, 14);
            this.LabelStartWorkingDate.TabIndex = 9;
            this.LabelStartWorkingDate.Text = "시작일 :";
            // 
            // TextSubsidiaryNo
            // 
            this.TextSubsidiaryNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextSubsidiaryNo.BackColor = System.Drawing.SystemColors.Control;
            this.TextSubsidiaryNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextSubsidiaryNo.Enabled = false;
            this.TextSubsidiaryNo.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextSubsidiaryNo.ForeColor = System.Drawing.Color.Blue;
            this.TextSubsidiaryNo.Location = new System.Drawing.Point(214, 6);
            this.TextSubsidiaryNo.Name = "TextSubsidiaryNo";
            this.TextSubsidiaryNo.OldValue = null;
            this.TextSubsidiaryNo.Size = new System.Drawing.Size(458, 13);
            this.TextSubsidiaryNo.TabIndex = 2;
            this.TextSubsidiaryNo.Value = ((object)(resources.GetObject("TextSubsidiaryNo.Value")));
            // 
            // TextWCCCode
            // 
            this.TextWCCCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextWCCCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextWCCCode.EmptyIsValid = true;
            this.TextWCCCode.FieldDisplay = "SubsidiaryNo";
            this.TextWCCCode.FieldName = "";
            this.TextWCCCode.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextWCCCode.FoundIsValid = true;
            this.TextWCCCode.Location = new System.Drawing.Point(108, 3);
            this.TextWCCCode.MaxLength = 32;
            this.TextWCCCode.Name = "TextWCCCode";
            this.TextWCCCode.OldValue = null;
            this.TextWCCCode.Size = new System.Drawing.Size(100, 20);
            this.TextWCCCode.TabIndex = 1;
            this.TextWCCCode.TableName = "T_Subsidiary";
            this.TextWCCCode.TextDisplay = this.TextSubsidiaryNo;
            this.TextWCCCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextWCCCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextWCCCode.Value = ((object)(resources.GetObject("TextWCCCode.Value")));
            // 
            // LabelSubsidiaryCode1
            // 
            this.LabelSubsidiaryCode1.AutoSize = true;
            this.LabelSubsidiaryCode1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelSubsidiaryCode1.Location = new System.Drawing.Point(12, 6);
            this.LabelSubsidiaryCode1.Name = "LabelSubsidiaryCode1";
            this.LabelSubsidiaryCode1.Size = new System.Drawing.Size(41, 14);
            this.LabelSubsidiaryCode1.TabIndex = 0;
            this.LabelSubsidiaryCode1.Text = "지사 :";
            // 
            // LabelSubsidiaryCode2
            // 
            this.LabelSubsidiaryCode2.AutoSize = true;
            this.LabelSubsidiaryCode2.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelSubsidiaryCode2.Location = new System.Drawing.Point(12, 27);
            this.LabelSubsidiaryCode2.Name = "LabelSubsidiaryCode2";
            this.LabelSubsidiaryCode2.Size = new System.Drawing.Size(81, 14);
            this.LabelSubsidiaryCode2.TabIndex = 3;
            this.LabelSubsidiaryCode2.Text = "요청주체코드 :";
            // 
            // TextBankBranchNo
            // 
            this.TextBankBranchNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBankBranchNo.BackColor = System.Drawing.SystemColors.Control;
            this.TextBankBranchNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBankBranchNo.Enabled = false;
            this.TextBankBranchNo.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextBankBranchNo.ForeColor = System.Drawing.Color.Blue;
            this.TextBankBranchNo.Location = new System.Drawing.Point(214, 27);
            this.TextBankBranchNo.Name = "TextBankBranchNo";
            this.TextBankBranchNo.OldValue = null;
            this.TextBankBranchNo.Size = new System.Drawing.Size(458, 13);
            this.TextBankBranchNo.TabIndex = 5;
            this.TextBankBranchNo.Value = ((object)(resources.GetObject("TextBankBranchNo.Value")));
            // 
            // TextOPSCode
            // 
            this.TextOPSCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextOPSCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextOPSCode.EmptyIsValid = true;
            this.TextOPSCode.FieldDisplay = "BankBranchNo";
            this.TextOPSCode.FieldName = "";
            this.TextOPSCode.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextOPSCode.FoundIsValid = true;
            this.TextOPSCode.Location = new System.Drawing.Point(108, 24);
            this.TextOPSCode.MaxLength = 32;
            this.TextOPSCode.Name = "TextOPSCode";
            this.TextOPSCode.OldValue = null;
            this.TextOPSCode.Size = new System.Drawing.Size(100, 20);
            this.TextOPSCode.TabIndex = 4;
            this.TextOPSCode.TableName = "T_BankBranch";
            this.TextOPSCode.TextDisplay = this.TextBankBranchNo;
            this.TextOPSCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextOPSCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextOPSCode.Value = ((object)(resources.GetObject("TextOPSCode.Value")));
            // 
            // LabelBankBranchCode
            // 
            this.LabelBankBranchCode.AutoSize = true;
            this.LabelBankBranchCode.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelBankBranchCode.ForeColor = System.Drawing.Color.Blue;
            this.LabelBankBranchCode.Location = new System.Drawing.Point(613, 69);
            this.LabelBankBranchCode.Name = "LabelBankBranchCode";
            this.LabelBankBranchCode.Size = new System.Drawing.Size(79, 14);
            this.LabelBankBranchCode.TabIndex = 15;
            this.LabelBankBranchCode.Text = "(0:차량, 1:LG)";
            // 
            // LabelBankBranchCode1
            // 
            this.LabelBankBranchCode1.AutoSize = true;
            this.LabelBankBranchCode1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.LabelBankBranchCode1.Location = new System.Drawing.Point(457, 69);
            this.LabelBankBranchCode1.Name = "LabelBankBranchCode1";
            this.LabelBankBranchCode1.Size = new System.Drawing.Size(122, 14);
            this.LabelBankBranchCode1.TabIndex = 13;
            this.LabelBankBranchCode1.Text = "희망조회건여부 : ";
            // 
            // TextBankBranchCode
            // 
            this.TextBankBranchCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBankBranchCode.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.TextBankBranchCode.InputMask = "9";
            this.TextBankBranchCode.Location = new System.Drawing.Point(585, 66);
            this.TextBankBranchCode.Name = "TextBankBranchCode";
            this.TextBankBranchCode.OldValue = null;
            this.TextBankBranchCode.Size = new System.Drawing.Size(22, 20);
            this.TextBankBranchCode.TabIndex = 14;
            this.TextBankBranchCode.Text = "0";
            this.TextBankBranchCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBankBranchCode.Value = "0";
            // 
            // FormWCD07TViewer
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "ColorClass = '1'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormWCD07T";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        // Generate columns
        protected override void OnGenerateColumns()
        {
            // Add Columns
            this.LocalColNames = new object[][]
            {
               new object[] {"SubsidiaryNo" ,     "지사",          "0", null},
               new object[] {"SubsidiaryCode" ,   "회사코드",        "1", null},
               new object[] {"SubsidiaryLongName","회사명",         "0", null},
               new object[] {"WCCCode",             "팀코드",          "3", null},
               new object[] {"RequstRankAsset",     "건수(배정)",      "2", EZInstance.TextNumericFormat.Quantity},
               new object[] {"RequstRankTB",    "건수(미배정)",        "2", EZInstance.TextNumericFormat.Quantity},
               new object[] {"RequstRankLG",    "건수(예약)",        "2", EZInstance.TextNumericFormat.Quantity},
               new object[] {"TotalCount",    "합계",        "2", EZInstance.TextNumericFormat.Quantity}
            };

            // LocalColNames is assigned before the base call. Each entry holds a field name, a
            // header caption, a code string, and a numeric format that is null for the text
            // columns.
            base.OnGenerateColumns();
        }


        // Make Report Data
        protected override void OnMakeReport()
        {
            // If either masked box does not hold a DateTime, for example a partly typed date, the
            // method returns before saving dates, querying, or touching LocalTable.
            if (!(this.TextStartWorkingDate.Value is DateTime) || !(this.TextEndWorkingDate.Value is DateTime))
                return;
            // Save parameter
            EZInstance.StartWorkingDate = (DateTime)this.TextStartWorkingDate.Value;
            // Saving the dates here keeps them for the next time the report opens.
            EZInstance.EndWorkingDate = (DateTime)this.TextEndWorkingDate.Value;

            // Append parameter
            this.DateTimeString = ResourceString.DateTime + string.Format("{0:yyyy년 MM월 dd일}", this.TextStartWorkingDate.Value) + " ~ " + string.Format("{0:yyyy년 MM월 dd일}", this.TextEndWorkingDate.Value);
           
            // Get Data
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            // Arguments go in this order: subsidiaries, the date range, the three search-box
            // values, the one-digit option, the user name and the language.
            this.LocalTable = reportDataAccess.WCD07_Get((object)EZInstance.Subsidiaries, this.TextStartWorkingDate.Value, this.TextEndWorkingDate.Value
                , this.TextWCCCode.Value, this.TextOPSCode.Value, this.TextSubsidiaryCode.Value
                , this.TextBankBranchCode.Value, (object)EZInstance.UserName, (object)EZInstance.DefLanguage);
            
            // Make Report
            base.OnMakeReport();
        }


        protected override void OnShowDetail()
        {
            // This assumes a current grid row bound to a DataRowView; the cast fails for any other
            // bound item.
            DataRow currDataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object _subsidaryNo = currDataRow["SubsidiaryNo"];
            object _colorClass = currDataRow["ColorClass"];

            // A DBNull SubsidiaryNo converts to an empty string, so such rows open no detail
            // window.
            if (string.IsNullOrEmpty(_subsidaryNo.ToString()))
                return;

            // The detail window reuses this form's date range and TextWCCCode value, plus the
            // row's SubsidiaryNo and ColorClass. ColorClass is also the column tested by the
            // bold-font condition set in InitializeComponent.
            FormWCT02TViewer _rcted02 = new FormWCT02TViewer(this.TextStartWorkingDate.Value, this.TextEndWorkingDate.Value, this.TextWCCCode.Value, _subsidaryNo, _colorClass, base.CurrencyIndex);
            _rcted02.TitleText = "전산대기 조회(전수조회)";
            _rcted02.ReportTitle = PublicClass.ResourceString.WCF02_R01;
            _rcted02.ReportFile = "WCF02";

            // Show is modeless, so each double-clicked row can leave another detail window open.
            _rcted02.Show();
        }

        // Send parameter
        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = DateTimeString;
            // Each caption is set only when its search box is non-empty. It is built as resource
            // prefix, looked-up name, then code in parentheses, e.g. "prefix + Name (A01)".
            if (!string.IsNullOrEmpty(this.TextSubsidiaryCode.Value.ToString()))
                this.StimulReport["CenterCodeString"] = PublicClass.ResourceString.SubsidiaryCode + this.TextSubsidiaryLongName.Value + " (" + this.TextSubsidiaryCode.Value + ")";
            if (!string.IsNullOrEmpty(this.TextOPSCode.Value.ToString()))
                this.StimulReport["BankNameString"] = PublicClass.ResourceString.SubsidiaryCode + this.TextBankBranchNo.Value + " (" + this.TextOPSCode.Value + ")";
            if (!string.IsNullOrEmpty(this.TextWCCCode.Value.ToString()))
                this.StimulReport["BankBranchNameString"] = PublicClass.ResourceString.UnClosingAssetLoanWorkingCenterCode + this.TextSubsidiaryNo.Value + " (" + this.TextWCCCode.Value + ")";
        }


        #region Private
        #region Component designer variables
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The disabled TextControl fields are display-only; each is filled by the TextSearch whose
        /// TextDisplay points at it: TextWCCCode to TextSubsidiaryNo, TextOPSCode to
        /// TextBankBranchNo, TextSubsidiaryCode to TextSubsidiaryLongName.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextSubsidiaryNo;
        private RALNOBEX.Controls.TextSearch TextSubsidiaryCode;
        private RALNOBEX.Controls.LabelControl LabelSubsidiaryCode;
        private RALNOBEX.Controls.TextDate TextEndWorkingDate;
        private RALNOBEX.Controls.LabelControl LabelFinishWorkingDat;
        private RALNOBEX.Controls.TextDate TextStartWorkingDate;
        private RALNOBEX.Controls.LabelControl LabelStartWorkingDate;
        private RALNOBEX.Controls.TextControl TextSubsidiaryLongName;
        private RALNOBEX.Controls.TextSearch TextWCCCode;
        private RALNOBEX.Controls.LabelControl LabelSubsidiaryCode1;
        private RALNOBEX.Controls.LabelControl LabelSubsidiaryCode2;
        private RALNOBEX.Controls.TextControl TextBankBranchNo;
        private RALNOBEX.Controls.TextSearch TextOPSCode;
        private RALNOBEX.Controls.LabelControl LabelBankBranchCode;
        private RALNOBEX.Controls.LabelControl LabelBankBranchCode1;
        /// <summary>
        /// TextBankBranchCode takes one digit through InputMask "9" and starts at "0".
        /// </summary>
        private RALNOBEX.Controls.TextOption TextBankBranchCode;

        #endregion

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check skips its disposal here.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
