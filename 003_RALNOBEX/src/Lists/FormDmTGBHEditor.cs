/*
 * Edits one row of a local table: OnShow copies ten columns of the current row into the controls,
 * and OnSave validates the date, writes the controls back into a new or the current row, and
 * stores it through NorvaVel.DmTGBHDataAccess. A failed save returns false before the row is added
 * to the table. A new row is added to LocalTable and then all changes are accepted. The date must
 * be on or after OpeningDateOfEnterprise and after EndingDateOfEnterprise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

using static RALNOBEX.PublicClass;

namespace RALNOBEX.Lists
{
    public class FormDmTGBHEditor : RALNOBEX.Controls.FormOpenningEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// nCodeForm is a DmTT lookup with nCode as its TextDisplay, while nCode is disabled and
        /// borderless, so the user can read it but not type in it. Some designer Name strings
        /// differ from the field names (nCode is "nName", nMinuteE is "nHourTC").
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmTGBHEditor));
            this.nCode = new RALNOBEX.Controls.TextControl();
            this.nCodeForm = new RALNOBEX.Controls.TextSearch();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.nAmount = new RALNOBEX.Controls.TextNumeric();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.dDate = new RALNOBEX.Controls.TextDate();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.nHourS = new RALNOBEX.Controls.TextOption();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.nMinuteS = new RALNOBEX.Controls.TextOption();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.nHourE = new RALNOBEX.Controls.TextOption();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.nMinuteE = new RALNOBEX.Controls.TextOption();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.mComments = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.nRate = new RALNOBEX.Controls.TextOption();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // _Editor
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // nName
            // 
            this.nCode.BackColor = System.Drawing.SystemColors.Control;
            this.nCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nCode.CheckTextSearched = false;
            this.nCode.Enabled = false;
            this.nCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nCode.ForeColor = System.Drawing.Color.Blue;
            this.nCode.Location = new System.Drawing.Point(250, 103);
            this.nCode.Name = "nName";
            this.nCode.OldValue = null;
            this.nCode.Size = new System.Drawing.Size(296, 13);
            this.nCode.TabIndex = 7;
            this.nCode.Value = resources.GetObject("nName.Value");
            // 
            // nCodeForm
            // 
            this.nCodeForm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nCodeForm.CheckTextSearched = false;
            this.nCodeForm.DisabledForeColor = System.Drawing.Color.Empty;
            this.nCodeForm.FieldDisplay = "Name";
            this.nCodeForm.FieldName = "";
            this.nCodeForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nCodeForm.Location = new System.Drawing.Point(133, 99);
            this.nCodeForm.MaxLength = 32;
            this.nCodeForm.Name = "nCodeForm";
            this.nCodeForm.OldValue = null;
            this.nCodeForm.Size = new System.Drawing.Size(111, 20);
            this.nCodeForm.TabIndex = 6;
            this.nCodeForm.TableName = "DmTT";
            this.nCodeForm.TextDisplay = this.nCode;
            this.nCodeForm.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.nCodeForm.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.nCodeForm.Value = resources.GetObject("nCodeForm.Value");
            // 
            // labelControl2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 95);
            this.label2.Name = "labelControl2";
            this.label2.Size = new System.Drawing.Size(117, 28);
            this.label2.TabIndex = 5;
            this.label2.Text = "Ca";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 322;
            // 
            // nAmount
            // 
            this.nAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nAmount.Location = new System.Drawing.Point(133, 131);
            this.nAmount.Name = "nAmount";
            this.nAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAmount.OldValue = null;
            this.nAmount.Size = new System.Drawing.Size(111, 20);
            this.nAmount.TabIndex = 9;
            this.nAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.nAmount.Value = resources.GetObject("nAmount.Value");
            // 
            // labelControl4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Name = "labelControl4";
            this.label4.Size = new System.Drawing.Size(117, 28);
            this.label4.TabIndex = 8;
            this.label4.Text = "Số lượng";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 2120;
            // 
            // dDate
            // 
            this.dDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dDate.Location = new System.Drawing.Point(133, 67);
            this.dDate.Mask = "00/00/0000";
            this.dDate.Name = "dDate";
            this.dDate.OldValue = null;
            this.dDate.Size = new System.Drawing.Size(111, 20);
            this.dDate.TabIndex = 4;
            this.dDate.Value = resources.GetObject("dDate.Value");
            // 
            // labelControl5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 63);
            this.label5.Name = "labelControl5";
            this.label5.Size = new System.Drawing.Size(117, 28);
            this.label5.TabIndex = 3;
            this.label5.Text = "Ngày";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 284;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(162, 159);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(296, 28);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Thời giờ";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 2260;
            // 
            // nHourS
            // 
            this.nHourS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nHourS.CheckTextSearched = false;
            this.nHourS.DisabledForeColor = System.Drawing.Color.Empty;
            this.nHourS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nHourS.InputMask = "99";
            this.nHourS.Location = new System.Drawing.Point(133, 163);
            this.nHourS.Name = "nHourS";
            this.nHourS.OldValue = null;
            this.nHourS.Size = new System.Drawing.Size(23, 20);
            this.nHourS.TabIndex = 11;
            this.nHourS.Text = "";
            this.nHourS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nHourS.Value = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 159);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(117, 28);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Bắt đầu";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1744;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 191);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(117, 28);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Kết thúc";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1745;
            // 
            // nMinuteS
            // 
            this.nMinuteS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nMinuteS.CheckTextSearched = false;
            this.nMinuteS.DisabledForeColor = System.Drawing.Color.Empty;
            this.nMinuteS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nMinuteS.InputMask = "99";
            this.nMinuteS.Location = new System.Drawing.Point(133, 195);
            this.nMinuteS.Name = "nMinuteS";
            this.nMinuteS.OldValue = null;
            this.nMinuteS.Size = new System.Drawing.Size(23, 20);
            this.nMinuteS.TabIndex = 14;
            this.nMinuteS.Text = "";
            this.nMinuteS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nMinuteS.Value = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Location = new System.Drawing.Point(162, 191);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(296, 28);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Thời giờ";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 223);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(117, 28);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Thời gian họp";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 2069;
            // 
            // nHourE
            // 
            this.nHourE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nHourE.CheckTextSearched = false;
            this.nHourE.DisabledForeColor = System.Drawing.Color.Empty;
            this.nHourE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nHourE.InputMask = "99";
            this.nHourE.Location = new System.Drawing.Point(133, 227);
            this.nHourE.Name = "nHourE";
            this.nHourE.OldValue = null;
            this.nHourE.Size = new System.Drawing.Size(23, 20);
            this.nHourE.TabIndex = 17;
            this.nHourE.Text = "";
            this.nHourE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nHourE.Value = "";
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.ForeColor = System.Drawing.Color.Blue;
            this.labelControl9.Location = new System.Drawing.Point(162, 223);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(296, 28);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Thời giờ";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 255);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(117, 28);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Tình hình tăng ca";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 1743;
            // 
            // nHourTC
            // 
            this.nMinuteE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nMinuteE.CheckTextSearched = false;
            this.nMinuteE.DisabledForeColor = System.Drawing.Color.Empty;
            this.nMinuteE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nMinuteE.InputMask = "99";
            this.nMinuteE.Location = new System.Drawing.Point(133, 259);
            this.nMinuteE.Name = "nHourTC";
            this.nMinuteE.OldValue = null;
            this.nMinuteE.Size = new System.Drawing.Size(23, 20);
            this.nMinuteE.TabIndex = 20;
            this.nMinuteE.Text = "";
            this.nMinuteE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nMinuteE.Value = "";
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.ForeColor = System.Drawing.Color.Blue;
            this.labelControl12.Location = new System.Drawing.Point(162, 255);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(296, 28);
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Text = "Thời giờ";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 294);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(117, 28);
            this.labelControl13.TabIndex = 22;
            this.labelControl13.Text = "Ghi chú";
            this.labelControl13.TextStringID = 1917;
            // 
            // mComments
            // 
            this.mComments.CheckTextSearched = false;
            this.mComments.DisabledForeColor = System.Drawing.Color.Empty;
            this.mComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mComments.Location = new System.Drawing.Point(133, 291);
            this.mComments.Multiline = true;
            this.mComments.Name = "mComments";
            this.mComments.OldValue = null;
            this.mComments.Size = new System.Drawing.Size(395, 82);
            this.mComments.TabIndex = 23;
            this.mComments.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.mComments.Value = resources.GetObject("mComments.Value");
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 31);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(117, 28);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Mã lớp";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 2258;
            // 
            // nRate
            // 
            this.nRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nRate.CheckTextSearched = false;
            this.nRate.DisabledForeColor = System.Drawing.Color.Empty;
            this.nRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nRate.InputMask = "9";
            this.nRate.Location = new System.Drawing.Point(133, 35);
            this.nRate.Name = "nRate";
            this.nRate.OldValue = null;
            this.nRate.Size = new System.Drawing.Size(23, 20);
            this.nRate.TabIndex = 1;
            this.nRate.Text = "0";
            this.nRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nRate.Value = "0";
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.ForeColor = System.Drawing.Color.Blue;
            this.labelControl16.Location = new System.Drawing.Point(162, 31);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(296, 28);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Lớp";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 2259;
            // 
            // EZAPP.Lists.FormDmTGBHEditor
            // 
            this.AddTitleText = "THÊM TGBH";
            this.ClientSize = new System.Drawing.Size(540, 383);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.mComments);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.nMinuteE);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.nHourE);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.nMinuteS);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.nRate);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.nHourS);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nCodeForm);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nAmount);
            this.Controls.Add(this.nCode);
            this.Controls.Add(this.label2);
            this.EditTitleText = "SỬA TGBH";
            this.Name = "EZCentral.Lists.HrWorkingOvetimeEditor";
            this.Text = "THÊM TGBH";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.nCode, 0);
            this.Controls.SetChildIndex(this.nAmount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.nCodeForm, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.dDate, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.nHourS, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.nRate, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.nMinuteS, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.nHourE, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.nMinuteE, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.mComments, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only the ten input controls are read or written by OnShow and OnSave; the label controls
        /// only display text.
        /// </summary>
        private RALNOBEX.Controls.TextControl nCode;
        private RALNOBEX.Controls.TextSearch nCodeForm;
        private RALNOBEX.Controls.LabelControl label2;
        private RALNOBEX.Controls.TextNumeric nAmount;
        private RALNOBEX.Controls.LabelControl label4;
        private RALNOBEX.Controls.TextDate dDate;
        private RALNOBEX.Controls.LabelControl label5;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextOption nHourS;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextOption nMinuteS;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.LabelControl labelControl7;
        private RALNOBEX.Controls.TextOption nHourE;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextOption nMinuteE;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.LabelControl labelControl13;
        private RALNOBEX.Controls.TextControl mComments;
        private RALNOBEX.Controls.LabelControl labelControl11;
        private RALNOBEX.Controls.TextOption nRate;
        private RALNOBEX.Controls.LabelControl labelControl16;

        // Contructure
        public FormDmTGBHEditor()
        {
            InitializeComponent();
            // These run after InitializeComponent and replace the designer's fixed title texts
            // with translated strings.
            this.AddTitleText = EZInstance.GetTextString(2211);
            this.EditTitleText = EZInstance.GetTextString(2257);
        }

        public override void OnShow()
        {
            // LocalCurrentRow must be set before OnShow; the row's "nCode" column goes to the
            // lookup and its "Name" column to the display box.
            this.nRate.Value = this.LocalCurrentRow["Rate"];
            this.dDate.Value = this.LocalCurrentRow["Date"];
            this.nCodeForm.Value = this.LocalCurrentRow["nCode"];
            this.nCode.Value = this.LocalCurrentRow["Name"];
            this.nAmount.Value = this.LocalCurrentRow["Amount"];
            this.nHourS.Value = this.LocalCurrentRow["HourS"];
            this.nMinuteS.Value = this.LocalCurrentRow["MinuteS"];
            this.nHourE.Value = this.LocalCurrentRow["HourE"];
            this.nMinuteE.Value = this.LocalCurrentRow["MinuteE"];
            this.mComments.Value = this.LocalCurrentRow["mComments"];
        }
        public override bool OnSave()
        {
            // The empty-date check comes first because the DateTime casts below would throw on
            // DBNull.
            if (this.dDate.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(23), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)this.dDate.Value < RALNOBEX.EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(2231) + ": " + RALNOBEX.EZInstance.OpeningDateOfEnterprise.ToShortDateString(), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A date on or before the ending date is refused; the message shows the first allowed
            // day, e.g. ending date 31/12 gives 01/01.
            if ((DateTime)this.dDate.Value <= RALNOBEX.EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(2231) + ": " + RALNOBEX.EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow uSavedRow;
            // A new row gets the current Subsidiary as BranchID; an edit writes straight into the
            // current row, so its values are already changed even if the save below fails.
            if (this.NewChecked)
            {
                uSavedRow = LocalTable.NewRow();
                uSavedRow["BranchID"] = EZInstance.Subsidiary;

            }
            else
            {
                uSavedRow = this.LocalCurrentRow;
            }
            uSavedRow["Rate"] = this.nRate.Value;
            uSavedRow["Date"] = this.dDate.Value;
            uSavedRow["nCode"] = this.nCodeForm.Value;
            uSavedRow["Name"] = this.nCode.Value;
            uSavedRow["Amount"] = this.nAmount.Value;
            uSavedRow["HourS"] = this.nHourS.Value;
            uSavedRow["MinuteS"] = this.nMinuteS.Value;
            uSavedRow["HourE"] = this.nHourE.Value;
            uSavedRow["MinuteE"] = this.nMinuteE.Value;
            uSavedRow["mComments"] = this.mComments.Value;

            //busness process lib
            NorvaVel.DmTGBHDataAccess tTable = new NorvaVel.DmTGBHDataAccess();

            // A result of -1 from Save means failure; the method then stops without adding the row
            // or accepting changes.
            if (tTable.Save(this.NewChecked, uSavedRow) == -1)
            {
                MessageBox.Show(RALNOBEX.EZInstance.GetTextString(2202), RALNOBEX.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Lưu MasterOrder
            this.SavedMasterOrder = uSavedRow["MasterOrder"];

            // Only a new row needs adding; an edited row is already in LocalTable.
            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(uSavedRow);
            }
            this.LocalCurrentRow = uSavedRow;
            // AcceptChanges marks the table's rows unchanged after the data access save.
            this.LocalTable.AcceptChanges();

            // Focus goes back to the lookup box before base.OnSave finishes.
            this.nCodeForm.Focus();
            return base.OnSave();
        }
    }
}
