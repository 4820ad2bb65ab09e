/*
 * Collects the filters for one report and turns them into a report table, its column headers and
 * its printed parameters. The filters are an active code, a department, a personnel code, a letter
 * reference with a two-way option, and a start and end date. Each search box shows the looked-up
 * name in a read-only text box beside it. OnMakeReport checks the dates, writes them back to the
 * shared working dates and fills LocalTable from ReportDataAccess.KTH05_Get. It also sets
 * DateTimeString, which OnSendParameters later sends to the report along with a line for each
 * filter that has a code.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKTH05Viewer : FormReportViewer
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextControl txtDepartmentName;
        private RALNOBEX.Controls.TextSearch tsDepartment;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl txtActiveName;
        private RALNOBEX.Controls.TextSearch tsActive;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl txtPersonnelName;
        private RALNOBEX.Controls.TextSearch tsPersonnel;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.TextControl txtLetterName;
        private RALNOBEX.Controls.TextSearch tsLetter;
        /// <summary>
        /// Its text decides which table tsLetter searches; ChangeOption reads it.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtLetterOption;
        private RALNOBEX.Controls.LabelControl labelControl10;

        public FormKTH05Viewer()
        {
            InitializeComponent();
            // ChangeOption runs each time the letter box gets focus, so a changed option takes
            // effect before the user searches or types a code.
            tsLetter.GotFocus += new EventHandler(ChangeOption);
            // The dates start from the shared working dates, which OnMakeReport writes back after
            // a run.
            txtStartDate.Value = EZInstance.StartWorkingDate;
            txtEndDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Releases the designer container, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch is tied to a disabled blue TextControl through TextDisplay, where the
        /// name of the found code appears. Layout stays suspended while the controls are added so
        /// the panel is laid out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH05Viewer));
            this.txtDepartmentName = new RALNOBEX.Controls.TextControl();
            this.tsDepartment = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtPersonnelName = new RALNOBEX.Controls.TextControl();
            this.tsPersonnel = new RALNOBEX.Controls.TextSearch();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.tsActive = new RALNOBEX.Controls.TextSearch();
            this.txtActiveName = new RALNOBEX.Controls.TextControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.txtLetterName = new RALNOBEX.Controls.TextControl();
            this.tsLetter = new RALNOBEX.Controls.TextSearch();
            this.txtLetterOption = new RALNOBEX.Controls.TextOption();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
            this.ReportContainer.Panel1.Controls.Add(this.txtLetterName);
            this.ReportContainer.Panel1.Controls.Add(this.tsLetter);
            this.ReportContainer.Panel1.Controls.Add(this.txtLetterOption);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl8);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl6);
            this.ReportContainer.Panel1.Controls.Add(this.txtPersonnelName);
            this.ReportContainer.Panel1.Controls.Add(this.tsPersonnel);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.txtActiveName);
            this.ReportContainer.Panel1.Controls.Add(this.txtDepartmentName);
            this.ReportContainer.Panel1.Controls.Add(this.tsActive);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.tsDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentName.CheckTextSearched = false;
            this.txtDepartmentName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Enabled = false;
            this.txtDepartmentName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentName.Location = new System.Drawing.Point(229, 142);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.OldValue = null;
            this.txtDepartmentName.Size = new System.Drawing.Size(670, 13);
            this.txtDepartmentName.TabIndex = 90;
            this.txtDepartmentName.Value = ((object)(resources.GetObject("txtDepartmentName.Value")));
            // 
            // tsDepartment
            // 
            this.tsDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsDepartment.CheckTextSearched = false;
            this.tsDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsDepartment.EmptyIsValid = true;
            this.tsDepartment.FieldDisplay = "DepartmentName";
            this.tsDepartment.FieldName = "";
            this.tsDepartment.FirstFilter = "Select DepartmentCode, DepartmentName From Department Where DepartmentCode <> ''Un" +
    "Known''";
            this.tsDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsDepartment.FoundIsValid = true;
            this.tsDepartment.Location = new System.Drawing.Point(123, 138);
            this.tsDepartment.MaxLength = 32;
            this.tsDepartment.Name = "tsDepartment";
            this.tsDepartment.OldValue = null;
            this.tsDepartment.Size = new System.Drawing.Size(100, 20);
            this.tsDepartment.TabIndex = 4;
            this.tsDepartment.TableName = "Department";
            this.tsDepartment.TextDisplay = this.txtDepartmentName;
            this.tsDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsDepartment.Value = resources.GetObject("tsDepartment.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 134);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 89;
            this.labelControl1.Text = "Department";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 463;
            // 
            // txtPersonnelName
            // 
            this.txtPersonnelName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonnelName.BackColor = System.Drawing.SystemColors.Control;
            this.txtPersonnelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPersonnelName.CheckTextSearched = false;
            this.txtPersonnelName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtPersonnelName.Enabled = false;
            this.txtPersonnelName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPersonnelName.ForeColor = System.Drawing.Color.Blue;
            this.txtPersonnelName.Location = new System.Drawing.Point(229, 110);
            this.txtPersonnelName.Name = "txtPersonnelName";
            this.txtPersonnelName.OldValue = null;
            this.txtPersonnelName.Size = new System.Drawing.Size(670, 13);
            this.txtPersonnelName.TabIndex = 95;
            this.txtPersonnelName.Value = ((object)(resources.GetObject("txtPersonnelName.Value")));
            // 
            // tsPersonnel
            // 
            this.tsPersonnel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsPersonnel.CheckTextSearched = false;
            this.tsPersonnel.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsPersonnel.EmptyIsValid = true;
            this.tsPersonnel.FieldDisplay = "PersonelID";
            this.tsPersonnel.FieldName = "";
            this.tsPersonnel.FirstFilter = "";
            this.tsPersonnel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsPersonnel.FoundIsValid = true;
            this.tsPersonnel.Location = new System.Drawing.Point(123, 106);
            this.tsPersonnel.MaxLength = 32;
            this.tsPersonnel.Name = "tsPersonnel";
            this.tsPersonnel.OldValue = null;
            this.tsPersonnel.Size = new System.Drawing.Size(100, 20);
            this.tsPersonnel.TabIndex = 3;
            this.tsPersonnel.TableName = "Personel";
            this.tsPersonnel.TextDisplay = this.txtPersonnelName;
            this.tsPersonnel.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsPersonnel.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsPersonnel.Value = resources.GetObject("tsPersonnel.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "Personnel";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 540;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 170);
            this.txtEndDate.Mask = "99/99/9999";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 6;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(245, 166);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 97;
            this.labelControl5.Text = "End Date";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 170);
            this.txtStartDate.Mask = "99/99/9999";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 5;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 166);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 28);
            this.labelControl6.TabIndex = 98;
            this.labelControl6.Text = "Start Date";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 273;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 89;
            this.labelControl3.Text = "Active";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 504;
            // 
            // tsActive
            // 
            this.tsActive.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsActive.CheckTextSearched = false;
            this.tsActive.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsActive.FieldDisplay = "ActiveName";
            this.tsActive.FieldName = "";
            this.tsActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsActive.FoundIsValid = true;
            this.tsActive.Location = new System.Drawing.Point(123, 10);
            this.tsActive.MaxLength = 32;
            this.tsActive.Name = "tsActive";
            this.tsActive.OldValue = null;
            this.tsActive.Size = new System.Drawing.Size(100, 20);
            this.tsActive.TabIndex = 0;
            this.tsActive.TableName = "Active";
            this.tsActive.TextDisplay = this.txtActiveName;
            this.tsActive.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsActive.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsActive.Value = resources.GetObject("tsActive.Value");
            // 
            // txtActiveName
            // 
            this.txtActiveName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtActiveName.BackColor = System.Drawing.SystemColors.Control;
            this.txtActiveName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActiveName.CheckTextSearched = false;
            this.txtActiveName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtActiveName.Enabled = false;
            this.txtActiveName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtActiveName.ForeColor = System.Drawing.Color.Blue;
            this.txtActiveName.Location = new System.Drawing.Point(229, 14);
            this.txtActiveName.Name = "txtActiveName";
            this.txtActiveName.OldValue = null;
            this.txtActiveName.Size = new System.Drawing.Size(670, 13);
            this.txtActiveName.TabIndex = 90;
            this.txtActiveName.Value = ((object)(resources.GetObject("txtActiveName.Value")));
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.ForeColor = System.Drawing.Color.Blue;
            this.labelControl10.Location = new System.Drawing.Point(152, 38);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(458, 28);
            this.labelControl10.TabIndex = 104;
            this.labelControl10.Text = "( Choose one of the Codes!)";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 1009;
            // 
            // txtLetterName
            // 
            this.txtLetterName.BackColor = System.Drawing.SystemColors.Control;
            this.txtLetterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLetterName.CheckTextSearched = false;
            this.txtLetterName.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtLetterName.Enabled = false;
            this.txtLetterName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLetterName.ForeColor = System.Drawing.Color.Blue;
            this.txtLetterName.Location = new System.Drawing.Point(229, 78);
            this.txtLetterName.Name = "txtLetterName";
            this.txtLetterName.OldValue = null;
            this.txtLetterName.Size = new System.Drawing.Size(458, 13);
            this.txtLetterName.TabIndex = 103;
            this.txtLetterName.Value = ((object)(resources.GetObject("txtLetterName.Value")));
            // 
            // tsLetter
            // 
            this.tsLetter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsLetter.CheckTextSearched = false;
            this.tsLetter.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsLetter.EmptyIsValid = true;
            this.tsLetter.FieldDisplay = "DepartmentName";
            this.tsLetter.FieldName = "";
            this.tsLetter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsLetter.FoundIsValid = true;
            this.tsLetter.Location = new System.Drawing.Point(123, 74);
            this.tsLetter.MaxLength = 32;
            this.tsLetter.Name = "tsLetter";
            this.tsLetter.OldValue = null;
            this.tsLetter.Size = new System.Drawing.Size(100, 20);
            this.tsLetter.TabIndex = 2;
            this.tsLetter.TableName = "Department";
            this.tsLetter.TextDisplay = this.txtLetterName;
            this.tsLetter.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsLetter.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsLetter.Value = resources.GetObject("tsLetter.Value");
            // 
            // txtLetterOption
            // 
            this.txtLetterOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLetterOption.CheckTextSearched = false;
            this.txtLetterOption.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLetterOption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLetterOption.InputMask = "0:True;1:False;";
            this.txtLetterOption.Location = new System.Drawing.Point(123, 42);
            this.txtLetterOption.Name = "txtLetterOption";
            this.txtLetterOption.OldValue = null;
            this.txtLetterOption.Size = new System.Drawing.Size(23, 20);
            this.txtLetterOption.TabIndex = 1;
            this.txtLetterOption.Text = "0:True";
            this.txtLetterOption.Value = "0:True";
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 28);
            this.labelControl8.TabIndex = 102;
            this.labelControl8.Text = "Department";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 976;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 101;
            this.labelControl4.Text = "Letter Reference";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 978;
            // 
            // FormKTH05Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTH05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// With the option at "0:True", the letter box searches Department by DepartmentName, as
        /// tsDepartment does. Any other text, such as "1:False", switches it to Personel by
        /// PersonelID, as tsPersonnel does.
        /// </summary>
        private void ChangeOption(object sender, EventArgs e)
        {
            if (txtLetterOption.Text == "0:True")
            {
                tsLetter.TableName = "Department";
                tsLetter.FieldDisplay = "DepartmentName";
            }
            else
            {
                tsLetter.TableName = "Personel";
                tsLetter.FieldDisplay = "PersonelID";
            }
        }

        /// <summary>
        /// Fills both column lists before calling the base, which runs on the lists as they are
        /// then.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps a repeated call from adding the two language entries again.
            DynamicLanguageColumns.Clear();
            // Pairs the local and foreign name columns with the interface language each belongs
            // to.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ActiveName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ActiveForeignName"));
            // Each row holds a field name, a header, a width as text and a numeric format, or null
            // for text columns. For example, the ActiveCode header is two text strings joined by "
            // - ", with a width of 150.
            LocalColNames = new object[][]
            {
                new object[] {"ActiveCode", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(644, true), "150", null},
                new object[] {"ActiveName", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "200", null},
                new object[] {"ActiveForeignName", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "200", null},
                new object[] {"DepartmentCode", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(334, true), "150", null},
                new object[] {"WorkingDays", EZInstance.GetTextString(548, true), "100", EZInstance.TextNumericFormat.Quantity},
                new object[] {"MaxNo", EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(335, true), "120", EZInstance.TextNumericFormat.NormQuantity},
                new object[] {"MaxLocalValue", EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(536, true), "120", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"AvrWorkingYdays", EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(335, true), "120", EZInstance.TextNumericFormat.NormQuantity},
                new object[] {"AvrLocalValue", EZInstance.GetTextString(913, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(536, true), "140", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"CurWorkingtDays", EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(335, true), "150", EZInstance.TextNumericFormat.NormQuantity},
                new object[] {"CurLocalValue", EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(1897, false) + " - " + EZInstance.GetTextString(536, true), "150", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"CurWorkingYdays", EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(335, true), "150", EZInstance.TextNumericFormat.NormQuantity},
                new object[] {"CurAverageLocalValue", EZInstance.GetTextString(1950, false) + " - " + EZInstance.GetTextString(447, false) + " - " + EZInstance.GetTextString(536, true), "150", EZInstance.TextNumericFormat.LocalAmount}
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Storing the dates first makes them the default
            // for later report screens.
            if (!(txtStartDate.Value is DateTime) || !(txtEndDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;
            // Builds a line such as "label: start   label: end", with three spaces between the two
            // parts; OnSendParameters later sends it to the report.
            DateTimeString =
                EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyy}", txtStartDate.Value) +
                "   " +
                EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyy}", txtEndDate.Value);
            // The query gets the subsidiaries, both dates, the four lookup codes, the user name
            // and the default language; empty codes pass through unchanged.
            ReportDataAccess oReportData = new ReportDataAccess();
            LocalTable =
                oReportData.KTH05_Get(
                    EZInstance.Subsidiaries, txtStartDate.Value,
                    txtEndDate.Value, tsPersonnel.Value,
                    tsDepartment.Value, tsActive.Value,
                    tsLetter.Value, EZInstance.UserName, EZInstance.DefLanguage);
            // Runs after LocalTable is set, so the base works on the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Sets a filter parameter only when that box holds a code. The text reads "label: name
        /// Code: code", with the name merged from the display box and a lookup field.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Uses the string built by the last OnMakeReport run.
            StimulReport["DateTimeString"] = DateTimeString;
            if (!string.IsNullOrEmpty(tsPersonnel.Value.ToString()))
                StimulReport["PersonnelParam"] = EZInstance.GetReportString(540) + ": " +
                     EZInstance.MergeReportString(txtPersonnelName.Value, tsPersonnel.GetFieldData("1")) + "     Code: " + tsPersonnel.Value;
            if (!string.IsNullOrEmpty(tsDepartment.Value.ToString()))
                StimulReport["DepartmentParam"] = EZInstance.GetReportString(463) + ": " +
                    EZInstance.MergeReportString(txtDepartmentName.Value, tsDepartment.GetFieldData("1")) + "     Code: " + tsDepartment.Value;
            if (!string.IsNullOrEmpty(tsActive.Value.ToString()))
                StimulReport["ActiveParam"] = EZInstance.GetReportString(504) + ": " +
                   EZInstance.MergeReportString(txtActiveName.Value, tsActive.GetFieldData("1")) + "     Code: " + tsActive.Value;
            // The field index follows the table ChangeOption last chose: field "3" for Personel
            // and field "1" for Department.
            if (!string.IsNullOrEmpty(tsLetter.Value.ToString()))
                if (tsLetter.TableName == "Personel")
                    StimulReport["LetterParam"] = EZInstance.GetReportString(978) + ": " +
                        EZInstance.MergeReportString(txtLetterName.Value, tsLetter.GetFieldData("3")) + "     Code: " + tsLetter.Value;
                else
                    StimulReport["LetterParam"] = EZInstance.GetReportString(978) + ": " +
                        EZInstance.MergeReportString(txtLetterName.Value, tsLetter.GetFieldData("1")) + "     Code: " + tsLetter.Value;
        }

    }
}
