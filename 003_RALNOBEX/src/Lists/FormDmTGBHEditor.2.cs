/*
 * Edits one insurance-rate record made of a type code, a date, a keyword looked up in DmDmTGBH
 * with its name shown beside it, a period, four short rate fields and a note. OnShow copies the
 * current row's columns into the controls. OnSave checks the date against the enterprise's opening
 * and ending dates and writes the controls into a new row or the current one. It then saves that
 * row through DmTGBHDataAccess, and only after a successful save adds it to LocalTable and accepts
 * changes. OnShow and OnSave use the same column-to-control pairs, so each value shown is written
 * back to the column it came from.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmTGBHEditor : RALNOBEX.Controls.FormOpenningEditor
    {
        private System.ComponentModel .IContainer components;

        /// <summary>
        /// Disabled display box that textKeyword fills with the InsuranceName of the looked-up
        /// keyword; OnSave stores its value as InsuranceName.
        /// </summary>
        private RALNOBEX.Controls.TextControl KeywordDisplay;
        /// <summary>
        /// Upper-case search box of at most 32 characters that looks up keys in DmDmTGBH.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textKeyword;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextNumeric textPeriod;
        private RALNOBEX.Controls.LabelControl labelControl4;
        /// <summary>
        /// Masked as 00/00/0000; OnSave casts its Value to DateTime only after checking it for
        /// DBNull.
        /// </summary>
        private RALNOBEX.Controls.TextDate textDate;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.TextOption textRate;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextOption textBHYT;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.TextOption textBHTN;
        private RALNOBEX.Controls.LabelControl labelControl13;
        private RALNOBEX.Controls.LabelControl labelControl14;
        private RALNOBEX.Controls.TextOption textBHXH;
        private RALNOBEX.Controls.LabelControl labelControl15;
        private RALNOBEX.Controls.LabelControl labelControl16;
        private RALNOBEX.Controls.TextControl textNote;
        private RALNOBEX.Controls.LabelControl labelItemType;
        /// <summary>
        /// Single-character code under InputMask "C"; labelControl1 lists I, D and A as the
        /// choices.
        /// </summary>
        private RALNOBEX.Controls.TextOption textItemType;
        private RALNOBEX.Controls.LabelControl labelControl1;

        /// <summary>
        /// Khởi tạo mặc định
        /// </summary>
        public FormDmTGBHEditor()
        {
            // The titles are set after InitializeComponent so that the localized strings replace
            // the designer's placeholder titles.
            this.InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(2211);
            this.EditTitleText = EZInstance.GetTextString(2257);
        }

        /// <summary>
        /// Huỷ
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Khởi tạo các thành phần
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Lists.FormDmTGBHEditor));
            this.KeywordDisplay = new RALNOBEX.Controls.TextControl();
            this.textKeyword = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textPeriod = new RALNOBEX.Controls.TextNumeric();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.textDate = new RALNOBEX.Controls.TextDate();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.textRate = new RALNOBEX.Controls.TextOption();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.textBHYT = new RALNOBEX.Controls.TextOption();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.textBHTN = new RALNOBEX.Controls.TextOption();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.textBHXH = new RALNOBEX.Controls.TextOption();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.textNote = new RALNOBEX.Controls.TextControl();
            this.labelItemType = new RALNOBEX.Controls.LabelControl();
            this.textItemType = new RALNOBEX.Controls.TextOption();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // KeywordDisplay
            // 
            this.KeywordDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.KeywordDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.KeywordDisplay.CheckTextSearched = false;
            this.KeywordDisplay.Enabled = false;
            this.KeywordDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.KeywordDisplay.ForeColor = System.Drawing.Color.Blue;
            this.KeywordDisplay.Location = new System.Drawing.Point(250, 103);
            this.KeywordDisplay.Name = "KeywordDisplay";
            this.KeywordDisplay.OldValue = null;
            this.KeywordDisplay.Size = new System.Drawing.Size(296, 13);
            this.KeywordDisplay.TabIndex = 7;
            this.KeywordDisplay.Value = resources.GetObject("KeywordDisplay.Value");
            // 
            // textKeyword
            // 
            this.textKeyword.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textKeyword.CheckTextSearched = false;
            this.textKeyword.DisabledForeColor = System.Drawing.Color.Empty;
            this.textKeyword.FieldDisplay = "InsuranceName";
            this.textKeyword.FieldName = "";
            this.textKeyword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textKeyword.Location = new System.Drawing.Point(133, 99);
            this.textKeyword.MaxLength = 32;
            this.textKeyword.Name = "textKeyword";
            this.textKeyword.OldValue = null;
            this.textKeyword.Size = new System.Drawing.Size(111, 20);
            this.textKeyword.TabIndex = 6;
            this.textKeyword.TableName = "DmDmTGBH";
            this.textKeyword.TextDisplay = this.KeywordDisplay;
            this.textKeyword.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textKeyword.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textKeyword.Value = resources.GetObject("textKeyword.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(117, 28);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Keyword";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 322;
            // 
            // textPeriod
            // 
            this.textPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textPeriod.Location = new System.Drawing.Point(133, 131);
            this.textPeriod.Name = "textPeriod";
            this.textPeriod.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textPeriod.OldValue = null;
            this.textPeriod.Size = new System.Drawing.Size(111, 20);
            this.textPeriod.TabIndex = 9;
            this.textPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textPeriod.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.textPeriod.Value = resources.GetObject("textPeriod.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 127);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(117, 28);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Period";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 2120;
            // 
            // textDate
            // 
            this.textDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate.Location = new System.Drawing.Point(133, 67);
            this.textDate.Mask = "00/00/0000";
            this.textDate.Name = "textDate";
            this.textDate.OldValue = null;
            this.textDate.Size = new System.Drawing.Size(111, 20);
            this.textDate.TabIndex = 4;
            this.textDate.Value = resources.GetObject("textDate.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 63);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(117, 28);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Date";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 284;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.ForeColor = System.Drawing.Color.Blue;
            this.labelControl8.Location = new System.Drawing.Point(162, 159);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(296, 28);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "%";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 2260;
            // 
            // textRate
            // 
            this.textRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textRate.CheckTextSearched = false;
            this.textRate.DisabledForeColor = System.Drawing.Color.Empty;
            this.textRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textRate.InputMask = "CC";
            this.textRate.Location = new System.Drawing.Point(133, 163);
            this.textRate.Name = "textRate";
            this.textRate.OldValue = null;
            this.textRate.Size = new System.Drawing.Size(23, 20);
            this.textRate.TabIndex = 11;
            this.textRate.Text = "";
            this.textRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textRate.Value = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 159);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(117, 28);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Rate TNDN";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 1744;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 191);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(117, 28);
            this.labelControl10.TabIndex = 13;
            this.labelControl10.Text = "Rate BHTNLĐ";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 1745;
            // 
            // textBHYT
            // 
            this.textBHYT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBHYT.CheckTextSearched = false;
            this.textBHYT.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBHYT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBHYT.InputMask = "CC";
            this.textBHYT.Location = new System.Drawing.Point(133, 195);
            this.textBHYT.Name = "textBHYT";
            this.textBHYT.OldValue = null;
            this.textBHYT.Size = new System.Drawing.Size(23, 20);
            this.textBHYT.TabIndex = 14;
            this.textBHYT.Text = "";
            this.textBHYT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBHYT.Value = "";
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.ForeColor = System.Drawing.Color.Blue;
            this.labelControl11.Location = new System.Drawing.Point(162, 191);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(296, 28);
            this.labelControl11.TabIndex = 15;
            this.labelControl11.Text = "%";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 223);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(117, 28);
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "Rate BHXH";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 2069;
            // 
            // textBHTN
            // 
            this.textBHTN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBHTN.CheckTextSearched = false;
            this.textBHTN.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBHTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBHTN.InputMask = "CC";
            this.textBHTN.Location = new System.Drawing.Point(133, 227);
            this.textBHTN.Name = "textBHTN";
            this.textBHTN.OldValue = null;
            this.textBHTN.Size = new System.Drawing.Size(23, 20);
            this.textBHTN.TabIndex = 17;
            this.textBHTN.Text = "";
            this.textBHTN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBHTN.Value = "";
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.ForeColor = System.Drawing.Color.Blue;
            this.labelControl13.Location = new System.Drawing.Point(162, 223);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(296, 28);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "%";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 255);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(117, 28);
            this.labelControl14.TabIndex = 19;
            this.labelControl14.Text = "Rate BHYT";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 1743;
            // 
            // textBHXH
            // 
            this.textBHXH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBHXH.CheckTextSearched = false;
            this.textBHXH.DisabledForeColor = System.Drawing.Color.Empty;
            this.textBHXH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBHXH.InputMask = "CC";
            this.textBHXH.Location = new System.Drawing.Point(133, 259);
            this.textBHXH.Name = "textBHXH";
            this.textBHXH.OldValue = null;
            this.textBHXH.Size = new System.Drawing.Size(23, 20);
            this.textBHXH.TabIndex = 20;
            this.textBHXH.Text = "";
            this.textBHXH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBHXH.Value = "";
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl15.ForeColor = System.Drawing.Color.Blue;
            this.labelControl15.Location = new System.Drawing.Point(162, 255);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(296, 28);
            this.labelControl15.TabIndex = 21;
            this.labelControl15.Text = "%";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 294);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(117, 28);
            this.labelControl16.TabIndex = 22;
            this.labelControl16.Text = "Note";
            this.labelControl16.TextStringID = 1917;
            // 
            // textNote
            // 
            this.textNote.CheckTextSearched = false;
            this.textNote.DisabledForeColor = System.Drawing.Color.Empty;
            this.textNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNote.Location = new System.Drawing.Point(133, 291);
            this.textNote.Multiline = true;
            this.textNote.Name = "textNote";
            this.textNote.OldValue = null;
            this.textNote.Size = new System.Drawing.Size(395, 82);
            this.textNote.TabIndex = 23;
            this.textNote.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textNote.Value = resources.GetObject("textNote.Value");
            // 
            // labelItemType
            // 
            this.labelItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelItemType.Location = new System.Drawing.Point(12, 31);
            this.labelItemType.Name = "labelItemType";
            this.labelItemType.Size = new System.Drawing.Size(117, 28);
            this.labelItemType.TabIndex = 0;
            this.labelItemType.Text = "Type";
            this.labelItemType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelItemType.TextStringID = 2258;
            // 
            // textItemType
            // 
            this.textItemType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textItemType.CheckTextSearched = false;
            this.textItemType.DisabledForeColor = System.Drawing.Color.Empty;
            this.textItemType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textItemType.InputMask = "C";
            this.textItemType.Location = new System.Drawing.Point(133, 35);
            this.textItemType.Name = "textItemType";
            this.textItemType.OldValue = null;
            this.textItemType.Size = new System.Drawing.Size(23, 20);
            this.textItemType.TabIndex = 1;
            this.textItemType.Text = "";
            this.textItemType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textItemType.Value = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(162, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(296, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "I:Increase| D:Decrease| A:Adjust";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 2259;
            // 
            // FormDmTGBHEditor
            // 
            this.AddTitleText = "FormDmTGGroupHour_NEW";
            this.ClientSize = new System.Drawing.Size(540, 383);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textNote);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textBHXH);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textBHTN);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.textBHYT);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textItemType);
            this.Controls.Add(this.labelItemType);
            this.Controls.Add(this.textRate);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.textDate);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textKeyword);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textPeriod);
            this.Controls.Add(this.KeywordDisplay);
            this.Controls.Add(this.labelControl3);
            this.EditTitleText = "FormDmTGGroupHour_EDIT";
            this.Name = "FormDmTGBHEditor";
            this.Text = "FormDmTGGroupHour_NEW";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.KeywordDisplay, 0);
            this.Controls.SetChildIndex(this.textPeriod, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.textKeyword, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.textDate, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.textRate, 0);
            this.Controls.SetChildIndex(this.labelItemType, 0);
            this.Controls.SetChildIndex(this.textItemType, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.textBHYT, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.textBHTN, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.textBHXH, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.textNote, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region [RECORDED]

        /// <summary>
        /// <para>Hiển thị hàng hiện hành</para>
        /// </summary>
        public override void OnShow()
        {
            // LocalCurrentRow must be set here; each control takes the same column that OnSave
            // later writes from it.
            textItemType.Value = LocalCurrentRow["ItemType"];
            textDate.Value = LocalCurrentRow["GwDate"];
            textKeyword.Value = LocalCurrentRow["Keyword"];
            KeywordDisplay.Value = LocalCurrentRow["InsuranceName"];
            textPeriod.Value = LocalCurrentRow["PeriodTaskName"];

            textRate.Value = LocalCurrentRow["Rate"];

            // textBHYT shows BHTNLD, textBHTN shows BHXH and textBHXH shows BHYT, and OnSave
            // writes the same pairs back.
            textBHYT.Value = LocalCurrentRow["BHTNLD"];
            textBHTN.Value = LocalCurrentRow["BHXH"];
            textBHXH.Value = LocalCurrentRow["BHYT"];

            textNote.Value = LocalCurrentRow["CodeView"];
            
        }

        /// <summary>
        /// Ghi dữ liệu hiện hành ra bảng (Table)
        /// </summary>
        /// <returns>Bằng true nếu save dữ liệu thành công.</returns>
        public override bool OnSave()
        {
            //Kiểm tra dữ liệu này có hợp lệ hay không;
            //Return false (Cancel Save Data) if not validated    
            if (textDate.Value.Equals(System.DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(23), EZInstance.SoftwareName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // check date
            if ((DateTime)textDate.Value < EZInstance.OpeningDateOfEnterprise)
            {
                // A date before the opening date is rejected before any row is touched.
                MessageBox.Show(EZInstance.GetTextString(2231) + ": " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if ((DateTime)textDate.Value > EZInstance.EndingDateOfEnterprise)
            {
                // The message names the day after the ending date as the limit, and a date equal
                // to the ending date itself still passes.
                MessageBox.Show(EZInstance.GetTextString(2231) + ": " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName,
                                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            DataRow r;
            if (NewChecked)
            {
                r = LocalTable.NewRow();
                // Subsidiary is set only on new rows, so an edited row keeps its existing value.
                r["Subsidiary"] = EZInstance.Subsidiary;
            }
            else
            {
                r = LocalCurrentRow;
            }

            r["ItemType"] = textItemType.Value;
            r["GwDate"] = textDate.Value;
            r["Keyword"] = textKeyword.Value;
            r["InsuranceName"] = KeywordDisplay.Value;
            r["PeriodTaskName"] = textPeriod.Value;
            r["Rate"] = textRate.Value;
            r["BHTNLD"] = textBHYT.Value;
            r["BHXH"] = textBHTN.Value;
            r["BHYT"] = textBHXH.Value;
            r["CodeView"] = textNote.Value;

            NorvaVel.DmTGBHDataAccess clDA = new NorvaVel.DmTGBHDataAccess();

            // A result of -1 means the save failed; in that case the row is not added to
            // LocalTable and changes are not accepted.
            if (clDA.Save(NewChecked, r) == -1)
            {
                //Báo lỗi không lưu được dư liệu
                // Error Message Can't Save Data
                MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName,
                                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // Read after Save returns, from the same row object that Save received.
            SavedMasterOrder = r["CreditSysID"];
            if (NewChecked)
            {
                // The row is added only after a successful save, so a new record whose save failed
                // never appears in the table.
                LocalTable.Rows.Add(r);
            }
            LocalCurrentRow = r;
            // Marks every row in LocalTable as unchanged, not only r.
            LocalTable.AcceptChanges();
            textKeyword.Focus();
            return base.OnSave();
        }
        #endregion
    }
}
