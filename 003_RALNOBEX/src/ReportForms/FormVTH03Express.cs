/*
 * A filter dialog for sales invoices. It collects a voucher text, two invoice text boxes, two
 * amounts, and seven search codes: department, salesman, delivery man, invoice table, currency,
 * payment and warehouse. Each search box has a paired read-only blue box for the description it
 * looks up. Callers prefill the form through the public properties, because each setter writes
 * both a backing field and its control. OK or Ctrl+Enter copies every control back through those
 * setters and closes the form; Cancel only closes it.
 */
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    #region Using...
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    #endregion Using...

    /// <summary>
    /// The base FormControl supplies TextValidateLastControl and TextStringID, which
    /// InitializeComponent sets alongside the controls declared here.
    /// </summary>
    public class FormVTH03Express : FormControl
    {
        private IContainer components;

        public FormVTH03Express()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, and only when it is
        /// non-null; the base call handles the form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Each TextSearch names a lookup table, a FieldDisplay column and a TextDisplay box that
        /// shows the description. Both TextNumeric boxes start at decimal zero, built from an
        /// all-zero four-int bits array. Every control is moved to child index 0 in turn, so the
        /// last one moved (textControl10) ends up frontmost in the z-order. CancelButton points at
        /// btnControl1, so Esc runs the same click handler as Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03Express));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.textControl3 = new RALNOBEX.Controls.TextControl();
            this.textNumeric1 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric2 = new RALNOBEX.Controls.TextNumeric();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.textSearch2 = new RALNOBEX.Controls.TextSearch();
            this.textControl5 = new RALNOBEX.Controls.TextControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.textSearch3 = new RALNOBEX.Controls.TextSearch();
            this.textControl6 = new RALNOBEX.Controls.TextControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.btnControl1 = new RALNOBEX.Controls.BtnControl();
            this.btnControl2 = new RALNOBEX.Controls.BtnControl();
            this.textControl7 = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.textSearch4 = new RALNOBEX.Controls.TextSearch();
            this.textControl8 = new RALNOBEX.Controls.TextControl();
            this.textControl9 = new RALNOBEX.Controls.TextControl();
            this.textSearch5 = new RALNOBEX.Controls.TextSearch();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.textControl10 = new RALNOBEX.Controls.TextControl();
            this.textControl11 = new RALNOBEX.Controls.TextControl();
            this.textSearch6 = new RALNOBEX.Controls.TextSearch();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.textSearch7 = new RALNOBEX.Controls.TextSearch();
            this.labelControl17 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Invoice num.";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 341;
            // 
            // textControl2
            // 
            this.textControl2.CharacterCasing = CharacterCasing.Upper;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl2.Location = new System.Drawing.Point(126, 51);
            this.textControl2.MaxLength = 20;
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(100, 20);
            this.textControl2.TabIndex = 3;
            this.textControl2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textControl2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(236, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 28);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Invoice date";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 342;
            // 
            // textControl3
            // 
            this.textControl3.CharacterCasing = CharacterCasing.Upper;
            this.textControl3.CheckTextSearched = false;
            this.textControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl3.Location = new System.Drawing.Point(350, 51);
            this.textControl3.MaxLength = 20;
            this.textControl3.Name = "textControl3";
            this.textControl3.OldValue = null;
            this.textControl3.Size = new System.Drawing.Size(100, 20);
            this.textControl3.TabIndex = 5;
            this.textControl3.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textControl3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textControl3.Value = resources.GetObject("textControl3.Value");
            // 
            // textNumeric1
            // 
            this.textNumeric1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumeric1.Location = new System.Drawing.Point(126, 83);
            this.textNumeric1.Name = "textNumeric1";
            RALNOBEX.Controls.TextNumeric baseTextNumeric1 = this.textNumeric1;
            int[] bits1 = new int[4];
            baseTextNumeric1.NumericValue = new decimal(bits1);
            this.textNumeric1.OldValue = null;
            this.textNumeric1.Size = new System.Drawing.Size(100, 20);
            this.textNumeric1.TabIndex = 7;
            this.textNumeric1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric1.Value = resources.GetObject("textNumeric1.Value");

            // 
            // textNumeric2
            // 
            this.textNumeric2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textNumeric2.Location = new System.Drawing.Point(350, 83);
            this.textNumeric2.Name = "textNumeric2";
            RALNOBEX.Controls.TextNumeric baseTextNumeric2 = this.textNumeric2;
            int[] bits2 = new int[4];
            baseTextNumeric2.NumericValue = new decimal(bits2);            
            this.textNumeric2.OldValue = null;
            this.textNumeric2.Size = new System.Drawing.Size(100, 20);
            this.textNumeric2.TabIndex = 9;
            this.textNumeric2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNumeric2.Value = resources.GetObject("textNumeric2.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 28);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Total";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 1434;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(236, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(108, 28);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Invoice date";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 342;
            // 
            // labelControl6
            // 
            this.labelControl6.BorderStyle = BorderStyle.Fixed3D;
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 114);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(542, 2);
            this.labelControl6.TabIndex = 10;
            // 
            // textControl1
            // 
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(232, 130);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(322, 13);
            this.textControl1.TabIndex = 13;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "Invoice_Description";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch1.Location = new System.Drawing.Point(126, 126);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 12;
            this.textSearch1.TableName = "VQVIOS_1___Table_Invoice";
            this.textSearch1.TextDisplay = this.textControl1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 122);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 28);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "In cog";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 324;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 154);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(108, 28);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Department";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 323;
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "Name_1";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch2.Location = new System.Drawing.Point(126, 158);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 15;
            this.textSearch2.TableName = "VQVDepartment";
            this.textSearch2.TextDisplay = this.textControl5;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            // 
            // textControl5
            // 
            this.textControl5.BackColor = System.Drawing.SystemColors.Control;
            this.textControl5.BorderStyle = BorderStyle.None;
            this.textControl5.CheckTextSearched = false;
            this.textControl5.Enabled = false;
            this.textControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl5.ForeColor = System.Drawing.Color.Blue;
            this.textControl5.Location = new System.Drawing.Point(232, 162);
            this.textControl5.Name = "textControl5";
            this.textControl5.OldValue = null;
            this.textControl5.Size = new System.Drawing.Size(322, 13);
            this.textControl5.TabIndex = 16;
            this.textControl5.Value = resources.GetObject("textControl5.Value");
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 280);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(108, 28);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "Payment";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 363;
            // 
            // textSearch3
            // 
            this.textSearch3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textSearch3.CharacterCasing = CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "Paymen_Description";
            this.textSearch3.FieldName = "";
            this.textSearch3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch3.Location = new System.Drawing.Point(126, 284);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 27;
            this.textSearch3.TableName = "VQVPayments";
            this.textSearch3.TextDisplay = this.textControl6;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("textSearch3.Value");
            // 
            // textControl6
            // 
            this.textControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textControl6.BackColor = System.Drawing.SystemColors.Control;
            this.textControl6.BorderStyle = BorderStyle.None;
            this.textControl6.CheckTextSearched = false;
            this.textControl6.Enabled = false;
            this.textControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl6.ForeColor = System.Drawing.Color.Blue;
            this.textControl6.Location = new System.Drawing.Point(232, 288);
            this.textControl6.Name = "textControl6";
            this.textControl6.OldValue = null;
            this.textControl6.Size = new System.Drawing.Size(322, 13);
            this.textControl6.TabIndex = 28;
            this.textControl6.Value = resources.GetObject("textControl6.Value");
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl11.BorderStyle = BorderStyle.Fixed3D;
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 347);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(542, 2);
            this.labelControl11.TabIndex = 32;
            // 
            // btnControl1
            // 
            this.btnControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnControl1.DialogResult = DialogResult.Cancel;
            this.btnControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnControl1.Location = new System.Drawing.Point(434, 361);
            this.btnControl1.Name = "btnControl1";
            this.btnControl1.Size = new System.Drawing.Size(120, 23);
            this.btnControl1.TabIndex = 34;
            this.btnControl1.Text = "&Cancel";
            this.btnControl1.TextStringID = 517;
            this.btnControl1.UseVisualStyleBackColor = true;
            this.btnControl1.Click += new System.EventHandler(this.btnControl1_Click);
            // 
            // btnControl2
            // 
            this.btnControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnControl2.Location = new System.Drawing.Point(308, 361);
            this.btnControl2.Name = "btnControl2";
            this.btnControl2.Size = new System.Drawing.Size(120, 23);
            this.btnControl2.TabIndex = 33;
            this.btnControl2.Text = "&OK";
            this.btnControl2.TextStringID = 275;
            this.btnControl2.UseVisualStyleBackColor = true;
            this.btnControl2.Click += new System.EventHandler(this.btnControl2_Click);
            // 
            // textControl7
            // 
            this.textControl7.CharacterCasing = CharacterCasing.Upper;
            this.textControl7.CheckTextSearched = false;
            this.textControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl7.Location = new System.Drawing.Point(126, 19);
            this.textControl7.MaxLength = 128;
            this.textControl7.Name = "textControl7";
            this.textControl7.OldValue = null;
            this.textControl7.Size = new System.Drawing.Size(428, 20);
            this.textControl7.TabIndex = 1;
            this.textControl7.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.textControl7.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textControl7.Value = resources.GetObject("textControl7.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 15);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(108, 28);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Voucher";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 1433;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 312);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 28);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "Warehouse";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 364;
            // 
            // textSearch4
            // 
            this.textSearch4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textSearch4.CharacterCasing = CharacterCasing.Upper;
            this.textSearch4.CheckTextSearched = false;
            this.textSearch4.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch4.EmptyIsValid = true;
            this.textSearch4.FieldDisplay = "Store_Description";
            this.textSearch4.FieldName = "";
            this.textSearch4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch4.Location = new System.Drawing.Point(126, 316);
            this.textSearch4.MaxLength = 32;
            this.textSearch4.Name = "textSearch4";
            this.textSearch4.OldValue = null;
            this.textSearch4.Size = new System.Drawing.Size(100, 20);
            this.textSearch4.TabIndex = 30;
            this.textSearch4.TableName = "VQVStores_17___Table_Store";
            this.textSearch4.TextDisplay = this.textControl8;
            this.textSearch4.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch4.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch4.Value = resources.GetObject("textSearch4.Value");
            // 
            // textControl8
            // 
            this.textControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textControl8.BackColor = System.Drawing.SystemColors.Control;
            this.textControl8.BorderStyle = BorderStyle.None;
            this.textControl8.CheckTextSearched = false;
            this.textControl8.Enabled = false;
            this.textControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl8.ForeColor = System.Drawing.Color.Blue;
            this.textControl8.Location = new System.Drawing.Point(232, 320);
            this.textControl8.Name = "textControl8";
            this.textControl8.OldValue = null;
            this.textControl8.Size = new System.Drawing.Size(322, 13);
            this.textControl8.TabIndex = 31;
            this.textControl8.Value = resources.GetObject("textControl8.Value");
            // 
            // textControl9
            // 
            this.textControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textControl9.BackColor = System.Drawing.SystemColors.Control;
            this.textControl9.BorderStyle = BorderStyle.None;
            this.textControl9.CheckTextSearched = false;
            this.textControl9.Enabled = false;
            this.textControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl9.ForeColor = System.Drawing.Color.Blue;
            this.textControl9.Location = new System.Drawing.Point(232, 256);
            this.textControl9.Name = "textControl9";
            this.textControl9.OldValue = null;
            this.textControl9.Size = new System.Drawing.Size(322, 13);
            this.textControl9.TabIndex = 25;
            this.textControl9.Value = resources.GetObject("textControl9.Value");
            // 
            // textSearch5
            // 
            this.textSearch5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textSearch5.CharacterCasing = CharacterCasing.Upper;
            this.textSearch5.CheckTextSearched = false;
            this.textSearch5.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch5.EmptyIsValid = true;
            this.textSearch5.FieldDisplay = "c_ActiveCurrency_Description";
            this.textSearch5.FieldName = "";
            this.textSearch5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch5.FoundIsValid = true;
            this.textSearch5.Location = new System.Drawing.Point(126, 252);
            this.textSearch5.MaxLength = 32;
            this.textSearch5.Name = "textSearch5";
            this.textSearch5.OldValue = null;
            this.textSearch5.Size = new System.Drawing.Size(100, 20);
            this.textSearch5.TabIndex = 24;
            this.textSearch5.TableName = "VQVcActiveCurrencys";
            this.textSearch5.TextDisplay = this.textControl9;
            this.textSearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch5.Value = resources.GetObject("textSearch5.Value");
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(12, 248);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 28);
            this.labelControl15.TabIndex = 23;
            this.labelControl15.Text = "Main currency";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 1040;
            // 
            // textControl10
            // 
            this.textControl10.BackColor = System.Drawing.SystemColors.Control;
            this.textControl10.BorderStyle = BorderStyle.None;
            this.textControl10.CheckTextSearched = false;
            this.textControl10.Enabled = false;
            this.textControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl10.ForeColor = System.Drawing.Color.Blue;
            this.textControl10.Location = new System.Drawing.Point(232, 194);
            this.textControl10.Name = "textControl10";
            this.textControl10.OldValue = null;
            this.textControl10.Size = new System.Drawing.Size(322, 13);
            this.textControl10.TabIndex = 19;
            this.textControl10.Value = resources.GetObject("textControl10.Value");
            // 
            // textControl11
            // 
            this.textControl11.BackColor = System.Drawing.SystemColors.Control;
            this.textControl11.BorderStyle = BorderStyle.None;
            this.textControl11.CheckTextSearched = false;
            this.textControl11.Enabled = false;
            this.textControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl11.ForeColor = System.Drawing.Color.Blue;
            this.textControl11.Location = new System.Drawing.Point(232, 226);
            this.textControl11.Name = "textControl11";
            this.textControl11.OldValue = null;
            this.textControl11.Size = new System.Drawing.Size(322, 13);
            this.textControl11.TabIndex = 22;
            this.textControl11.Value = resources.GetObject("textControl11.Value");
            // 
            // textSearch6
            // 
            this.textSearch6.CharacterCasing = CharacterCasing.Upper;
            this.textSearch6.CheckTextSearched = false;
            this.textSearch6.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch6.EmptyIsValid = true;
            this.textSearch6.FieldDisplay = "Name_2";
            this.textSearch6.FieldName = "";
            this.textSearch6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch6.FoundIsValid = true;
            this.textSearch6.Location = new System.Drawing.Point(126, 190);
            this.textSearch6.MaxLength = 32;
            this.textSearch6.Name = "textSearch6";
            this.textSearch6.OldValue = null;
            this.textSearch6.Size = new System.Drawing.Size(100, 20);
            this.textSearch6.TabIndex = 18;
            this.textSearch6.TableName = "VQVEmployees_No_1";
            this.textSearch6.TextDisplay = this.textControl10;
            this.textSearch6.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch6.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch6.Value = resources.GetObject("textSearch6.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 186);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(108, 28);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "Salesman";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 2079;
            // 
            // textSearch7
            // 
            this.textSearch7.CharacterCasing = CharacterCasing.Upper;
            this.textSearch7.CheckTextSearched = false;
            this.textSearch7.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch7.EmptyIsValid = true;
            this.textSearch7.FieldDisplay = "Name_2";
            this.textSearch7.FieldName = "";
            this.textSearch7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch7.FoundIsValid = true;
            this.textSearch7.Location = new System.Drawing.Point(126, 222);
            this.textSearch7.MaxLength = 32;
            this.textSearch7.Name = "textSearch7";
            this.textSearch7.OldValue = null;
            this.textSearch7.Size = new System.Drawing.Size(100, 20);
            this.textSearch7.TabIndex = 21;
            this.textSearch7.TableName = "VQVEmployees_No_1";
            this.textSearch7.TextDisplay = this.textControl11;
            this.textSearch7.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch7.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch7.Value = resources.GetObject("textSearch7.Value");
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(12, 218);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 28);
            this.labelControl17.TabIndex = 20;
            this.labelControl17.Text = "Delivery man";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.TextStringID = 2080;
            // 
            // SLFormSearchCommon96
            // 
            this.CancelButton = this.btnControl1;
            this.ClientSize = new System.Drawing.Size(566, 396);
            this.Controls.Add(this.textControl10);
            this.Controls.Add(this.textControl11);
            this.Controls.Add(this.textSearch6);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.textSearch7);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.textControl9);
            this.Controls.Add(this.textSearch5);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textControl7);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.btnControl1);
            this.Controls.Add(this.btnControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.textControl6);
            this.Controls.Add(this.textControl8);
            this.Controls.Add(this.textControl5);
            this.Controls.Add(this.textControl1);
            this.Controls.Add(this.textSearch3);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.textSearch4);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textSearch2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.textSearch1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textNumeric2);
            this.Controls.Add(this.textNumeric1);
            this.Controls.Add(this.textControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLFormSearchCommon96";
            this.Text = "Sales invoices";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.textControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.textControl3, 0);
            this.Controls.SetChildIndex(this.textNumeric1, 0);
            this.Controls.SetChildIndex(this.textNumeric2, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.textSearch1, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.textSearch2, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.textSearch4, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.textSearch3, 0);
            this.Controls.SetChildIndex(this.textControl1, 0);
            this.Controls.SetChildIndex(this.textControl5, 0);
            this.Controls.SetChildIndex(this.textControl8, 0);
            this.Controls.SetChildIndex(this.textControl6, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.btnControl2, 0);
            this.Controls.SetChildIndex(this.btnControl1, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.textControl7, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.textSearch5, 0);
            this.Controls.SetChildIndex(this.textControl9, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.textSearch7, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.textSearch6, 0);
            this.Controls.SetChildIndex(this.textControl11, 0);
            this.Controls.SetChildIndex(this.textControl10, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer

        #region Properties

        /// <summary>
        /// Each property pairs a backing field with one control: the getter returns only the field,
        /// and the setter also pushes the value into the control. Setting a property before showing
        /// the form prefills it. This one maps to textControl7, the top voucher box.
        /// </summary>
        public object Ma_Ct_List
        {
            get { return this.currentHeaderRow; }
            set { this.currentHeaderRow= value; this.textControl7.Value = value; }
        }

        /// <summary>
        /// Maps to textControl2, the box labelled as the invoice number.
        /// </summary>
        public object VoucherNumber1
        {
            get { return this.currentFootRow; }
            set { this.currentFootRow = value; this.textControl2.Value = value; }
        }

        /// <summary>
        /// Maps to textControl3, the box labelled as the invoice date, which shares the
        /// invoice-number length setting.
        /// </summary>
        public object VoucherNumber2
        {
            get { return this.currentAmountRow; }
            set { this.currentAmountRow = value; this.textControl3.Value = value; }
        }

        /// <summary>
        /// Maps to textNumeric1, the first amount box beside the "Total" label.
        /// </summary>
        public object TTien_Nt1
        {
            get { return this.currentAmount1; }
            set { this.currentAmount1 = value; this.textNumeric1.Value = value; }
        }

        public object TTien_Nt2
        {
            get { return this.currentAmount2; }
            set { this.currentAmount2 = value; this.textNumeric2.Value = value; }
        }

        /// <summary>
        /// Holds the department search code (textSearch2); DepartmentName holds its description
        /// box, textControl5.
        /// </summary>
        public object DepartmentCode
        {
            get { return this.currentSearchCode1; }
            set { this.currentSearchCode1 = value; this.textSearch2.Value = value; }
        }

        public object DepartmentName
        {
            get { return this.currentSearchDesc1; }
            set { this.currentSearchDesc1 = value; this.textControl5.Value = value; }
        }

        /// <summary>
        /// Salesman search (textSearch6), whose description box is textControl10.
        /// </summary>
        public object SalespersonCode
        {
            get { return this.currentSearchCode2; }
            set { this.currentSearchCode2 = value; this.textSearch6.Value = value; }
        }

        public object SalespersonName
        {
            get { return this.currentSearchDesc2; }
            set { this.currentSearchDesc2 = value; this.textControl10.Value = value; }
        }

        /// <summary>
        /// Delivery man search (textSearch7); it uses the same employee table as the salesman
        /// search.
        /// </summary>
        public object DeliveryPersonCode
        {
            get { return this.currentSearchCode3; }
            set { this.currentSearchCode3 = value; this.textSearch7.Value = value; }
        }

        public object DeliveryPersonName
        {
            get { return this.currentSearchDesc3; }
            set { this.currentSearchDesc3 = value; this.textControl11.Value = value; }
        }

        /// <summary>
        /// Maps to textSearch1, which looks up the invoice table; InvoiceName is its description
        /// box, textControl1.
        /// </summary>
        public object InvoiceCode
        {
            get { return this.currentSearchCode4; }
            set { this.currentSearchCode4 = value; this.textSearch1.Value = value; }
        }

        public object InvoiceName
        {
            get { return this.currentSearchDesc4; }
            set { this.currentSearchDesc4 = value; this.textControl1.Value = value; }
        }

        /// <summary>
        /// Despite the name, this maps to textSearch5, the main currency search, and PartnerName
        /// maps to its description box, textControl9.
        /// </summary>
        public object PartnerCode
        {
            get { return this.currentSearchCode5; }
            set { this.currentSearchCode5 = value; this.textSearch5.Value = value; }
        }

        public object PartnerName
        {
            get { return this.currentSearchDesc5; }
            set { this.currentSearchDesc5 = value; this.textControl9.Value = value; }
        }

        /// <summary>
        /// Despite the name, this maps to textSearch3, the payment search, and PromotionName maps
        /// to textControl6.
        /// </summary>
        public object PromotionCode
        {
            get { return this.currentSearchCode6; }
            set { this.currentSearchCode6 = value; this.textSearch3.Value = value; }
        }

        public object PromotionName
        {
            get { return this.currentSearchDesc6; }
            set { this.currentSearchDesc6 = value; this.textControl6.Value = value; }
        }

        /// <summary>
        /// Warehouse search (textSearch4), whose description box is textControl8.
        /// </summary>
        public object WarehouseCode
        {
            get { return this.currentSearchCode7; }
            set { this.currentSearchCode7 = value; this.textSearch4.Value = value; }
        }

        public object WarehouseName
        {
            get { return this.currentSearchDesc7; }
            set { this.currentSearchDesc7 = value; this.textControl8.Value = value; }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// Reads each control's current Value into its property. Because every setter writes the
        /// value back into the same control, the controls end up holding what they already showed,
        /// and only the backing fields change. Both code and description are stored, so callers can
        /// read the looked-up name without repeating the search.
        /// </summary>
        private void StoreValues()
        {
            //
            // Ma_Ct_List
            //
            this.Ma_Ct_List = this.textControl7.Value;

            //
            // VoucherNumber1
            //
            this.VoucherNumber1 = this.textControl2.Value;

            //
            // VoucherNumber2
            //
            this.VoucherNumber2 = this.textControl3.Value;

            //
            // TTien_Nt1
            //
            this.TTien_Nt1 = this.textNumeric1.Value;

            //
            // TTien_Nt2
            //
            this.TTien_Nt2 = this.textNumeric2.Value;

            //
            // DepartmentCode
            //
            this.DepartmentCode = this.textSearch2.Value;

            //
            // DepartmentName
            //
            this.DepartmentName = this.textControl5.Value;

            //
            // SalespersonCode
            //
            this.SalespersonCode = this.textSearch6.Value;

            //
            // SalespersonName
            //
            this.SalespersonName = this.textControl10.Value;

            //
            // DeliveryPersonCode
            //
            this.DeliveryPersonCode = this.textSearch7.Value;

            //
            // DeliveryPersonName
            //
            this.DeliveryPersonName = this.textControl11.Value;

            //
            // InvoiceCode
            //
            this.InvoiceCode = this.textSearch1.Value;

            //
            // InvoiceName
            //
            this.InvoiceName = this.textControl1.Value;

            //
            // PartnerCode
            //
            this.PartnerCode = this.textSearch5.Value;

            //
            // PartnerName
            //
            this.PartnerName = this.textControl9.Value;

            //
            // PromotionCode
            //
            this.PromotionCode = this.textSearch3.Value;

            //
            // PromotionName
            //
            this.PromotionName = this.textControl6.Value;

            //
            // WarehouseCode
            //
            this.WarehouseCode = this.textSearch4.Value;

            //
            // WarehouseName
            //
            this.WarehouseName = this.textControl8.Value;
        }

        /// <summary>
        /// OK handler: stores values before closing, so the properties reflect the user's entries
        /// once the form is gone.
        /// </summary>
        private void btnControl2_Click(object sender, EventArgs e)
        {
            this.StoreValues();
            this.Close();
        }

        /// <summary>
        /// Cancel handler, also reached by Esc through CancelButton. It skips StoreValues, so the
        /// properties keep whatever the caller last set or an earlier OK stored.
        /// </summary>
        private void btnControl1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ctrl+Enter acts like OK. The match is exact, so Ctrl+Shift+Enter or a plain Enter falls
        /// through unchanged. The key is still passed to the base handler after the form closes.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.StoreValues();
                this.Close();
            }   
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Events

        #region Controls
        /// <summary>
        /// Designer-created controls. The TextSearch and description pairs are linked only through
        /// TextDisplay in InitializeComponent.
        /// </summary>
        private LabelControl labelControl1;
        private TextControl textControl2;
        private LabelControl labelControl2;
        private TextControl textControl3;
        private TextNumeric textNumeric1;
        private TextNumeric textNumeric2;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextControl textControl1;
        private TextSearch textSearch1;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextSearch textSearch2;
        private TextControl textControl5;
        private LabelControl labelControl10;
        private TextSearch textSearch3;
        private TextControl textControl6;
        private LabelControl labelControl11;
        private BtnControl btnControl1;
        private BtnControl btnControl2;
        private TextControl textControl7;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextSearch textSearch4;
        private TextControl textControl8;
        private TextControl textControl9;
        private TextSearch textSearch5;
        private LabelControl labelControl15;
        private TextControl textControl10;
        private TextControl textControl11;
        private TextSearch textSearch6;
        private LabelControl labelControl16;
        private TextSearch textSearch7;
        private LabelControl labelControl17;
        #endregion Controls

        #region CurrentValues

        /// <summary>
        /// Backing fields for the public properties. They stay null until a setter runs, so reading
        /// a property before prefill or OK returns null.
        /// </summary>
        object currentHeaderRow;
        object currentFootRow;
        object currentAmountRow;
        object currentAmount1;
        object currentAmount2;
        object currentSearchCode1;
        object currentSearchDesc1;
        object currentSearchCode2;
        object currentSearchDesc2;
        object currentSearchCode3;
        object currentSearchDesc3;
        object currentSearchCode4;
        object currentSearchDesc4;
        object currentSearchCode5;
        object currentSearchDesc5;
        object currentSearchCode6;
        object currentSearchDesc6;
        object currentSearchCode7;
        object currentSearchDesc7;

        #endregion CurrentValues
    }
}
