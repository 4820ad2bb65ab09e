/*
 * Edits one opening-balance record in a Windows Forms dialog. InitializeComponent lays out the
 * date, reference, currency and rate, supplier, customer, two descriptions, three account lookups
 * and eight debit/credit amounts. OnShow copies the current row's columns into the controls, and
 * OnReset fills defaults for a new record. OnSave validates the input, writes the controls into a
 * new or existing row, persists it through CDKTDataAccess and then commits the local table. Leave
 * handlers copy the four customer amounts into the matching supplier amounts, and Enter handlers
 * lock or unlock two account lookups based on the selected bank account's ItemType.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;


namespace RALNOBEX.Opening
{
    public class FormCDKTEditor : FormOpenningEditor
    {
        #region EZ Code

        private System.ComponentModel.IContainer components;

        private LabelControl label1;
        private TextDate textDate1;
        private LabelControl label2;
        private TextControl textControl1;
        private TextOption textOption1;
        private TextNumeric textNumeric1;
        private LabelControl label3;
        private TextControl textControl2;
        private TextControl textControl3;
        private TextSearch textSearch1;
        private LabelControl label4;
        private TextSearch textSearch2;
        private LabelControl label5;
        private TextControl textControl4;
        private TextControl textControl5;
        private LabelControl label6;
        private LabelControl label7;
        private TextControl textControl6;
        private TextSearch textSearch3;
        private LabelControl label8;
        private TextControl textControl7;
        private TextSearch textSearch4;
        private LabelControl label9;
        private LabelControl label10;
        private LabelControl label11;
        private TextNumeric textNumeric2;
        private LabelControl label12;
        private TextNumeric textNumeric3;
        private LabelControl label13;
        private TextNumeric textNumeric4;
        private LabelControl label14;
        private TextNumeric textNumeric5;
        private LabelControl label15;
        private TextDate textDate2;
        private LabelControl label17;
        private LabelControl label24;
        private LabelControl label25;
        private LabelControl label26;
        private LabelControl label27;
        private TextNumeric textNumeric6;
        private TextNumeric textNumeric7;
        private TextNumeric textNumeric8;
        private TextNumeric textNumeric9;
        private LabelControl label28;
        private GBoxControl GBoxControl1;
        private TextControl textControl8;
        private TextSearch textSearch5;
        private LabelControl label29;

		/// <summary>
		/// Disposes the components container only when called with disposing true and the container
		/// exists, then lets the base form release the rest.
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
        /// Each lookup box's TextDisplay points to a disabled blue text box that shows the found
        /// name, and the two description boxes name each other as translator targets. Handlers are
        /// wired here, so renaming them means editing this method. SetChildIndex(…, 0) moves each
        /// control to the front, so the last one called ends frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDKTEditor));
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textOption1 = new RALNOBEX.Controls.TextOption();
            this.textNumeric1 = new RALNOBEX.Controls.TextNumeric();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.textSearch2 = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.textControl4 = new RALNOBEX.Controls.TextControl();
            this.textControl5 = new RALNOBEX.Controls.TextControl();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.textControl6 = new RALNOBEX.Controls.TextControl();
            this.textSearch3 = new RALNOBEX.Controls.TextSearch();
            this.label8 = new RALNOBEX.Controls.LabelControl();
            this.textControl7 = new RALNOBEX.Controls.TextControl();
            this.textSearch4 = new RALNOBEX.Controls.TextSearch();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.label10 = new RALNOBEX.Controls.LabelControl();
            this.label11 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric2 = new RALNOBEX.Controls.TextNumeric();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric3 = new RALNOBEX.Controls.TextNumeric();
            this.label13 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric4 = new RALNOBEX.Controls.TextNumeric();
            this.label14 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric5 = new RALNOBEX.Controls.TextNumeric();
            this.label15 = new RALNOBEX.Controls.LabelControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.label17 = new RALNOBEX.Controls.LabelControl();
            this.label24 = new RALNOBEX.Controls.LabelControl();
            this.label25 = new RALNOBEX.Controls.LabelControl();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.label27 = new RALNOBEX.Controls.LabelControl();
            this.textNumeric6 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric7 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric8 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric9 = new RALNOBEX.Controls.TextNumeric();
            this.label28 = new RALNOBEX.Controls.LabelControl();
            this.GBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.textControl8 = new RALNOBEX.Controls.TextControl();
            this.textSearch5 = new RALNOBEX.Controls.TextSearch();
            this.label29 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Entry Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 269;
            // 
            // textDate1
            // 
            this.textDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(133, 35);
            this.textDate1.Mask = "##/##/####";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.Size = new System.Drawing.Size(79, 20);
            this.textDate1.TabIndex = 1;
            this.textDate1.Value = ((object)(resources.GetObject("textDate1.Value")));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(218, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 28);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ref No.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.TextStringID = 270;
            // 
            // textControl1
            // 
            this.textControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl1.Location = new System.Drawing.Point(289, 35);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(90, 20);
            this.textControl1.TabIndex = 3;
            this.textControl1.TargetTranslatorTextBox = null;
            this.textControl1.Value = ((object)(resources.GetObject("textControl1.Value")));
            // 
            // textOption1
            // 
            this.textOption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOption1.InputMask = "@@@";
            this.textOption1.Location = new System.Drawing.Point(645, 35);
            this.textOption1.Name = "textOption1";
            this.textOption1.OldValue = null;
            this.textOption1.Size = new System.Drawing.Size(28, 20);
            this.textOption1.TabIndex = 5;
            this.textOption1.TargetTranslatorTextBox = null;
            this.textOption1.Text = "###";
            this.textOption1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption1.Value = "###";
            this.textOption1.Validated += new System.EventHandler(this.OnExchangeCurrencyChanged);
            // 
            // textNumeric1
            // 
            this.textNumeric1.BackColor = System.Drawing.Color.White;
            this.textNumeric1.DisabledBackColor = System.Drawing.Color.Empty;
            this.textNumeric1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric1.ForeColor = System.Drawing.Color.Black;
            this.textNumeric1.Location = new System.Drawing.Point(672, 35);
            this.textNumeric1.Name = "textNumeric1";
            this.textNumeric1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric1.OldValue = null;
            this.textNumeric1.Size = new System.Drawing.Size(58, 20);
            this.textNumeric1.TabIndex = 6;
            this.textNumeric1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric1.Value = ((object)(resources.GetObject("textNumeric1.Value")));
            this.textNumeric1.Validated += new System.EventHandler(this.OnExchangeRateOfBookChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(579, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 28);
            this.label3.TabIndex = 4;
            this.label3.Text = "Rate";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.TextStringID = 375;
            // 
            // textControl2
            // 
            this.textControl2.BackColor = System.Drawing.SystemColors.Control;
            this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl2.ForeColor = System.Drawing.Color.Blue;
            this.textControl2.Location = new System.Drawing.Point(257, 103);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(473, 13);
            this.textControl2.TabIndex = 12;
            this.textControl2.TargetTranslatorTextBox = null;
            this.textControl2.Value = ((object)(resources.GetObject("textControl2.Value")));
            // 
            // textControl3
            // 
            this.textControl3.BackColor = System.Drawing.SystemColors.Control;
            this.textControl3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl3.Enabled = false;
            this.textControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl3.ForeColor = System.Drawing.Color.Blue;
            this.textControl3.Location = new System.Drawing.Point(257, 71);
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(473, 13);
            this.textControl3.TabIndex = 9;
            this.textControl3.TargetTranslatorTextBox = null;
            this.textControl3.Value = ((object)(resources.GetObject("textControl3.Value")));
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "CustomerName";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(133, 99);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(118, 20);
            this.textSearch1.TabIndex = 11;
            this.textSearch1.TableName = "DMCustomer";
            this.textSearch1.TargetTranslatorTextBox = null;
            this.textSearch1.TextDisplay = this.textControl2;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = ((object)(resources.GetObject("textSearch1.Value")));
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 28);
            this.label4.TabIndex = 10;
            this.label4.Text = "Customer";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextStringID = 324;
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "SupplierName";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(133, 67);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(118, 20);
            this.textSearch2.TabIndex = 8;
            this.textSearch2.TableName = "DMSupplier";
            this.textSearch2.TargetTranslatorTextBox = null;
            this.textSearch2.TextDisplay = this.textControl3;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = ((object)(resources.GetObject("textSearch2.Value")));
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 28);
            this.label5.TabIndex = 7;
            this.label5.Text = "Supplier";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 323;
            // 
            // textControl4
            // 
            this.textControl4.ButtonTranslatorIsShowed = true;
            this.textControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl4.Location = new System.Drawing.Point(133, 163);
            this.textControl4.Name = "textControl4";
            this.textControl4.OldValue = null;
            this.textControl4.Size = new System.Drawing.Size(597, 20);
            this.textControl4.TabIndex = 16;
            this.textControl4.TargetTranslatorTextBox = this.textControl5;
            this.textControl4.TranslatorReversed = true;
            this.textControl4.Value = ((object)(resources.GetObject("textControl4.Value")));
            // 
            // textControl5
            // 
            this.textControl5.ButtonTranslatorIsShowed = true;
            this.textControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl5.Location = new System.Drawing.Point(133, 131);
            this.textControl5.Name = "textControl5";
            this.textControl5.OldValue = null;
            this.textControl5.Size = new System.Drawing.Size(597, 20);
            this.textControl5.TabIndex = 14;
            this.textControl5.TargetTranslatorTextBox = this.textControl4;
            this.textControl5.Value = ((object)(resources.GetObject("textControl5.Value")));
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(12, 159);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 28);
            this.label6.TabIndex = 15;
            this.label6.Text = "English Description";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 286;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(12, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 28);
            this.label7.TabIndex = 13;
            this.label7.Text = "Vietnamese Description";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 285;
            // 
            // textControl6
            // 
            this.textControl6.BackColor = System.Drawing.SystemColors.Control;
            this.textControl6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl6.Enabled = false;
            this.textControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl6.ForeColor = System.Drawing.Color.Blue;
            this.textControl6.Location = new System.Drawing.Point(257, 199);
            this.textControl6.Name = "textControl6";
            this.textControl6.OldValue = null;
            this.textControl6.Size = new System.Drawing.Size(473, 13);
            this.textControl6.TabIndex = 19;
            this.textControl6.TargetTranslatorTextBox = null;
            this.textControl6.Value = ((object)(resources.GetObject("textControl6.Value")));
            // 
            // textSearch3
            // 
            this.textSearch3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.FieldDisplay = "TKBankName";
            this.textSearch3.FieldName = "";
            this.textSearch3.FirstFilter = "GP_Phantrieu_ID=\'TKNH\'";
            this.textSearch3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch3.Location = new System.Drawing.Point(133, 195);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(118, 20);
            this.textSearch3.TabIndex = 18;
            this.textSearch3.TableName = "DMTK";
            this.textSearch3.TargetTranslatorTextBox = null;
            this.textSearch3.TextDisplay = this.textControl6;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = ((object)(resources.GetObject("textSearch3.Value")));
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(12, 191);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 28);
            this.label8.TabIndex = 17;
            this.label8.Text = "Bank A/C No.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.TextStringID = 416;
            // 
            // textControl7
            // 
            this.textControl7.BackColor = System.Drawing.SystemColors.Control;
            this.textControl7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl7.Enabled = false;
            this.textControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl7.ForeColor = System.Drawing.Color.Blue;
            this.textControl7.Location = new System.Drawing.Point(257, 231);
            this.textControl7.Name = "textControl7";
            this.textControl7.OldValue = null;
            this.textControl7.Size = new System.Drawing.Size(473, 13);
            this.textControl7.TabIndex = 22;
            this.textControl7.TargetTranslatorTextBox = null;
            this.textControl7.Value = ((object)(resources.GetObject("textControl7.Value")));
            // 
            // textSearch4
            // 
            this.textSearch4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch4.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch4.FieldDisplay = "TKCCName";
            this.textSearch4.FieldName = "";
            this.textSearch4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch4.FoundIsValid = true;
            this.textSearch4.Location = new System.Drawing.Point(133, 227);
            this.textSearch4.MaxLength = 32;
            this.textSearch4.Name = "textSearch4";
            this.textSearch4.OldValue = null;
            this.textSearch4.Size = new System.Drawing.Size(118, 20);
            this.textSearch4.TabIndex = 21;
            this.textSearch4.TableName = "DMTKNS";
            this.textSearch4.TargetTranslatorTextBox = null;
            this.textSearch4.TextDisplay = this.textControl7;
            this.textSearch4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch4.Value = ((object)(resources.GetObject("textSearch4.Value")));
            this.textSearch4.Enter += new System.EventHandler(this.OnTextSearch4Enter);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 223);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 28);
            this.label9.TabIndex = 20;
            this.label9.Text = "Credit Card A/C No";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 945;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); ;
            this.label10.Location = new System.Drawing.Point(10, 301);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 14);
            this.label10.TabIndex = 27;
            this.label10.Text = "Customer Balance";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.TextDoubleRows = false;
            this.label10.TextStringID = 946;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(22, 328);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(104, 28);
            this.label11.TabIndex = 29;
            this.label11.Text = "Debit-SAV";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.TextStringID = 936;
            // 
            // textNumeric2
            // 
            this.textNumeric2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric2.Location = new System.Drawing.Point(133, 332);
            this.textNumeric2.Name = "textNumeric2";
            this.textNumeric2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric2.OldValue = null;
            this.textNumeric2.Size = new System.Drawing.Size(140, 20);
            this.textNumeric2.TabIndex = 30;
            this.textNumeric2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric2.Value = ((object)(resources.GetObject("textNumeric2.Value")));
            this.textNumeric2.Leave += new System.EventHandler(this.OnDebitSAVLeave);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Location = new System.Drawing.Point(22, 360);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 28);
            this.label12.TabIndex = 33;
            this.label12.Text = "Credit-SAV";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 937;
            // 
            // textNumeric3
            // 
            this.textNumeric3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric3.Location = new System.Drawing.Point(133, 364);
            this.textNumeric3.Name = "textNumeric3";
            this.textNumeric3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric3.OldValue = null;
            this.textNumeric3.Size = new System.Drawing.Size(140, 20);
            this.textNumeric3.TabIndex = 34;
            this.textNumeric3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric3.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric3.Value = ((object)(resources.GetObject("textNumeric3.Value")));
            this.textNumeric3.Leave += new System.EventHandler(this.OnCreditSAVLeave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new System.Drawing.Point(22, 392);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 28);
            this.label13.TabIndex = 37;
            this.label13.Text = "Debit-FAV";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.TextStringID = 938;
            // 
            // textNumeric4
            // 
            this.textNumeric4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric4.Location = new System.Drawing.Point(133, 396);
            this.textNumeric4.Name = "textNumeric4";
            this.textNumeric4.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric4.OldValue = null;
            this.textNumeric4.Size = new System.Drawing.Size(140, 20);
            this.textNumeric4.TabIndex = 38;
            this.textNumeric4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric4.Value = ((object)(resources.GetObject("textNumeric4.Value")));
            this.textNumeric4.Leave += new System.EventHandler(this.OnDebitFAVLeave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Location = new System.Drawing.Point(22, 424);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 28);
            this.label14.TabIndex = 41;
            this.label14.Text = "Credit-FAV";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.TextStringID = 939;
            // 
            // textNumeric5
            // 
            this.textNumeric5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric5.Location = new System.Drawing.Point(133, 428);
            this.textNumeric5.Name = "textNumeric5";
            this.textNumeric5.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric5.OldValue = null;
            this.textNumeric5.Size = new System.Drawing.Size(140, 20);
            this.textNumeric5.TabIndex = 42;
            this.textNumeric5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric5.Value = ((object)(resources.GetObject("textNumeric5.Value")));
            this.textNumeric5.Leave += new System.EventHandler(this.OnCreditFAVLeave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Location = new System.Drawing.Point(22, 456);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 28);
            this.label15.TabIndex = 45;
            this.label15.Text = "Date";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextStringID = 378;
            // 
            // textDate2
            // 
            this.textDate2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(133, 460);
            this.textDate2.Mask = "##/##/####";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(79, 20);
            this.textDate2.TabIndex = 46;
            this.textDate2.Value = ((object)(resources.GetObject("textDate2.Value")));
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label17.Location = new System.Drawing.Point(479, 328);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 28);
            this.label17.TabIndex = 31;
            this.label17.Text = "Debit-SAV";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextStringID = 936;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label24.Location = new System.Drawing.Point(479, 360);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 28);
            this.label24.TabIndex = 35;
            this.label24.Text = "Credit-SAV";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.TextStringID = 937;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label25.Location = new System.Drawing.Point(479, 392);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 28);
            this.label25.TabIndex = 39;
            this.label25.Text = "Debit-FAV";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.TextStringID = 938;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label26.Location = new System.Drawing.Point(479, 424);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 28);
            this.label26.TabIndex = 43;
            this.label26.Text = "Credit-FAV";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.TextStringID = 939;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); ;
            this.label27.Location = new System.Drawing.Point(467, 301);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(83, 14);
            this.label27.TabIndex = 28;
            this.label27.Text = "Supplier Balance";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.TextDoubleRows = false;
            this.label27.TextStringID = 947;
            // 
            // textNumeric6
            // 
            this.textNumeric6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric6.Location = new System.Drawing.Point(590, 332);
            this.textNumeric6.Name = "textNumeric6";
            this.textNumeric6.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric6.OldValue = null;
            this.textNumeric6.Size = new System.Drawing.Size(140, 20);
            this.textNumeric6.TabIndex = 32;
            this.textNumeric6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric6.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric6.Value = ((object)(resources.GetObject("textNumeric6.Value")));
            // 
            // textNumeric7
            // 
            this.textNumeric7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric7.Location = new System.Drawing.Point(590, 364);
            this.textNumeric7.Name = "textNumeric7";
            this.textNumeric7.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric7.OldValue = null;
            this.textNumeric7.Size = new System.Drawing.Size(140, 20);
            this.textNumeric7.TabIndex = 36;
            this.textNumeric7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric7.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric7.Value = ((object)(resources.GetObject("textNumeric7.Value")));
            // 
            // textNumeric8
            // 
            this.textNumeric8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric8.Location = new System.Drawing.Point(590, 396);
            this.textNumeric8.Name = "textNumeric8";
            this.textNumeric8.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric8.OldValue = null;
            this.textNumeric8.Size = new System.Drawing.Size(140, 20);
            this.textNumeric8.TabIndex = 40;
            this.textNumeric8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric8.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric8.Value = ((object)(resources.GetObject("textNumeric8.Value")));
            // 
            // textNumeric9
            // 
            this.textNumeric9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.textNumeric9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric9.Location = new System.Drawing.Point(590, 428);
            this.textNumeric9.Name = "textNumeric9";
            this.textNumeric9.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric9.OldValue = null;
            this.textNumeric9.Size = new System.Drawing.Size(140, 20);
            this.textNumeric9.TabIndex = 44;
            this.textNumeric9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric9.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric9.Value = ((object)(resources.GetObject("textNumeric9.Value")));
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label28.ForeColor = System.Drawing.Color.Blue;
            this.label28.Location = new System.Drawing.Point(309, 462);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(421, 28);
            this.label28.TabIndex = 47;
            this.label28.Text = "You need to fill the \'Supplier\' and \'Customer\' to complete the approbation";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.TextStringID = 944;
            // 
            // GBoxControl1
            // 
            this.GBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.GBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GBoxControl1.Location = new System.Drawing.Point(-1, 310);
            this.GBoxControl1.Name = "GBoxControl1";
            this.GBoxControl1.Size = new System.Drawing.Size(745, 7);
            this.GBoxControl1.TabIndex = 26;
            this.GBoxControl1.TabStop = false;
            // 
            // textControl8
            // 
            this.textControl8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl8.BackColor = System.Drawing.SystemColors.Control;
            this.textControl8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl8.Enabled = false;
            this.textControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl8.ForeColor = System.Drawing.Color.Blue;
            this.textControl8.Location = new System.Drawing.Point(257, 263);
            this.textControl8.Name = "textControl8";
            this.textControl8.OldValue = null;
            this.textControl8.Size = new System.Drawing.Size(473, 13);
            this.textControl8.TabIndex = 25;
            this.textControl8.TargetTranslatorTextBox = null;
            this.textControl8.Value = ((object)(resources.GetObject("textControl8.Value")));
            // 
            // textSearch5
            // 
            this.textSearch5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch5.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch5.EmptyIsValid = true;
            this.textSearch5.FieldDisplay = "TKName";
            this.textSearch5.FieldName = "";
            this.textSearch5.FirstFilter = "()";
            this.textSearch5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch5.FoundIsValid = true;
            this.textSearch5.Location = new System.Drawing.Point(133, 259);
            this.textSearch5.MaxLength = 32;
            this.textSearch5.Name = "textSearch5";
            this.textSearch5.OldValue = null;
            this.textSearch5.Size = new System.Drawing.Size(118, 20);
            this.textSearch5.TabIndex = 24;
            this.textSearch5.TableName = "DMKH";
            this.textSearch5.TargetTranslatorTextBox = null;
            this.textSearch5.TextDisplay = this.textControl8;
            this.textSearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch5.Value = ((object)(resources.GetObject("textSearch5.Value")));
            this.textSearch5.Enter += new System.EventHandler(this.OnShowTK);
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.Location = new System.Drawing.Point(12, 255);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(117, 28);
            this.label29.TabIndex = 23;
            this.label29.Text = "Funds A/C No";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.TextStringID = 578;
            // 
            // FormCDKTEditor
            // 
            this.AddTitleText = "Balance Masters (Input)";
            this.ClientSize = new System.Drawing.Size(742, 506);
            this.Controls.Add(this.textControl8);
            this.Controls.Add(this.textSearch5);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.textNumeric9);
            this.Controls.Add(this.textNumeric5);
            this.Controls.Add(this.textNumeric8);
            this.Controls.Add(this.textNumeric4);
            this.Controls.Add(this.textNumeric7);
            this.Controls.Add(this.textNumeric3);
            this.Controls.Add(this.textNumeric6);
            this.Controls.Add(this.textNumeric2);
            this.Controls.Add(this.textControl7);
            this.Controls.Add(this.textSearch4);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textControl6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.textSearch3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textControl4);
            this.Controls.Add(this.textControl5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textControl2);
            this.Controls.Add(this.textControl3);
            this.Controls.Add(this.textSearch1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textSearch2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textOption1);
            this.Controls.Add(this.textNumeric1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textControl1);
            this.Controls.Add(this.textDate2);
            this.Controls.Add(this.textDate1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GBoxControl1);
            this.EditTitleText = "Balance Masters (Edit)";
            this.Name = "FormCDKTEditor";
            this.Text = "Balance Masters (Input)";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.GBoxControl1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.textDate1, 0);
            this.Controls.SetChildIndex(this.textDate2, 0);
            this.Controls.SetChildIndex(this.textControl1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.textNumeric1, 0);
            this.Controls.SetChildIndex(this.textOption1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.textSearch2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.textSearch1, 0);
            this.Controls.SetChildIndex(this.textControl3, 0);
            this.Controls.SetChildIndex(this.textControl2, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.textControl5, 0);
            this.Controls.SetChildIndex(this.textControl4, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.textSearch3, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.textControl6, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.textSearch4, 0);
            this.Controls.SetChildIndex(this.textControl7, 0);
            this.Controls.SetChildIndex(this.textNumeric2, 0);
            this.Controls.SetChildIndex(this.textNumeric6, 0);
            this.Controls.SetChildIndex(this.textNumeric3, 0);
            this.Controls.SetChildIndex(this.textNumeric7, 0);
            this.Controls.SetChildIndex(this.textNumeric4, 0);
            this.Controls.SetChildIndex(this.textNumeric8, 0);
            this.Controls.SetChildIndex(this.textNumeric5, 0);
            this.Controls.SetChildIndex(this.textNumeric9, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.textSearch5, 0);
            this.Controls.SetChildIndex(this.textControl8, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Constructor

		/// <summary>
		/// InitializeComponent must run first because it creates every control field used below.
		/// The designer titles and the "@@@" mask are then replaced with localized titles and the
		/// configured currency list.
		/// </summary>
		public FormCDKTEditor()
		{
			InitializeComponent();
			
            AddTitleText = EZInstance.GetTextString(942);
            EditTitleText = EZInstance.GetTextString(943);

            textOption1.InputMask = EZInstance.Currencies;
		}
		#endregion
 
        //-------------------------------------------------------------------

        //Xủ lý khi thay đổi mã ngoại tệ
        private void OnExchangeCurrencyChanged(object sender, EventArgs e)
        {
            // Validated fires whenever focus leaves, even with no edit, so this check stops an
            // unchanged code from overwriting a rate the user typed. The rate is read only after
            // the new code is assigned to TranCurrencyCode.
            if (!textOption1.ValueChanged)
                return;

            this.TranCurrencyCode = textOption1.Text;
            textNumeric1.Value = this.ExchangeRateOfBook;
        }

        //Xủ lý khi thay đổi tỷ giá hạch toán
        private void OnExchangeRateOfBookChanged(object sender, EventArgs e)
        {
            // Same guard as the currency handler; only an edited rate is pushed into
            // ExchangeRateOfBook.
            if (!textNumeric1.ValueChanged)
                return;

            this.ExchangeRateOfBook = (decimal)textNumeric1.Value;
        }

        /// <summary>
        /// A bank account is required before this field can be used, so focus is sent back to it
        /// when empty. The bank row's ItemType decides the rest: for any value other than "8" the
        /// credit-card code and name are cleared and the box becomes read-only. OnSave requires
        /// this field when ItemType is "8".
        /// </summary>
        private void OnTextSearch4Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textSearch3.Text))
            {
                textSearch3.Focus();
                return;
            }

            DataRow row = NorvaVel.NorvaVel.SelectDataRow(false, "DMTK", "TKBankCode", textSearch3.Text, null);

            if (row["ItemType"].ToString() != "8")
            {
                textSearch4.Value = DBNull.Value;
                textControl7.Value = DBNull.Value;
                textSearch4.ReadOnly = true;
            }
            else
                textSearch4.ReadOnly = false;
        }

        /// <summary>
        /// Applies the same ItemType "8" rule as OnTextSearch4Enter to the funds account lookup and
        /// its name box. OnSave does not require this field.
        /// </summary>
        private void OnShowTK(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textSearch3.Text))
            {
                textSearch3.Focus();
                return;
            }

            DataRow row = NorvaVel.NorvaVel.SelectDataRow(false, "DMTK", "TKBankCode", textSearch3.Text, null);

            if (row["ItemType"].ToString() != "8")
            {
                textSearch5.Value = DBNull.Value;
                textControl8.Value = DBNull.Value;
                textSearch5.ReadOnly = true;
            }
            else
                textSearch5.ReadOnly = false;
        }
		#region "override"
        /// <summary>
        /// Assigning Value in code does not raise Validated, so the two lines at the end sync
        /// TranCurrencyCode and ExchangeRateOfBook with the loaded row by hand. The rate is taken
        /// from NumericValue.
        /// </summary>
        public override void OnShow()
		{
            textDate1.Value = LocalCurrentRow["OriginalDate"];
            textControl1.Value = LocalCurrentRow["RefNo"];
            textOption1.Value = LocalCurrentRow["TranCurrencyCode"];
            textNumeric1.Value = LocalCurrentRow["ExchangeRateOfBook"];
            textSearch2.Value = LocalCurrentRow["SupplierCode"];
            textControl3.Value = LocalCurrentRow["SupplierName"];
            textSearch1.Value = LocalCurrentRow["CustomerCode"];
            textControl2.Value = LocalCurrentRow["CustomerName"];
            textControl5.Value = LocalCurrentRow["ItemName"];
            textControl4.Value = LocalCurrentRow["ItemName2"];
            textSearch3.Value = LocalCurrentRow["TKBankCode"];
            textControl6.Value = LocalCurrentRow["TKBankName"];
            textSearch4.Value = LocalCurrentRow["TKCCCode"];
            textControl7.Value = LocalCurrentRow["TKCCName"];

            textSearch5.Value = LocalCurrentRow["TKCode"];
            textControl8.Value = LocalCurrentRow["TKName"];
            

            textNumeric2.Value = LocalCurrentRow["InitialDebitMO"];
            textNumeric3.Value = LocalCurrentRow["InitialCreditMO"];
            textNumeric4.Value = LocalCurrentRow["InitialDebitCO"];
            textNumeric5.Value = LocalCurrentRow["InitialCreditCO"];
            textNumeric6.Value = LocalCurrentRow["InitialDebitMON"];
            textNumeric7.Value = LocalCurrentRow["InitialCreditMON"];
            textNumeric8.Value = LocalCurrentRow["InitialDebitCON"];
            textNumeric9.Value = LocalCurrentRow["InitialCreditCON"];
            textDate2.Value = LocalCurrentRow["OriginalDate2"];

            this.TranCurrencyCode = textOption1.Text;
            this.ExchangeRateOfBook = textNumeric1.NumericValue;
		}
		
		/// <summary>
		/// Only a new record gets defaults; in edit mode the values loaded by OnShow stay. The
		/// entry date is the opening date minus one day, for example an opening date of 1 Jan gives
		/// 31 Dec of the previous year, which passes OnSave's earlier-than-opening check.
		/// </summary>
		protected override void OnReset()
		{
			if(this.NewChecked)
			{
                textDate1.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                textControl1.Value = DBNull.Value;
                textOption1.Value = EZInstance.DefaultCurrency;
                textNumeric1.Value = 1;
                textNumeric2.Value = 0;
                textNumeric3.Value = 0;
                textNumeric4.Value = 0;
                textNumeric5.Value = 0;
                textNumeric6.Value = 0;
                textNumeric7.Value = 0;
                textNumeric8.Value = 0;
                textNumeric9.Value = 0;
                textDate2.Value = DBNull.Value;
                this.TranCurrencyCode = EZInstance.DefaultCurrency;
			}
		}

		/// <summary>
		/// The checks run in order and each failure shows a message and returns false before any
		/// row is touched.
		/// </summary>
		public override bool OnSave()
		{
            // Saving is refused when the ending date is on or after the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The DBNull test comes first, so the DateTime cast is never reached on an empty date.
            // The entry date must be strictly before the opening date.
            if (textDate1.Value.Equals(DBNull.Value) || (DateTime)textDate1.Value >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(161) + " (< " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(textSearch3.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow row = NorvaVel.NorvaVel.SelectDataRow(false, "DMTK", "TKBankCode", textSearch3.Text, null);

            // Mirrors the Enter handler's rule: a bank account of ItemType "8" needs a credit-card
            // account.
            if (row["ItemType"].ToString() == "8" && string.IsNullOrEmpty(textSearch4.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only the four local-amount fields are tested. A record holding just Debit-FAV 100
            // with every local amount at 0 is still rejected.
            if (textNumeric2.NumericValue == 0 && textNumeric3.NumericValue == 0 && textNumeric6.NumericValue == 0 && textNumeric7.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow savedRow;

			// A new row gets the subsidiary and a number from Cong_So_Tt. An existing record is
			// edited in place on the current row.
			if(this.NewChecked)
			{
				savedRow = LocalTable.NewRow();
                savedRow["Subsidiary"] = EZInstance.Subsidiary;
                savedRow["OriginalNo"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
			else
			{
				savedRow = this.LocalCurrentRow;
			}

            // SavedMasterOrder takes the row's number before the other fields are written.
            this.SavedMasterOrder = savedRow["OriginalNo"];
            savedRow["OriginalDate"] = textDate1.Value;
            savedRow["RefNo"] = textControl1.Value;
            savedRow["TranCurrencyCode"] = textOption1.Value;
            savedRow["ExchangeRateOfBook"] = textNumeric1.Value;
            // The journal rate comes from the inherited ExchangeRate, not from any control.
            savedRow["ExchangeRateOfJournal"] = this.ExchangeRate;
            savedRow["CustomerCode"] = textSearch1.Value;
            savedRow["CustomerName"] = textControl2.Value;
            savedRow["SupplierCode"] = textSearch2.Value;
            savedRow["SupplierName"] = textControl3.Value;
            savedRow["ItemName"] = textControl5.Value;
            savedRow["ItemName2"] = textControl4.Value;
            savedRow["TKBankCode"] = textSearch3.Value;
            savedRow["TKBankName"] = textControl6.Value;
            savedRow["TKCCCode"] = textSearch4.Value;
            savedRow["TKCCName"] = textControl7.Value;

            savedRow["TKCode"] = textSearch5.Value;
            savedRow["TKName"] = textControl8.Value;

            
            savedRow["InitialDebitMO"] = textNumeric2.Value;
            savedRow["InitialCreditMO"] = textNumeric3.Value;
            savedRow["InitialDebitCO"] = textNumeric4.Value;
            savedRow["InitialCreditCO"] = textNumeric5.Value;
            savedRow["InitialDebitMON"] = textNumeric6.Value;
            savedRow["InitialCreditMON"] = textNumeric7.Value;
            savedRow["InitialDebitCON"] = textNumeric8.Value;
            savedRow["InitialCreditCON"] = textNumeric9.Value;
            savedRow["OriginalDate2"] = textDate2.Value;
            

            NorvaVel.CDKTDataAccess accessX = new NorvaVel.CDKTDataAccess();
            // A result of -2 shows a message and stops. In that case a new row is never added to
            // LocalTable.
            if (accessX.Save(this.NewChecked, savedRow) == -2)
            {
                MessageBox.Show(EZInstance.GetTextString(164), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

			//Thêm dòng vào EditTable
			if(this.NewChecked)
			{
				// The new row joins the table only after a successful save. AcceptChanges then
				// marks the table's rows as unchanged.
				LocalTable.Rows.Add(savedRow);
			}
			this.LocalCurrentRow = savedRow;
			LocalTable.AcceptChanges();

            textDate1.Focus();

		    // Focus returns to the first field, and the base form's save result becomes this
		    // method's result.
		    return base.OnSave();
		}
		#endregion
 
        /// <summary>
        /// Each time focus leaves a customer amount, its value is copied into the matching supplier
        /// amount and replaces anything typed there. For example, Debit-SAV 500 on the left gives
        /// Debit-SAV 500 on the right.
        /// </summary>
        private void OnDebitSAVLeave(object sender, EventArgs e)
        {
            textNumeric6.Value = textNumeric2.Value;
        }

        private void OnCreditSAVLeave(object sender, EventArgs e)
        {
            textNumeric7.Value = textNumeric3.Value;
        }

        private void OnDebitFAVLeave(object sender, EventArgs e)
        {
            textNumeric8.Value = textNumeric4.Value;
        }

        private void OnCreditFAVLeave(object sender, EventArgs e)
        {
            textNumeric9.Value = textNumeric5.Value;
        }
    }
}
