using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public partial class FormCheckLegalInvoice : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Dekstop Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCheckLegalInvoice));
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.btnControl1 = new RALNOBEX.Controls.BtnControl();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.textNumeric3 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric2 = new RALNOBEX.Controls.TextNumeric();
            this.textNumeric1 = new RALNOBEX.Controls.TextNumeric();
            this.textControl2 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.textControl4 = new RALNOBEX.Controls.TextControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.textControl6 = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl16 = new RALNOBEX.Controls.TextControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.textDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl1.SuspendLayout();
            this.gBoxControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl1.Controls.Add(this.btnControl1);
            this.gBoxControl1.Controls.Add(this.textControl1);
            this.gBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(12, 12);
            this.gBoxControl1.Name = "gBoxControl1";
            this.gBoxControl1.Size = new System.Drawing.Size(515, 100);
            this.gBoxControl1.TabIndex = 0;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.Text = "Legal Invoice";
            this.gBoxControl1.TextStringID = 1667;
            // 
            // btnControl1
            // 
            this.btnControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnControl1.Location = new System.Drawing.Point(434, 18);
            this.btnControl1.Name = "btnControl1";
            this.btnControl1.Size = new System.Drawing.Size(75, 76);
            this.btnControl1.TabIndex = 1;
            this.btnControl1.Text = "Check (F11)";
            this.btnControl1.TextDoubleRows = true;
            this.btnControl1.TextStringID = 1669;
            this.btnControl1.UseVisualStyleBackColor = true;
            this.btnControl1.Click += new System.EventHandler(this.btnControl1_Click);
            // 
            // textControl1
            // 
            this.textControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl1.CheckTextSearched = false;
            this.textControl1.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl1.Location = new System.Drawing.Point(6, 19);
            this.textControl1.Multiline = true;
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(422, 75);
            this.textControl1.TabIndex = 0;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl2.Controls.Add(this.textNumeric3);
            this.gBoxControl2.Controls.Add(this.textNumeric2);
            this.gBoxControl2.Controls.Add(this.textNumeric1);
            this.gBoxControl2.Controls.Add(this.textControl2);
            this.gBoxControl2.Controls.Add(this.textSearch1);
            this.gBoxControl2.Controls.Add(this.labelControl3);
            this.gBoxControl2.Controls.Add(this.labelControl1);
            this.gBoxControl2.Controls.Add(this.labelControl10);
            this.gBoxControl2.Controls.Add(this.textControl4);
            this.gBoxControl2.Controls.Add(this.labelControl9);
            this.gBoxControl2.Controls.Add(this.labelControl6);
            this.gBoxControl2.Controls.Add(this.textControl6);
            this.gBoxControl2.Controls.Add(this.labelControl13);
            this.gBoxControl2.Controls.Add(this.labelControl16);
            this.gBoxControl2.Controls.Add(this.labelControl12);
            this.gBoxControl2.Controls.Add(this.textDate1);
            this.gBoxControl2.Controls.Add(this.labelControl8);
            this.gBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(12, 118);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.Size = new System.Drawing.Size(515, 190);
            this.gBoxControl2.TabIndex = 1;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Print Security";
            this.gBoxControl2.TextStringID = 1668;
            // 
            // textNumeric3
            // 
            this.textNumeric3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNumeric3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric3.Location = new System.Drawing.Point(409, 154);
            this.textNumeric3.Name = "textNumeric3";
            this.textNumeric3.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric3.OldValue = null;
            this.textNumeric3.ReadOnly = true;
            this.textNumeric3.Size = new System.Drawing.Size(100, 20);
            this.textNumeric3.TabIndex = 7;
            this.textNumeric3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric3.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.textNumeric3.Value = resources.GetObject("textNumeric3.Value");
            // 
            // textNumeric2
            // 
            this.textNumeric2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNumeric2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric2.Location = new System.Drawing.Point(409, 122);
            this.textNumeric2.Name = "textNumeric2";
            this.textNumeric2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric2.OldValue = null;
            this.textNumeric2.ReadOnly = true;
            this.textNumeric2.Size = new System.Drawing.Size(100, 20);
            this.textNumeric2.TabIndex = 5;
            this.textNumeric2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumeric2.Value = resources.GetObject("textNumeric2.Value");
            // 
            // textNumeric1
            // 
            this.textNumeric1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNumeric1.Location = new System.Drawing.Point(109, 122);
            this.textNumeric1.Name = "textNumeric1";
            this.textNumeric1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNumeric1.OldValue = null;
            this.textNumeric1.ReadOnly = true;
            this.textNumeric1.Size = new System.Drawing.Size(100, 20);
            this.textNumeric1.TabIndex = 4;
            this.textNumeric1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNumeric1.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textNumeric1.Value = resources.GetObject("textNumeric1.Value");
            // 
            // textControl2
            // 
            this.textControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl2.BackColor = System.Drawing.SystemColors.Control;
            this.textControl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl2.CheckTextSearched = false;
            this.textControl2.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl2.Enabled = false;
            this.textControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl2.ForeColor = System.Drawing.Color.Blue;
            this.textControl2.Location = new System.Drawing.Point(215, 29);
            this.textControl2.Name = "textControl2";
            this.textControl2.OldValue = null;
            this.textControl2.Size = new System.Drawing.Size(294, 13);
            this.textControl2.TabIndex = 16;
            this.textControl2.Value = resources.GetObject("textControl2.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearch1.Location = new System.Drawing.Point(109, 26);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.ReadOnly = true;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 0;
            this.textSearch1.TableName = "TItemMaster";
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(316, 150);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 1665;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 28);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1670;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(316, 118);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(87, 28);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 291;
            // 
            // textControl4
            // 
            this.textControl4.CheckTextSearched = false;
            this.textControl4.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl4.Location = new System.Drawing.Point(109, 154);
            this.textControl4.Name = "textControl4";
            this.textControl4.OldValue = null;
            this.textControl4.ReadOnly = true;
            this.textControl4.Size = new System.Drawing.Size(167, 20);
            this.textControl4.TabIndex = 6;
            this.textControl4.Value = resources.GetObject("textControl4.Value");
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(6, 118);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(87, 28);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 1664;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(6, 150);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(87, 28);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 1671;
            // 
            // textControl6
            // 
            this.textControl6.CheckTextSearched = false;
            this.textControl6.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControl6.Location = new System.Drawing.Point(109, 90);
            this.textControl6.Name = "textControl6";
            this.textControl6.OldValue = null;
            this.textControl6.ReadOnly = true;
            this.textControl6.Size = new System.Drawing.Size(100, 20);
            this.textControl6.TabIndex = 3;
            this.textControl6.Value = resources.GetObject("textControl6.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(6, 86);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(87, 28);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 562;
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.CheckTextSearched = false;
            this.labelControl16.DisabledForeColor = System.Drawing.Color.Blue;
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(409, 58);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.OldValue = null;
            this.labelControl16.ReadOnly = true;
            this.labelControl16.Size = new System.Drawing.Size(100, 20);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Value = resources.GetObject("labelControl16.Value");
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(316, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(87, 28);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl12.TextStringID = 1662;
            // 
            // textDate1
            // 
            this.textDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate1.Location = new System.Drawing.Point(109, 58);
            this.textDate1.Mask = "00/00/9999";
            this.textDate1.Name = "textDate1";
            this.textDate1.OldValue = null;
            this.textDate1.ReadOnly = true;
            this.textDate1.Size = new System.Drawing.Size(100, 20);
            this.textDate1.TabIndex = 1;
            this.textDate1.Value = resources.GetObject("textDate1.Value");
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(6, 54);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 28);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1661;
            // 
            // FormCheckLegalInvoice
            // 
            this.ClientSize = new System.Drawing.Size(539, 318);
            this.Controls.Add(this.gBoxControl2);
            this.Controls.Add(this.gBoxControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckLegalInvoice";
            this.Text = "FormCheckLegalInvoice";
            this.TextStringID = 1633;
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.gBoxControl1.ResumeLayout(false);
            this.gBoxControl1.PerformLayout();
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private RALNOBEX.Controls.GBoxControl gBoxControl1;
        private RALNOBEX.Controls.BtnControl btnControl1;
        private RALNOBEX.Controls.GBoxControl gBoxControl2;
        private RALNOBEX.Controls.TextControl textControl1;
        private RALNOBEX.Controls.TextDate textDate1;
        private RALNOBEX.Controls.LabelControl labelControl6;
        private RALNOBEX.Controls.TextControl textControl2;
        private RALNOBEX.Controls.TextSearch textSearch1;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.LabelControl labelControl13;
        private RALNOBEX.Controls.TextControl textControl6;
        private RALNOBEX.Controls.LabelControl labelControl12;
        private RALNOBEX.Controls.LabelControl labelControl9;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.TextControl labelControl16;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl textControl4;
        private RALNOBEX.Controls.LabelControl labelControl8;
        private RALNOBEX.Controls.TextNumeric textNumeric3;
        private RALNOBEX.Controls.TextNumeric textNumeric2;
        private RALNOBEX.Controls.TextNumeric textNumeric1;
    }
}
