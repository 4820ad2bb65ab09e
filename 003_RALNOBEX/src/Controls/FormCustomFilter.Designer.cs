using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace RALNOBEX.Controls
{
  partial class FormCustomFilter
  {
    private System.ComponentModel.IContainer components = null;
    private GBoxControl groupBox1;
    private RdioControl rdoAnd;
    private RdioControl rdoOr;
    private CBoxControl cboCondition1;
    private CBoxControl cboCondition2;
    private RdioControl rdoEqualAfter;
    private RdioControl rdoNotEqualAfter;
    private TextControl txtPattern1;
    private TextNumeric txtValue1;
    private TextDate txtDate1;
    private TextControl txtPattern2;
    private TextNumeric txtValue2;
    private TextDate txtDate2;
    private BtnControl cmdCancel;
    private BtnControl cmdOK;
    private RdioControl rdoBefore;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCustomFilter));
      this.groupBox1 = new GBoxControl();
      this.rdoNotEqualAfter = new RdioControl();
      this.rdoEqualAfter = new RdioControl();
      this.cboCondition1 = new CBoxControl();
      this.cboCondition2 = new CBoxControl();
      this.rdoAnd = new RdioControl();
      this.rdoOr = new RdioControl();
      this.txtPattern1 = new TextControl();
      this.txtValue1 = new TextNumeric();
      this.txtDate1 = new TextDate();
      this.txtPattern2 = new TextControl();
      this.txtValue2 = new TextNumeric();
      this.txtDate2 = new TextDate();
      this.cmdCancel = new BtnControl();
      this.cmdOK = new BtnControl();
      this.rdoBefore = new RdioControl();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.rdoNotEqualAfter);
      this.groupBox1.Controls.Add(this.rdoEqualAfter);
      this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.groupBox1.Location = new System.Drawing.Point(13, 5);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.OptionBox = true;
      this.groupBox1.Size = new System.Drawing.Size(430, 62);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Show the lines which";
      this.groupBox1.TextStringID = 1602;
      // 
      // rdoNotEqualAfter
      // 
      this.rdoNotEqualAfter.AutoSize = true;
      this.rdoNotEqualAfter.Font = new System.Drawing.Font("Arial", 8.25F);
      this.rdoNotEqualAfter.Location = new System.Drawing.Point(16, 37);
      this.rdoNotEqualAfter.Name = "rdoNotEqualAfter";
      this.rdoNotEqualAfter.Size = new System.Drawing.Size(112, 18);
      this.rdoNotEqualAfter.TabIndex = 1;
      this.rdoNotEqualAfter.Text = "Do not equals after";
      this.rdoNotEqualAfter.TextStringID = 1604;
      this.rdoNotEqualAfter.UseVisualStyleBackColor = true;
      // 
      // rdoEqualAfter
      // 
      this.rdoEqualAfter.AutoSize = true;
      this.rdoEqualAfter.Checked = true;
      this.rdoEqualAfter.Font = new System.Drawing.Font("Arial", 8.25F);
      this.rdoEqualAfter.Location = new System.Drawing.Point(16, 18);
      this.rdoEqualAfter.Name = "rdoEqualAfter";
      this.rdoEqualAfter.Size = new System.Drawing.Size(112, 18);
      this.rdoEqualAfter.TabIndex = 0;
      this.rdoEqualAfter.TabStop = true;
      this.rdoEqualAfter.Text = "Equals after";
      this.rdoEqualAfter.TextStringID = 1603;
      this.rdoEqualAfter.UseVisualStyleBackColor = true;
      // 
      // cboCondition1
      // 
      this.cboCondition1.AllowDrop = true;
      this.cboCondition1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCondition1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.cboCondition1.Items.AddRange(new object[] {
            "Equals",
            "Not equal",
            "Greater than",
            "Greater or equal",
            "Lower than",
            "Lower or equal",
            "like ...%",
            "like %...%"});
      this.cboCondition1.Location = new System.Drawing.Point(12, 86);
      this.cboCondition1.Name = "cboCondition1";
      this.cboCondition1.Size = new System.Drawing.Size(157, 22);
      this.cboCondition1.TabIndex = 1;
      // 
      // cboCondition2
      // 
      this.cboCondition2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboCondition2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.cboCondition2.Items.AddRange(new object[] {
            "Equals",
            "Not equal",
            "Greater than",
            "Greater or equal",
            "Lower than",
            "Lower or equal",
            "like ...%",
            "like %...%"});
      this.cboCondition2.Location = new System.Drawing.Point(12, 158);
      this.cboCondition2.Name = "cboCondition2";
      this.cboCondition2.Size = new System.Drawing.Size(157, 22);
      this.cboCondition2.TabIndex = 8;
      // 
      // rdoAnd
      // 
      this.rdoAnd.AutoSize = true;
      this.rdoAnd.Font = new System.Drawing.Font("Arial", 8.25F);
      this.rdoAnd.Location = new System.Drawing.Point(114, 125);
      this.rdoAnd.Name = "rdoAnd";
      this.rdoAnd.Size = new System.Drawing.Size(39, 18);
      this.rdoAnd.TabIndex = 6;
      this.rdoAnd.Text = "and";
      this.rdoAnd.TextStringID = 1605;
      this.rdoAnd.UseVisualStyleBackColor = true;
      // 
      // rdoOr
      // 
      this.rdoOr.AutoSize = true;
      this.rdoOr.Font = new System.Drawing.Font("Arial", 8.25F);
      this.rdoOr.Location = new System.Drawing.Point(205, 125);
      this.rdoOr.Name = "rdoOr";
      this.rdoOr.Size = new System.Drawing.Size(50, 18);
      this.rdoOr.TabIndex = 7;
      this.rdoOr.Text = "or";
      this.rdoOr.TextStringID = 1606;
      this.rdoOr.UseVisualStyleBackColor = true;
      // 
      // txtPattern1
      // 
      this.txtPattern1.CheckTextSearched = false;
      this.txtPattern1.DisabledForeColor = System.Drawing.Color.Blue;
      this.txtPattern1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.txtPattern1.Location = new System.Drawing.Point(175, 86);
      this.txtPattern1.Name = "txtPattern1";
      this.txtPattern1.OldValue = null;
      this.txtPattern1.Size = new System.Drawing.Size(265, 20);
      this.txtPattern1.TabIndex = 4;
      this.txtPattern1.Value = resources.GetObject("txtPattern1.Value");
      // 
      // txtValue1
      // 
      this.txtValue1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.txtValue1.Location = new System.Drawing.Point(175, 86);
      this.txtValue1.Name = "txtValue1";
      this.txtValue1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtValue1.OldValue = null;
      this.txtValue1.Size = new System.Drawing.Size(265, 20);
      this.txtValue1.TabIndex = 2;
      this.txtValue1.Text = "foreign amount";
      this.txtValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtValue1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
      this.txtValue1.Value = resources.GetObject("txtValue1.Value");
      this.txtValue1.ZeroIsShown = true;
      // 
      // txtDate1
      // 
      this.txtDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
      this.txtDate1.Font = new System.Drawing.Font("Arial", 8.25F);
      this.txtDate1.InsertKeyMode = InsertKeyMode.Overwrite;
      this.txtDate1.Location = new System.Drawing.Point(175, 86);
      this.txtDate1.Mask = "00/00/0000";
      this.txtDate1.Name = "txtDate1";
      this.txtDate1.OldValue = null;
      this.txtDate1.Size = new System.Drawing.Size(265, 20);
      this.txtDate1.TabIndex = 3;
      this.txtDate1.Value = resources.GetObject("txtDate1.Value");
      // 
      // txtPattern2
      // 
      this.txtPattern2.CheckTextSearched = false;
      this.txtPattern2.DisabledForeColor = System.Drawing.Color.Blue;
      this.txtPattern2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.txtPattern2.Location = new System.Drawing.Point(175, 158);
      this.txtPattern2.Name = "txtPattern2";
      this.txtPattern2.OldValue = null;
      this.txtPattern2.Size = new System.Drawing.Size(265, 20);
      this.txtPattern2.TabIndex = 11;
      this.txtPattern2.Value = resources.GetObject("txtPattern2.Value");
      // 
      // txtValue2
      // 
      this.txtValue2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.txtValue2.Location = new System.Drawing.Point(175, 158);
      this.txtValue2.Name = "txtValue2";
      this.txtValue2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtValue2.OldValue = null;
      this.txtValue2.Size = new System.Drawing.Size(265, 20);
      this.txtValue2.TabIndex = 9;
      this.txtValue2.Text = "foreign amount";
      this.txtValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtValue2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
      this.txtValue2.Value = resources.GetObject("txtValue2.Value");
      this.txtValue2.ZeroIsShown = true;
      // 
      // txtDate2
      // 
      this.txtDate2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
      this.txtDate2.Font = new System.Drawing.Font("Arial", 8.25F);
      this.txtDate2.InsertKeyMode = InsertKeyMode.Overwrite;
      this.txtDate2.Location = new System.Drawing.Point(175, 158);
      this.txtDate2.Mask = "00/00/0000";
      this.txtDate2.Name = "txtDate2";
      this.txtDate2.OldValue = null;
      this.txtDate2.Size = new System.Drawing.Size(265, 20);
      this.txtDate2.TabIndex = 10;
      this.txtDate2.Value = resources.GetObject("txtDate2.Value");
      // 
      // cmdCancel
      // 
      this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdCancel.Font = new System.Drawing.Font("Arial", 8.25F);
      this.cmdCancel.Location = new System.Drawing.Point(320, 189);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(120, 23);
      this.cmdCancel.TabIndex = 13;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.TextStringID = 274;
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new EventHandler(cmdCancel_Click);
      // 
      // cmdOK
      // 
      this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.cmdOK.Font = new System.Drawing.Font("Arial", 8.25F);
      this.cmdOK.Location = new System.Drawing.Point(194, 189);
      this.cmdOK.Name = "cmdOK";
      this.cmdOK.Size = new System.Drawing.Size(120, 23);
      this.cmdOK.TabIndex = 12;
      this.cmdOK.Text = "OK";
      this.cmdOK.TextStringID = 275;
      this.cmdOK.UseVisualStyleBackColor = true;
      this.cmdOK.Click += new EventHandler(cmdOK_Click);
      // 
      // rdoBefore
      // 
      this.rdoBefore.AutoSize = true;
      this.rdoBefore.Checked = true;
      this.rdoBefore.Font = new System.Drawing.Font("Arial", 8.25F);
      this.rdoBefore.Location = new System.Drawing.Point(29, 125);
      this.rdoBefore.Name = "rdoBefore";
      this.rdoBefore.Size = new System.Drawing.Size(56, 18);
      this.rdoBefore.TabIndex = 5;
      this.rdoBefore.TabStop = true;
      this.rdoBefore.Text = "Before";
      this.rdoBefore.TextStringID = 348;
      this.rdoBefore.UseVisualStyleBackColor = true;
      // 
      // FormCustomFilter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(452, 224);
      this.Controls.Add(this.rdoBefore);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdOK);
      this.Controls.Add(this.txtDate2);
      this.Controls.Add(this.txtDate1);
      this.Controls.Add(this.txtValue2);
      this.Controls.Add(this.txtValue1);
      this.Controls.Add(this.txtPattern2);
      this.Controls.Add(this.txtPattern1);
      this.Controls.Add(this.rdoAnd);
      this.Controls.Add(this.rdoOr);
      this.Controls.Add(this.cboCondition2);
      this.Controls.Add(this.cboCondition1);
      this.Controls.Add(this.groupBox1);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormCustomFilter";
      this.Text = "Custom Filter";
      this.TextStringID = 1601;
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.Controls.SetChildIndex(this.cboCondition1, 0);
      this.Controls.SetChildIndex(this.cboCondition2, 0);
      this.Controls.SetChildIndex(this.rdoOr, 0);
      this.Controls.SetChildIndex(this.rdoAnd, 0);
      this.Controls.SetChildIndex(this.txtPattern1, 0);
      this.Controls.SetChildIndex(this.txtPattern2, 0);
      this.Controls.SetChildIndex(this.txtValue1, 0);
      this.Controls.SetChildIndex(this.txtValue2, 0);
      this.Controls.SetChildIndex(this.txtDate1, 0);
      this.Controls.SetChildIndex(this.txtDate2, 0);
      this.Controls.SetChildIndex(this.cmdOK, 0);
      this.Controls.SetChildIndex(this.cmdCancel, 0);
      this.Controls.SetChildIndex(this.rdoBefore, 0);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
