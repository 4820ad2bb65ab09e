/*
 * A report viewer that takes a date range and optional account, budget and project codes, loads
 * the matching rows and passes header text to the report. The constructor seeds both dates from
 * the shared EZInstance working dates. OnGenerateColumns defines the grid columns. OnMakeReport
 * saves the chosen dates back to EZInstance, builds DateTimeString and fills LocalTable through
 * ReportDataAccess.KCT02A_Get. OnSendParameters reads that DateTimeString and adds a filter
 * caption for each code the user entered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using NorvaVel;

using EZAPP.BaseForms;
using EZAPP.LookupForms;
using EZAPP.OtherForms;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKCT02AViewer : FormReportViewer
    {
        public FormKCT02AViewer()
        {
            // Must run first, because the date controls assigned below are only created inside
            // InitializeComponent.
            InitializeComponent();

            //Value
            dtFromDate.Value = EZInstance.StartWorkingDate;
            dtToDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from stacking duplicate language entries.
            DynamicLanguageColumns.Clear();

            //1 Tieng Viet duoc cau hinh dong
            DynamicLanguageColumns.Add(new InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "<Cco_Currency>"));
            //2 Tieng Anh cau hinh dong
            DynamicLanguageColumns.Add(new InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "<Acc_Currency>"));

            // Each row is field name, header text, a layout code and a numeric format. Parts of a
            // header are joined with "|". Only the two amount columns carry a format
            // (LocalAmount); the rest pass null.
            LocalColNames = new object[][] 
            {
                new object[4] { "<SmaNo>", EZInstance.GetTextString(496, true), "3C", null },
                new object[4] { "<Cco_Account>", EZInstance.GetTextString(495, false) + "|" +
                    EZInstance.GetTextString(644, true), "3L", null },
                new object[4] { "<Acc_Account>", EZInstance.GetTextString(495, false) + "|" +
                    EZInstance.GetTextString(284, true), "3C", null },
                new object[4] { "<Acc_Detail>", EZInstance.GetTextString(495, false) + "|" +
                    EZInstance.GetTextString(270, true), "3L", null },
                new object[4] { "<Cco_Currency>", EZInstance.GetTextString(345, false) + "|" +
                    EZInstance.GetTextString(622, true), "3L", null },                
                new object[4] { "<Acc_Currency>", EZInstance.GetTextString(345, false) + "|" +
                    EZInstance.GetTextString(623, true), "3L", null },
                new object[4] { "<Acc_Project>", EZInstance.GetTextString(416, false) + "|" +
                    EZInstance.GetTextString(638, true), "3L", null },
                new object[4] { "<Acc_Budget>", EZInstance.GetTextString(416, false) + "|" +
                    EZInstance.GetTextString(639, true), "3L", null },
                new object[4] { "<PsFormula>", EZInstance.GetTextString(463, true), "3L", null },
                new object[4] { "<PrDebitAmt>", EZInstance.GetTextString(464, false) + "|" +
                    EZInstance.GetTextString(638, true), "6R", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "<PrCreditAmt>", EZInstance.GetTextString(464, false) + "|" +
                    EZInstance.GetTextString(639, true), "6R", EZInstance.TextNumericFormat.LocalAmount }                
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writing the dates back to EZInstance means the next viewer built by the constructor
            // opens with the same range.
            EZInstance.StartWorkingDate = (DateTime)dtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)dtToDate.Value;
            // The result has the form "label:from:label:to", with each date written as dd/MM/yyyy,
            // and becomes the PsCurrentName parameter in OnSendParameters.
            DateTimeString = EZInstance.GetReportString(273) + ":" +
                string.Format("{0:dd/MM/yyyy}", dtFromDate.Value) + ":" +
                EZInstance.GetReportString(1322) + ":" + 
                string.Format("{0:dd/MM/yyyy}", dtToDate.Value);

            //Nap du lieu cho bao cao
            ReportDataAccess objAccess = new ReportDataAccess();
            // Blank code boxes are passed as they are, since each search control treats an empty
            // value as valid.
            LocalTable = objAccess.KCT02A_Get(EZInstance.Subsidiaries, 
                dtFromDate.Value, dtToDate.Value, txtToAccountCode.Value,
                txtToBudgetCode.Value, txtToProjectCode.Value, EZInstance.DefLanguage);            
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["PsCurrentName"] = DateTimeString;
            
            // Each caption is set only when its code box holds text. It has the form "label:
            // (name)-code", and MergeReportString combines the displayed name with the looked-up
            // name field.
            if (!string.IsNullOrEmpty(txtToAccountCode.Value.ToString()))
                StimulReport["PsToAccount"] = EZInstance.GetReportString(416) +
                    ": (" + EZInstance.MergeReportString(txtToAccountName.Value,
                    txtToAccountCode.GetFieldData("Acc_Name")) + ")-" +
                    txtToAccountCode.Value;

            if (!string.IsNullOrEmpty(txtToBudgetCode.Value.ToString()))
                StimulReport["PsToBudget"] = EZInstance.GetReportString(540) +
                    ": (" + EZInstance.MergeReportString(txtToBudgetName.Value,
                    txtToBudgetCode.GetFieldData("Bdg_Name")) + ")-" +
                    txtToBudgetCode.Value;

            // The project and budget searches both read the Codes table, so the project name is
            // also taken from its Bdg_Name field.
            if (!string.IsNullOrEmpty(txtToProjectCode.Value.ToString()))
                StimulReport["PsToProject"] = EZInstance.GetReportString(463) +
                    ": (" + EZInstance.MergeReportString(txtToProjectName.Value,
                    txtToProjectCode.GetFieldData("Bdg_Name")) + ")-" +
                    txtToProjectCode.Value;
        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private TextControl txtToProjectName;
        private TextControl txtToAccountName;
        private TextSearch txtToProjectCode;
        private TextSearch txtToAccountCode;
        private LabelControl lblToProject;
        private LabelControl lblToAccount;
        private TextControl txtToBudgetName;
        private TextSearch txtToBudgetCode;
        private LabelControl lblToBudget;
        private TextDate dtToDate;
        private LabelControl lblToDate;
        private TextDate dtFromDate;
        private LabelControl lblFromDate;

        /// <summary>
        /// Each code search shows its looked-up name in the disabled text box beside it.
        /// FirstFilter limits the two Codes searches to rows whose Cod_Type is PRJ or BDG. The
        /// dynamic font rule shows rows where Acc_Detail = 0 in bold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT02AViewer));
            DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
            this.txtToProjectName = new TextControl();
            this.txtToAccountName = new TextControl();
            this.txtToProjectCode = new TextSearch();
            this.txtToAccountCode = new TextSearch();
            this.lblToProject = new LabelControl();
            this.lblToAccount = new LabelControl();
            this.txtToBudgetName = new TextControl();
            this.txtToBudgetCode = new TextSearch();
            this.lblToBudget = new LabelControl();
            this.dtToDate = new TextDate();
            this.lblToDate = new LabelControl();
            this.dtFromDate = new TextDate();
            this.lblFromDate = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.dtToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.dtFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtToBudgetName);
            this.ReportContainer.Panel1.Controls.Add(this.txtToBudgetCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblToBudget);
            this.ReportContainer.Panel1.Controls.Add(this.txtToProjectName);
            this.ReportContainer.Panel1.Controls.Add(this.txtToAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.txtToProjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtToAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblToProject);
            this.ReportContainer.Panel1.Controls.Add(this.lblToAccount);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtToProjectName
            // 
            this.txtToProjectName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtToProjectName.BackColor = SystemColors.Control;
            this.txtToProjectName.BorderStyle = BorderStyle.None;
            this.txtToProjectName.CheckTextSearched = false;
            this.txtToProjectName.Enabled = false;
            this.txtToProjectName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtToProjectName.ForeColor = Color.Blue;
            this.txtToProjectName.Location = new Point(229, 78);
            this.txtToProjectName.Name = "txtToProjectName";
            this.txtToProjectName.OldValue = null;
            this.txtToProjectName.Size = new Size(670, 13);
            this.txtToProjectName.TabIndex = 90;
            this.txtToProjectName.Value = resources.GetObject("txtToProjectName.Value");
            // 
            // txtToAccountName
            // 
            this.txtToAccountName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtToAccountName.BackColor = SystemColors.Control;
            this.txtToAccountName.BorderStyle = BorderStyle.None;
            this.txtToAccountName.CheckTextSearched = false;
            this.txtToAccountName.Enabled = false;
            this.txtToAccountName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtToAccountName.ForeColor = Color.Blue;
            this.txtToAccountName.Location = new Point(229, 14);
            this.txtToAccountName.Name = "txtToAccountName";
            this.txtToAccountName.OldValue = null;
            this.txtToAccountName.Size = new Size(670, 13);
            this.txtToAccountName.TabIndex = 91;
            this.txtToAccountName.Value = resources.GetObject("txtToAccountName.Value");
            // 
            // txtToProjectCode
            // 
            this.txtToProjectCode.CharacterCasing = CharacterCasing.Upper;
            this.txtToProjectCode.CheckTextSearched = false;
            this.txtToProjectCode.DisabledForeColor = Color.Empty;
            this.txtToProjectCode.EmptyIsValid = true;
            this.txtToProjectCode.FieldDisplay = "Cod_Code";
            this.txtToProjectCode.FieldName = string.Empty;
            this.txtToProjectCode.FirstFilter = "Cod_Type = 'PRJ'";
            this.txtToProjectCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtToProjectCode.FoundIsValid = true;
            this.txtToProjectCode.Location = new Point(123, 74);
            this.txtToProjectCode.MaxLength = 32;
            this.txtToProjectCode.Name = "txtToProjectCode";
            this.txtToProjectCode.OldValue = null;
            this.txtToProjectCode.Size = new Size(100, 20);
            this.txtToProjectCode.TabIndex = 3;
            this.txtToProjectCode.TableName = "Codes";
            this.txtToProjectCode.TextDisplay = this.txtToProjectName;
            this.txtToProjectCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToProjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToProjectCode.Value = resources.GetObject("txtToProjectCode.Value");
            // 
            // txtToAccountCode
            // 
            this.txtToAccountCode.CharacterCasing = CharacterCasing.Upper;
            this.txtToAccountCode.CheckTextSearched = false;
            this.txtToAccountCode.DisabledForeColor = Color.Empty;
            this.txtToAccountCode.EmptyIsValid = true;
            this.txtToAccountCode.FieldDisplay = "Acc_Code";
            this.txtToAccountCode.FieldName = string.Empty;
            this.txtToAccountCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtToAccountCode.FoundIsValid = true;
            this.txtToAccountCode.Location = new Point(123, 10);
            this.txtToAccountCode.MaxLength = 32;
            this.txtToAccountCode.Name = "txtToAccountCode";
            this.txtToAccountCode.OldValue = null;
            this.txtToAccountCode.Size = new Size(100, 20);
            this.txtToAccountCode.TabIndex = 0;
            this.txtToAccountCode.TableName = "Accounts";
            this.txtToAccountCode.TextDisplay = this.txtToAccountName;
            this.txtToAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToAccountCode.Value = resources.GetObject("txtToAccountCode.Value");
            // 
            // lblToProject
            // 
            this.lblToProject.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblToProject.Location = new Point(12, 70);
            this.lblToProject.Name = "lblToProject";
            this.lblToProject.Size = new Size(100, 28);
            this.lblToProject.TabIndex = 89;
            this.lblToProject.Text = "Project";
            this.lblToProject.TextAlign = ContentAlignment.MiddleLeft;
            this.lblToProject.TextStringID = 463;
            // 
            // lblToAccount
            // 
            this.lblToAccount.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblToAccount.Location = new Point(12, 6);
            this.lblToAccount.Name = "lblToAccount";
            this.lblToAccount.Size = new Size(100, 28);
            this.lblToAccount.TabIndex = 87;
            this.lblToAccount.Text = "Account";
            this.lblToAccount.TextAlign = ContentAlignment.MiddleLeft;
            this.lblToAccount.TextStringID = 416;
            // 
            // txtToBudgetName
            // 
            this.txtToBudgetName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtToBudgetName.BackColor = SystemColors.Control;
            this.txtToBudgetName.BorderStyle = BorderStyle.None;
            this.txtToBudgetName.CheckTextSearched = false;
            this.txtToBudgetName.Enabled = false;
            this.txtToBudgetName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtToBudgetName.ForeColor = Color.Blue;
            this.txtToBudgetName.Location = new Point(229, 46);
            this.txtToBudgetName.Name = "txtToBudgetName";
            this.txtToBudgetName.OldValue = null;
            this.txtToBudgetName.Size = new Size(670, 13);
            this.txtToBudgetName.TabIndex = 95;
            this.txtToBudgetName.Value = resources.GetObject("txtToBudgetName.Value");
            // 
            // txtToBudgetCode
            // 
            this.txtToBudgetCode.CharacterCasing = CharacterCasing.Upper;
            this.txtToBudgetCode.CheckTextSearched = false;
            this.txtToBudgetCode.DisabledForeColor = Color.Empty;
            this.txtToBudgetCode.EmptyIsValid = true;
            this.txtToBudgetCode.FieldDisplay = "Cod_Code";
            this.txtToBudgetCode.FieldName = string.Empty;
            this.txtToBudgetCode.FirstFilter = "Cod_Type = 'BDG'";
            this.txtToBudgetCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtToBudgetCode.FoundIsValid = true;
            this.txtToBudgetCode.Location = new Point(123, 42);
            this.txtToBudgetCode.MaxLength = 32;
            this.txtToBudgetCode.Name = "txtToBudgetCode";
            this.txtToBudgetCode.OldValue = null;
            this.txtToBudgetCode.Size = new Size(100, 20);
            this.txtToBudgetCode.TabIndex = 1;
            this.txtToBudgetCode.TableName = "Codes";
            this.txtToBudgetCode.TextDisplay = this.txtToBudgetName;
            this.txtToBudgetCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToBudgetCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToBudgetCode.Value = resources.GetObject("txtToBudgetCode.Value");
            // 
            // lblToBudget
            // 
            this.lblToBudget.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblToBudget.Location = new Point(12, 38);
            this.lblToBudget.Name = "lblToBudget";
            this.lblToBudget.Size = new Size(100, 28);
            this.lblToBudget.TabIndex = 94;
            this.lblToBudget.Text = "Budget";
            this.lblToBudget.TextAlign = ContentAlignment.MiddleLeft;
            this.lblToBudget.TextStringID = 540;
            // 
            // dtToDate
            // 
            this.dtToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dtToDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtToDate.Location = new Point(351, 106);
            this.dtToDate.Mask = "00/00/0000";
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.OldValue = null;
            this.dtToDate.Size = new Size(100, 20);
            this.dtToDate.TabIndex = 6;
            this.dtToDate.Value = resources.GetObject("dtToDate.Value");
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblToDate.Location = new Point(245, 102);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(100, 28);
            this.lblToDate.TabIndex = 97;
            this.lblToDate.Text = "To date";
            this.lblToDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // dtFromDate
            // 
            this.dtFromDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.dtFromDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtFromDate.Location = new Point(123, 106);
            this.dtFromDate.Mask = "00/00/0000";
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.OldValue = null;
            this.dtFromDate.Size = new Size(100, 20);
            this.dtFromDate.TabIndex = 5;
            this.dtFromDate.Value = resources.GetObject("dtFromDate.Value");
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblFromDate.Location = new Point(12, 102);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(100, 28);
            this.lblFromDate.TabIndex = 98;
            this.lblFromDate.Text = "From date";
            this.lblFromDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // FormKCT02AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Acc_Detail = 0";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT02AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
