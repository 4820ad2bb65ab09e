/*
 * A report viewer form that gathers filter criteria and hands them to a data call and a report: an
 * end date, three lookup codes and a unit option. It extends FormReportViewer by overriding three
 * hooks. OnGenerateColumns sets the column layout, OnMakeReport loads LocalTable through
 * ReportDataAccess, and OnSendParameters writes header variables into StimulReport. The end date
 * is shared through EZInstance.EndWorkingDate, which the constructor reads and OnMakeReport writes
 * back.
 */
using System;
using System.Windows.Forms;

using Newtonsoft.Json;

using Stimulsoft.Report;

using NorvaVel;

using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKTS04CViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextDate mafEndDateTime;
        private RALNOBEX.Controls.LabelControl lblEndDateTime;
        private RALNOBEX.Controls.LabelControl lbl200902;
        private RALNOBEX.Controls.LabelControl lbl200901;
        private RALNOBEX.Controls.TextControl txtaf200901Text;
        private RALNOBEX.Controls.TextControl txtAccountName;
        private RALNOBEX.Controls.TextControl txtCondition;
        private RALNOBEX.Controls.TextSearch txtaf200903;
        private RALNOBEX.Controls.TextSearch txtaf200901;
        private RALNOBEX.Controls.TextSearch txtaf200902;
        private RALNOBEX.Controls.LabelControl lbl200903;
        private RALNOBEX.Controls.LabelControl lblXX;
        private RALNOBEX.Controls.TextOption txtCuurenyUnit;
        private RALNOBEX.Controls.LabelControl lblMoney;

        public FormKTS04CViewer() : base()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces the value the designer loaded
            // from resources. The picker opens on the last date any report stored in EZInstance.
            mafEndDateTime.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WARNING: 
        /// The following declaration is required by the Windows Forms designer.
        /// Can be modified using the Windows Forms designer.  
        /// Do not modify using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS04CViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.mafEndDateTime = new RALNOBEX.Controls.TextDate();
            this.lblEndDateTime = new RALNOBEX.Controls.LabelControl();
            this.lbl200902 = new RALNOBEX.Controls.LabelControl();
            this.lbl200901 = new RALNOBEX.Controls.LabelControl();
            this.txtCondition = new RALNOBEX.Controls.TextControl();
            this.txtaf200902 = new RALNOBEX.Controls.TextSearch();
            this.txtaf200901 = new RALNOBEX.Controls.TextSearch();
            this.txtAccountName = new RALNOBEX.Controls.TextControl();
            this.lbl200903 = new RALNOBEX.Controls.LabelControl();
            this.txtaf200903 = new RALNOBEX.Controls.TextSearch();
            this.txtaf200901Text = new RALNOBEX.Controls.TextControl();
            this.lblXX = new RALNOBEX.Controls.LabelControl();
            this.txtCuurenyUnit = new RALNOBEX.Controls.TextOption();
            this.lblMoney = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblXX);
            this.ReportContainer.Panel1.Controls.Add(this.txtCuurenyUnit);
            this.ReportContainer.Panel1.Controls.Add(this.lblMoney);
            this.ReportContainer.Panel1.Controls.Add(this.txtaf200901Text);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccountName);
            this.ReportContainer.Panel1.Controls.Add(this.txtCondition);
            this.ReportContainer.Panel1.Controls.Add(this.txtaf200903);
            this.ReportContainer.Panel1.Controls.Add(this.txtaf200901);
            this.ReportContainer.Panel1.Controls.Add(this.txtaf200902);
            this.ReportContainer.Panel1.Controls.Add(this.lbl200903);
            this.ReportContainer.Panel1.Controls.Add(this.lbl200901);
            this.ReportContainer.Panel1.Controls.Add(this.lbl200902);
            this.ReportContainer.Panel1.Controls.Add(this.mafEndDateTime);
            this.ReportContainer.Panel1.Controls.Add(this.lblEndDateTime);
            this.ReportContainer.SplitterDistance = 136;
            this.ReportContainer.TabIndex = 0;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Verdana", 8.25F);
            // 
            // mafEndDateTime
            // 
            this.mafEndDateTime.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.mafEndDateTime.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.mafEndDateTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mafEndDateTime.Location = new System.Drawing.Point(123, 106);
            this.mafEndDateTime.Mask = "0000/00/00";
            this.mafEndDateTime.Name = "mafEndDateTime";
            this.mafEndDateTime.OldValue = null;
            this.mafEndDateTime.Size = new System.Drawing.Size(100, 20);
            this.mafEndDateTime.TabIndex = 10;
            this.mafEndDateTime.Value = resources.GetObject("mafEndDateTime.Value");
            // 
            // lblEndDateTime
            // 
            this.lblEndDateTime.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblEndDateTime.Location = new System.Drawing.Point(12, 102);
            this.lblEndDateTime.Name = "lblEndDateTime";
            this.lblEndDateTime.Size = new System.Drawing.Size(100, 28);
            this.lblEndDateTime.TabIndex = 9;
            this.lblEndDateTime.Text = "기준일자";
            this.lblEndDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEndDateTime.TextStringID = 272;
            // 
            // lbl200902
            // 
            this.lbl200902.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl200902.Location = new System.Drawing.Point(12, 38);
            this.lbl200902.Name = "lbl200902";
            this.lbl200902.Size = new System.Drawing.Size(100, 28);
            this.lbl200902.TabIndex = 3;
            this.lbl200902.Text = "관련계정";
            this.lbl200902.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl200902.TextStringID = 1482;
            // 
            // lbl200901
            // 
            this.lbl200901.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl200901.Location = new System.Drawing.Point(12, 6);
            this.lbl200901.Name = "lbl200901";
            this.lbl200901.Size = new System.Drawing.Size(100, 28);
            this.lbl200901.TabIndex = 0;
            this.lbl200901.Text = "본사계정";
            this.lbl200901.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl200901.TextStringID = 1481;
            // 
            // txtCondition
            // 
            this.txtCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtCondition.BackColor = System.Drawing.SystemColors.Control;
            this.txtCondition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCondition.CheckTextSearched = false;
            this.txtCondition.Enabled = false;
            this.txtCondition.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCondition.ForeColor = System.Drawing.Color.Blue;
            this.txtCondition.Location = new System.Drawing.Point(229, 14);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.OldValue = null;
            this.txtCondition.Size = new System.Drawing.Size(670, 13);
            this.txtCondition.TabIndex = 2;
            this.txtCondition.Value = resources.GetObject("txtCondition.Value");
            // 
            // txtaf200902
            // 
            this.txtaf200902.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtaf200902.CheckTextSearched = false;
            this.txtaf200902.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtaf200902.EmptyIsValid = true;
            this.txtaf200902.FieldDisplay = "관련계정명";
            this.txtaf200902.FieldName = string.Empty;
            this.txtaf200902.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtaf200902.FoundIsValid = true;
            this.txtaf200902.Location = new System.Drawing.Point(123, 10);
            this.txtaf200902.MaxLength = 32;
            this.txtaf200902.Name = "txtaf200902";
            this.txtaf200902.OldValue = null;
            this.txtaf200902.Size = new System.Drawing.Size(100, 20);
            this.txtaf200902.TabIndex = 1;
            this.txtaf200902.TableName = "FORM_200902";
            this.txtaf200902.TextDisplay = this.txtCondition;
            this.txtaf200902.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtaf200902.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtaf200902.Value = resources.GetObject("txtaf200902.Value");
            // 
            // txtaf200901
            // 
            this.txtaf200901.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtaf200901.CheckTextSearched = false;
            this.txtaf200901.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtaf200901.EmptyIsValid = true;
            this.txtaf200901.FieldDisplay = "AL_LOCAL_NAME";
            this.txtaf200901.FieldName = string.Empty;
            this.txtaf200901.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtaf200901.FoundIsValid = true;
            this.txtaf200901.Location = new System.Drawing.Point(123, 42);
            this.txtaf200901.MaxLength = 32;
            this.txtaf200901.Name = "txtaf200901";
            this.txtaf200901.OldValue = null;
            this.txtaf200901.Size = new System.Drawing.Size(100, 20);
            this.txtaf200901.TabIndex = 4;
            this.txtaf200901.TableName = "FORM_200901";
            this.txtaf200901.TextDisplay = this.txtAccountName;
            this.txtaf200901.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtaf200901.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtaf200901.Value = resources.GetObject("txtaf200901.Value");
            // 
            // txtAccountName
            // 
            this.txtAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountName.CheckTextSearched = false;
            this.txtAccountName.Enabled = false;
            this.txtAccountName.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAccountName.ForeColor = System.Drawing.Color.Blue;
            this.txtAccountName.Location = new System.Drawing.Point(229, 46);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.OldValue = null;
            this.txtAccountName.Size = new System.Drawing.Size(670, 13);
            this.txtAccountName.TabIndex = 5;
            this.txtAccountName.Value = resources.GetObject("txtAccountName.Value");
            // 
            // lbl200903
            // 
            this.lbl200903.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lbl200903.Location = new System.Drawing.Point(12, 70);
            this.lbl200903.Name = "lbl200903";
            this.lbl200903.Size = new System.Drawing.Size(100, 28);
            this.lbl200903.TabIndex = 6;
            this.lbl200903.Text = "구분계정";
            this.lbl200903.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl200903.TextStringID = 1241;
            // 
            // txtaf200903
            // 
            this.txtaf200903.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtaf200903.CheckTextSearched = false;
            this.txtaf200903.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtaf200903.EmptyIsValid = true;
            this.txtaf200903.FieldDisplay = "구분계정명";
            this.txtaf200903.FieldName = string.Empty;
            this.txtaf200903.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtaf200903.FoundIsValid = true;
            this.txtaf200903.Location = new System.Drawing.Point(123, 74);
            this.txtaf200903.MaxLength = 32;
            this.txtaf200903.Name = "txtaf200903";
            this.txtaf200903.OldValue = null;
            this.txtaf200903.Size = new System.Drawing.Size(100, 20);
            this.txtaf200903.TabIndex = 7;
            this.txtaf200903.TableName = "FORM_200903";
            this.txtaf200903.TextDisplay = this.txtaf200901Text;
            this.txtaf200903.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtaf200903.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtaf200903.Value = resources.GetObject("txtaf200903.Value");
            // 
            // txtaf200901Text
            // 
            this.txtaf200901Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtaf200901Text.BackColor = System.Drawing.SystemColors.Control;
            this.txtaf200901Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtaf200901Text.CheckTextSearched = false;
            this.txtaf200901Text.Enabled = false;
            this.txtaf200901Text.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtaf200901Text.ForeColor = System.Drawing.Color.Blue;
            this.txtaf200901Text.Location = new System.Drawing.Point(229, 78);
            this.txtaf200901Text.Name = "txtaf200901Text";
            this.txtaf200901Text.OldValue = null;
            this.txtaf200901Text.Size = new System.Drawing.Size(670, 13);
            this.txtaf200901Text.TabIndex = 8;
            this.txtaf200901Text.Value = resources.GetObject("txtaf200901Text.Value");
            // 
            // lblXX
            // 
            this.lblXX.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblXX.ForeColor = System.Drawing.Color.Blue;
            this.lblXX.Location = new System.Drawing.Point(379, 102);
            this.lblXX.Name = "lblXX";
            this.lblXX.Size = new System.Drawing.Size(300, 28);
            this.lblXX.TabIndex = 13;
            this.lblXX.Text = "(XX 킵부터 검색 갯수 조정)";
            this.lblXX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblXX.TextStringID = 1834;
            // 
            // txtCuurenyUnit
            // 
            this.txtCuurenyUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCuurenyUnit.CheckTextSearched = false;
            this.txtCuurenyUnit.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtCuurenyUnit.InputMask = "TSFN";
            this.txtCuurenyUnit.Location = new System.Drawing.Point(351, 106);
            this.txtCuurenyUnit.Name = "txtCuurenyUnit";
            this.txtCuurenyUnit.OldValue = null;
            this.txtCuurenyUnit.Size = new System.Drawing.Size(22, 20);
            this.txtCuurenyUnit.TabIndex = 12;
            this.txtCuurenyUnit.Text = "";
            this.txtCuurenyUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCuurenyUnit.Value = "";
            // 
            // lblMoney
            // 
            this.lblMoney.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblMoney.Location = new System.Drawing.Point(245, 102);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(100, 28);
            this.lblMoney.TabIndex = 11;
            this.lblMoney.Text = "단위";
            this.lblMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMoney.TextStringID = 1835;
            // 
            // FormKTS04CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor1.DynamicFontColorCondition = "Y";
            DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor1);
            this.Name = "FormKTS04CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each LocalColNames row holds four items: a field name, a header built from text-string
        /// IDs joined by " / ", a type or the "KEY_STRING" marker, and a numeric format or null.
        /// DynamicLanguageColumns is cleared first so that repeated calls do not add the two
        /// language entries twice. The base method is called last so that it sees both lists filled
        /// in.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "AL_LOCAL_NAME"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "AL_FOREIGN_NAME"));

            LocalColNames = new object[][] {
				new object[] { "DETAIL_1_GUBUN", EZInstance.GetTextString(1958, false) + " / " + EZInstance.GetTextString(644, true), "KEY_STRING", null },
			    new object[] { "AL_LOCAL_NAME", EZInstance.GetTextString(1958, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), "KEY_STRING", null },
                new object[] { "AL_FOREIGN_NAME", EZInstance.GetTextString(1958, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), "KEY_STRING", null },
				new object[] { "IN_ITEM_GUBUN", EZInstance.GetTextString(1958, false) + " / " + EZInstance.GetTextString(334, true), "KEY_STRING", null },
                new object[] { "IN_NUMBER", EZInstance.GetTextString(335, true), typeof(decimal), EZInstance.TextNumericFormat.Quantity},
                new object[] { "REMARK", EZInstance.GetTextString(1234, true), typeof(string), null },
                new object[] { "IN_ITEM_DESC2", EZInstance.GetTextString(1235, true), "KEY_STRING", null },
                new object[] { "AL_DIRECTION", EZInstance.GetTextString(968, false) + " / " + EZInstance.GetTextString(1249, true), typeof(decimal), EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "CREDIT_MONEY", EZInstance.GetTextString(968, false) + " / " + EZInstance.GetTextString(1757, false) + " / " + EZInstance.GetTextString(1025, true), typeof(decimal), EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "DEBIT_MONEY", EZInstance.GetTextString(968, false) + " / " + EZInstance.GetTextString(1757, false) + " / " + EZInstance.GetTextString(1964, true), typeof(decimal), EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "SUB_MONEY", EZInstance.GetTextString(968, false) + " / " + EZInstance.GetTextString(414, true), typeof(decimal), EZInstance.TextNumericFormat.LocalAmount}
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The cast throws if the picker's Value is not a DateTime. Storing the date here makes
            // it the starting date for the next form that reads EndWorkingDate.
            EZInstance.EndWorkingDate = (DateTime)mafEndDateTime.Value;

            // The range always starts on January 1 of the end date's year. For example, an end
            // date in May of year Y gives a range from January 1 of Y to that May date.
            DateTime BeginWorkingDate = new DateTime(((DateTime)mafEndDateTime.Value).Year, 1, 1);
            DateTimeString = mafEndDateTime.Text;
            NorvaVel.ReportDataAccess RptAccess = new NorvaVel.ReportDataAccess();
            // The arguments go in this order: subsidiaries, the date range, the codes from
            // txtaf200903, txtaf200902 and txtaf200901, the unit option, the fixed "_OTHER_"
            // string and the language. The base call comes after this so that LocalTable is
            // already filled.
            LocalTable = RptAccess.KTS01_Get(EZInstance.Subsidiaries, BeginWorkingDate, mafEndDateTime.Value, txtaf200903.Value, txtaf200902.Value, txtaf200901.Value, txtCuurenyUnit.Value, "_OTHER_", EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        /// <summary>
        /// A header variable is written only for a lookup whose code is non-empty, so blank filters
        /// leave their variables as the report has them. Each string joins a report label, a merged
        /// name and the code in square brackets. Calling Value.ToString() throws if Value is null.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["SmallDateTime1"] = mafEndDateTime.Value;

            // txtaf200903 shows its name in txtaf200901Text, as wired in InitializeComponent, so
            // the displayed text is merged with that lookup's AL_FOREIGN_NAME.
            if (!string.IsNullOrEmpty(this.txtaf200903.Value.ToString()))
            {
                StimulReport["SmallVarchar4"] = EZInstance.GetReportString(323) + " : " + EZInstance.MergeReportString(txtaf200901Text.Value, this.txtaf200903.GetFieldData("AL_FOREIGN_NAME")) + " [" + this.txtaf200903.Value + "]";
            }

            if (!string.IsNullOrEmpty(this.txtaf200902.Value.ToString()))
            {
                // This filter takes AL_LOCAL_NAME, while the other two filters take
                // AL_FOREIGN_NAME.
                StimulReport["SmallVarchar1"] = EZInstance.GetReportString(1238) + " : " + EZInstance.MergeReportString(txtCondition.Value, this.txtaf200902.GetFieldData("AL_LOCAL_NAME")) + " [" + this.txtaf200902.Value + "]";
            }

            if (!string.IsNullOrEmpty(this.txtaf200901.Value.ToString()))
            {
                StimulReport["SmallVarchar2"] = EZInstance.GetReportString(1397) + " : " + EZInstance.MergeReportString(txtAccountName.Value, this.txtaf200901.GetFieldData("AL_FOREIGN_NAME")) + " [" + this.txtaf200901.Value + "]";
            }
        }
    }
}
