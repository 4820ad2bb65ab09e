/*
 * A report viewer form that collects an end date, a bank code, a bank account code, a currency
 * code and a one-character report type, then fills a Stimulsoft report from them. Each code box
 * looks up its own text and shows it in a linked read-only box beside it. The overrides feed the
 * base viewer in turn: OnGenerateColumns sets the column layout, OnMakeReport loads LocalTable for
 * the span from January 1 up to the end date, and OnSendParameters passes the date and the caption
 * of each filter that is filled. EZInstance.EndWorkingDate is shared state, read when the form is
 * built and written back when a report is made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;
using RALNOBEX.Controls;
using Application = System.Windows.Forms.Application;
using Font = System.Drawing.Font;
using TextBox = RALNOBEX.Controls.TextControl;
using TextDate = RALNOBEX.Controls.TextDate;
using EZInstance = EZAPP.PublicClass.EZInstance;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each override sets its own state first and only then calls the base method, so the base code
    /// sees the new columns, table or parameters.
    /// </summary>
    public class FormKTS04Viewer : FormReportViewer
    {
        #region Component designer variables
        /// <summary>
        /// Nothing is added to this container in InitializeComponent, so Dispose checks it for null
        /// before disposing it.
        /// </summary>
        private IContainer components;

        private TextDate txtEndDate;
        private LabelControl lblEndDate;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// These display boxes are disabled, borderless and blue. Each is filled through the
        /// TextDisplay property of a search box: txtBankCode fills txtBankAccountDisplay and
        /// txtBankAccountCode fills txtBankNameDisplay. OnSendParameters relies on this same
        /// pairing.
        /// </summary>
        private TextBox txtBankAccountDisplay;
        private TextBox txtCurrencyNameDisplay;
        private TextBox txtBankNameDisplay;
        /// <summary>
        /// All three search boxes upper-case their input, allow at most 32 characters, trim it
        /// fully and count an empty value as valid, so a blank box means no filter on that field.
        /// </summary>
        private TextSearch txtBankAccountCode;
        private TextSearch txtCurrencyCode;
        private TextSearch txtBankCode;
        private LabelControl lblCurrencyCode;
        private LabelControl labelKTS04Type;
        /// <summary>
        /// A 22-pixel, centred, masked option box whose Value is passed unchanged to the data query
        /// as the report type.
        /// </summary>
        private TextOption txtKTS04ReportType;
        private LabelControl lblKTS04Type;

        #endregion

        #region Constructors

        public FormKTS04Viewer()
        {
            // The fields are null until InitializeComponent runs. It must come first, and it also
            // overwrites txtEndDate.Value with the designer resource value.
            InitializeComponent();

            // Replaces the designer value with the shared working end date, so a new viewer opens
            // on the last date used.
            txtEndDate.Value = EZInstance.EndWorkingDate;

        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true nếu tài nguyên được quản lí phải được dọn; nếu không được là false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormKTS04Viewer));
            var dynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            txtEndDate = new TextDate();
            lblEndDate = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl1 = new LabelControl();
            txtBankAccountDisplay = new TextBox();
            txtBankNameDisplay = new TextBox();
            txtBankCode = new TextSearch();
            txtBankAccountCode = new TextSearch();
            txtCurrencyCode = new TextSearch();
            txtCurrencyNameDisplay = new TextBox();
            lblCurrencyCode = new LabelControl();
            lblKTS04Type = new LabelControl();
            txtKTS04ReportType = new TextOption();
            labelKTS04Type = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(lblKTS04Type);
            ReportContainer.Panel1.Controls.Add(txtKTS04ReportType);
            ReportContainer.Panel1.Controls.Add(labelKTS04Type);
            ReportContainer.Panel1.Controls.Add(txtCurrencyNameDisplay);
            ReportContainer.Panel1.Controls.Add(txtBankNameDisplay);
            ReportContainer.Panel1.Controls.Add(txtBankAccountDisplay);
            ReportContainer.Panel1.Controls.Add(txtCurrencyCode);
            ReportContainer.Panel1.Controls.Add(txtBankAccountCode);
            ReportContainer.Panel1.Controls.Add(txtBankCode);
            ReportContainer.Panel1.Controls.Add(lblCurrencyCode);
            ReportContainer.Panel1.Controls.Add(labelControl1);
            ReportContainer.Panel1.Controls.Add(labelControl2);
            ReportContainer.Panel1.Controls.Add(txtEndDate);
            ReportContainer.Panel1.Controls.Add(lblEndDate);
            ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // txtEndDate
            // 
            txtEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txtEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtEndDate.Location = new Point(123, 106);
            txtEndDate.Mask = StringDecryptor.Get(-1796285778);
            txtEndDate.Name = StringDecryptor.Get(-1796281751);
            txtEndDate.OldValue = null;
            txtEndDate.Size = new Size(100, 20);
            txtEndDate.TabIndex = 10;
            txtEndDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // lblEndDate
            // 
            lblEndDate.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblEndDate.Location = new Point(12, 102);
            lblEndDate.Name = StringDecryptor.Get(-1796281793);
            lblEndDate.Size = new Size(100, 28);
            lblEndDate.TabIndex = 9;
            lblEndDate.Text = StringDecryptor.Get(-1796281811);
            lblEndDate.TextAlign = ContentAlignment.MiddleLeft;
            lblEndDate.TextStringID = 272;
            // 
            // labelControl2
            // 
            labelControl2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            labelControl2.Location = new Point(12, 38);
            labelControl2.Name = StringDecryptor.Get(-1796418411);
            labelControl2.Size = new Size(100, 28);
            labelControl2.TabIndex = 3;
            labelControl2.Text = StringDecryptor.Get(-1796233217);
            labelControl2.TextAlign = ContentAlignment.MiddleLeft;
            labelControl2.TextStringID = 524;
            // 
            // labelControl1
            // 
            labelControl1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            labelControl1.Location = new Point(12, 6);
            labelControl1.Name = StringDecryptor.Get(-1796272868);
            labelControl1.Size = new Size(100, 28);
            labelControl1.TabIndex = 0;
            labelControl1.Text = StringDecryptor.Get(-1796418261);
            labelControl1.TextAlign = ContentAlignment.MiddleLeft;
            labelControl1.TextStringID = 1238;
            // 
            // txtBankAccountDisplay
            // 
            txtBankAccountDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBankAccountDisplay.BackColor = SystemColors.Control;
            txtBankAccountDisplay.BorderStyle = BorderStyle.None;
            txtBankAccountDisplay.CheckTextSearched = false;
            txtBankAccountDisplay.Enabled = false;
            txtBankAccountDisplay.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtBankAccountDisplay.ForeColor = Color.Blue;
            txtBankAccountDisplay.Location = new Point(229, 14);
            txtBankAccountDisplay.Name = StringDecryptor.Get(-1796272886);
            txtBankAccountDisplay.OldValue = null;
            txtBankAccountDisplay.Size = new Size(670, 13);
            txtBankAccountDisplay.TabIndex = 2;
            txtBankAccountDisplay.Value = resources.GetObject(StringDecryptor.Get(-1796272839));
            // 
            // txtBankNameDisplay
            // 
            txtBankNameDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBankNameDisplay.BackColor = SystemColors.Control;
            txtBankNameDisplay.BorderStyle = BorderStyle.None;
            txtBankNameDisplay.CheckTextSearched = false;
            txtBankNameDisplay.Enabled = false;
            txtBankNameDisplay.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtBankNameDisplay.ForeColor = Color.Blue;
            txtBankNameDisplay.Location = new Point(229, 46);
            txtBankNameDisplay.Name = StringDecryptor.Get(-1796418428);
            txtBankNameDisplay.OldValue = null;
            txtBankNameDisplay.Size = new Size(670, 13);
            txtBankNameDisplay.TabIndex = 5;
            txtBankNameDisplay.Value = resources.GetObject(StringDecryptor.Get(-1796418380));
            // 
            // txtBankCode
            // 
            txtBankCode.CharacterCasing = CharacterCasing.Upper;
            txtBankCode.CheckTextSearched = false;
            txtBankCode.DisabledForeColor = Color.Empty;
            txtBankCode.EmptyIsValid = true;
            txtBankCode.FieldDisplay = StringDecryptor.Get(-1796272943);
            txtBankCode.FieldName = string.Empty;
            txtBankCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtBankCode.FoundIsValid = true;
            txtBankCode.Location = new Point(123, 10);
            txtBankCode.MaxLength = 32;
            txtBankCode.Name = StringDecryptor.Get(-1796272826);
            txtBankCode.OldValue = null;
            txtBankCode.Size = new Size(100, 20);
            txtBankCode.TabIndex = 1;
            txtBankCode.TableName = StringDecryptor.Get(-1796298442);
            txtBankCode.TextDisplay = txtBankAccountDisplay;
            txtBankCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtBankCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtBankCode.Value = resources.GetObject(StringDecryptor.Get(-1796272780));
            // 
            // txtBankAccountCode
            // 
            txtBankAccountCode.CharacterCasing = CharacterCasing.Upper;
            txtBankAccountCode.CheckTextSearched = false;
            txtBankAccountCode.DisabledForeColor = Color.Empty;
            txtBankAccountCode.EmptyIsValid = true;
            txtBankAccountCode.FieldDisplay = StringDecryptor.Get(-1796233246);
            txtBankAccountCode.FieldName = string.Empty;
            txtBankAccountCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtBankAccountCode.FoundIsValid = true;
            txtBankAccountCode.Location = new Point(123, 42);
            txtBankAccountCode.MaxLength = 32;
            txtBankAccountCode.Name = StringDecryptor.Get(-1796418311);
            txtBankAccountCode.OldValue = null;
            txtBankAccountCode.Size = new Size(100, 20);
            txtBankAccountCode.TabIndex = 4;
            txtBankAccountCode.TableName = StringDecryptor.Get(-1796298243);
            txtBankAccountCode.TextDisplay = txtBankNameDisplay;
            txtBankAccountCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtBankAccountCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtBankAccountCode.Value = resources.GetObject(StringDecryptor.Get(-1796418328));
            // 
            // txtCurrencyCode
            // 
            txtCurrencyCode.CharacterCasing = CharacterCasing.Upper;
            txtCurrencyCode.CheckTextSearched = false;
            txtCurrencyCode.DisabledForeColor = Color.Empty;
            txtCurrencyCode.EmptyIsValid = true;
            txtCurrencyCode.FieldDisplay = StringDecryptor.Get(-1796331121);
            txtCurrencyCode.FieldName = string.Empty;
            txtCurrencyCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtCurrencyCode.FoundIsValid = true;
            txtCurrencyCode.Location = new Point(123, 74);
            txtCurrencyCode.MaxLength = 32;
            txtCurrencyCode.Name = StringDecryptor.Get(-1796327673);
            txtCurrencyCode.OldValue = null;
            txtCurrencyCode.Size = new Size(100, 20);
            txtCurrencyCode.TabIndex = 7;
            txtCurrencyCode.TableName = StringDecryptor.Get(-1796298380);
            txtCurrencyCode.TextDisplay = txtCurrencyNameDisplay;
            txtCurrencyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtCurrencyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCurrencyCode.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // txtCurrencyNameDisplay
            // 
            txtCurrencyNameDisplay.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCurrencyNameDisplay.BackColor = SystemColors.Control;
            txtCurrencyNameDisplay.BorderStyle = BorderStyle.None;
            txtCurrencyNameDisplay.CheckTextSearched = false;
            txtCurrencyNameDisplay.Enabled = false;
            txtCurrencyNameDisplay.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtCurrencyNameDisplay.ForeColor = Color.Blue;
            txtCurrencyNameDisplay.Location = new Point(229, 78);
            txtCurrencyNameDisplay.Name = StringDecryptor.Get(-1796327781);
            txtCurrencyNameDisplay.OldValue = null;
            txtCurrencyNameDisplay.Size = new Size(670, 13);
            txtCurrencyNameDisplay.TabIndex = 8;
            txtCurrencyNameDisplay.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // lblCurrencyCode
            // 
            lblCurrencyCode.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblCurrencyCode.Location = new Point(12, 70);
            lblCurrencyCode.Name = StringDecryptor.Get(-1796327645);
            lblCurrencyCode.Size = new Size(100, 28);
            lblCurrencyCode.TabIndex = 6;
            lblCurrencyCode.Text = StringDecryptor.Get(-1796418164);
            lblCurrencyCode.TextAlign = ContentAlignment.MiddleLeft;
            lblCurrencyCode.TextStringID = 1241;
            // 
            // lblKTS04Type
            // 
            lblKTS04Type.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblKTS04Type.ForeColor = Color.Blue;
            lblKTS04Type.Location = new Point(379, 102);
            lblKTS04Type.Name = StringDecryptor.Get(-1796460543);
            lblKTS04Type.Size = new Size(300, 28);
            lblKTS04Type.TabIndex = 13;
            lblKTS04Type.Text = StringDecryptor.Get(-1796460497);
            lblKTS04Type.TextAlign = ContentAlignment.MiddleLeft;
            lblKTS04Type.TextStringID = 1834;
            // 
            // txtKTS04ReportType
            // 
            txtKTS04ReportType.CharacterCasing = CharacterCasing.Upper;
            txtKTS04ReportType.CheckTextSearched = false;
            txtKTS04ReportType.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtKTS04ReportType.InputMask = StringDecryptor.Get(-1796278353);
            txtKTS04ReportType.Location = new Point(351, 106);
            txtKTS04ReportType.Name = StringDecryptor.Get(-1796424231);
            txtKTS04ReportType.OldValue = null;
            txtKTS04ReportType.Size = new Size(22, 20);
            txtKTS04ReportType.TabIndex = 12;
            txtKTS04ReportType.Text = StringDecryptor.Get(-1796291065);
            txtKTS04ReportType.TextAlign = HorizontalAlignment.Center;
            txtKTS04ReportType.Value = StringDecryptor.Get(-1796291065);
            // 
            // labelKTS04Type
            // 
            labelKTS04Type.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            labelKTS04Type.Location = new Point(245, 102);
            labelKTS04Type.Name = StringDecryptor.Get(-1796424250);
            labelKTS04Type.Size = new Size(100, 28);
            labelKTS04Type.TabIndex = 11;
            labelKTS04Type.Text = StringDecryptor.Get(-1796459645);
            labelKTS04Type.TextAlign = ContentAlignment.MiddleRight;
            labelKTS04Type.TextStringID = 1835;
            // 
            // FormKTS04Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = Color.White;
            dynamicFontColor1.DynamicFontColor = Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColor1.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColor1);
            Name = StringDecryptor.Get(-1796456885);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #region Other methods
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796233246)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796417602)));

            // Each of the 12 rows holds four values: a key string, a caption built from text
            // strings joined by one fixed separator, a third string, and a numeric format or null.
            // The five amount columns use LocalAmount and the one quantity column uses Quantity.
            // Captions are looked up on every call, so they follow the current language.
            LocalColNames = new object[12][]
                {
                    new object[] {StringDecryptor.Get(-1796233269), EZInstance.GetTextString(1397,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null },
                    new object[] {StringDecryptor.Get(-1796233246), EZInstance.GetTextString(1397,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796317901), null },
                    new object[] {StringDecryptor.Get(-1796417602), EZInstance.GetTextString(1397,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1184,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796317901), null },
                    new object[] {StringDecryptor.Get(-1796417637), EZInstance.GetTextString(1397,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1967, true), StringDecryptor.Get(-1796289685), null },
                    new object[] {StringDecryptor.Get(-1796292607), EZInstance.GetTextString(1397,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(334, true), StringDecryptor.Get(-1796289685), null },
                    new object[] {StringDecryptor.Get(-1796292594), EZInstance.GetTextString(335, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                    new object[] {StringDecryptor.Get(-1796418456), EZInstance.GetTextString(1234, true), StringDecryptor.Get(-1796284090), null },
                    new object[] {StringDecryptor.Get(-1796417629), EZInstance.GetTextString(1235, true), StringDecryptor.Get(-1796289685), null },
                    new object[] {StringDecryptor.Get(-1796460285), EZInstance.GetTextString(968,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1249, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                    new object[] {StringDecryptor.Get(-1796316238), EZInstance.GetTextString(968,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1757, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1025, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                    new object[] {StringDecryptor.Get(-1796460404), EZInstance.GetTextString(968,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1757, false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(1964, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                    new object[] {StringDecryptor.Get(-1796460236), EZInstance.GetTextString(968,false)+StringDecryptor.Get(-1796290763)+EZInstance.GetTextString(414,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount }

                };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The cast needs Value to hold a DateTime. The chosen date is saved back to EZInstance
            // for the next viewer.
            EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;
            // The range always starts at the start of the end date's year; an end date in June of
            // a year gives January 1 of that year.
            var sFirstDate = new DateTime(((DateTime)txtEndDate.Value).Year, 1, 1);
            // Takes the control's displayed text rather than Value, so the string follows the
            // control's date mask.
            DateTimeString = txtEndDate.Text;

            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();

            // Blank code boxes are passed through as they are. The result must be in LocalTable
            // before base.OnMakeReport runs.
            LocalTable = da.KTS01_Get(EZInstance.Subsidiaries, sFirstDate, txtEndDate.Value, txtCurrencyCode.Value,
                                      txtBankCode.Value, txtBankAccountCode.Value, txtKTS04ReportType.Value,
                                      StringDecryptor.Get(-1796289685), EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // The date parameter is always sent. Each of the three captions below is set only when
            // its code box is not empty, and Value.ToString() needs a non-null Value.
            this.StimulReport[StringDecryptor.Get(-1796265193)] = txtEndDate.Value;
            if (!string.IsNullOrEmpty(txtCurrencyCode.Value.ToString()))
            {
                // Caption = report string + separator + merged display text and looked-up field +
                // the code between two fixed fragments. For example, currency code X gives the
                // label, the name, then X in its wrapper.
                this.StimulReport[StringDecryptor.Get(-1796426623)] = EZInstance.GetReportString(323) + StringDecryptor.Get(-1796304519) +
                                     EZInstance.MergeReportString(txtCurrencyNameDisplay.Value, txtCurrencyCode.GetFieldData(StringDecryptor.Get(-1796259264))) + StringDecryptor.Get(-1796317646) + txtCurrencyCode.Value + StringDecryptor.Get(-1796286286);
            }

            if (!string.IsNullOrEmpty(txtBankCode.Value.ToString()))
            {
                // Uses txtBankAccountDisplay, the box filled by txtBankCode, as the name for the
                // bank caption.
                this.StimulReport[StringDecryptor.Get(-1796460207)] = EZInstance.GetReportString(1238) + StringDecryptor.Get(-1796304519) +
                                                        EZInstance.MergeReportString(txtBankAccountDisplay.Value,
                                                                                             txtBankCode.
                                                                                                 GetFieldData(
                                                                                                     StringDecryptor.Get(-1796272959))) + 
                                                        StringDecryptor.Get(-1796317646) + txtBankCode.Value + StringDecryptor.Get(-1796286286);
            }

            if (!string.IsNullOrEmpty(txtBankAccountCode.Value.ToString()))
            {
                // Pairs txtBankAccountCode with txtBankNameDisplay, matching the TextDisplay link
                // set in InitializeComponent.
                this.StimulReport[StringDecryptor.Get(-1796460162)] = EZInstance.GetReportString(1397) + StringDecryptor.Get(-1796304519) +
                                                        EZInstance.MergeReportString(txtBankNameDisplay.Value,
                                                                                             txtBankAccountCode.
                                                                                                 GetFieldData(
                                                                                                     StringDecryptor.Get(-1796417602))) + 
                                                        StringDecryptor.Get(-1796317646) + txtBankAccountCode.Value + StringDecryptor.Get(-1796286286);
            }
        }
        #endregion
    }

}
