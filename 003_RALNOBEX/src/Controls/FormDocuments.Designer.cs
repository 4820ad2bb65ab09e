using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
  /// <summary>
  /// Control panel for documents
  /// </summary>
  partial class FormDocuments
  {
    private System.ComponentModel.IContainer components = null;
    private ToolStrip toolStrip1;
    private ToolStripButton cmdAddButton;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton cmdSaveButton;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton cmdCancelButton;

    /// <summary>
    /// Clean up any resources being used
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Forms Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify the contents of this method
    /// with the code editor
    /// </summary>
    private void InitializeComponent()
    {
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.cmdAddButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.cmdSaveButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.cmdCancelButton = new System.Windows.Forms.ToolStripButton();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // TextValidateLastControl
      // 
      this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.cmdAddButton,
            this.toolStripSeparator1,
            this.cmdSaveButton,
            this.toolStripSeparator2,
            this.cmdCancelButton});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(509, 25);
      this.toolStrip1.TabIndex = 3;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // cmdAddButton
      // 
      this.cmdAddButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.cmdAddButton.Image = global::RALNOBEX.Properties.Resources.toolsave;
      this.cmdAddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdAddButton.Name = "cmdAddButton";
      this.cmdAddButton.Size = new System.Drawing.Size(23, 22);
      this.cmdAddButton.ToolTipText = "Insert a new document (F2)";
      this.cmdAddButton.Click += new EventHandler(cmdAddButton_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // cmdSaveButton
      // 
      this.cmdSaveButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.cmdSaveButton.Image = global::RALNOBEX.Properties.Resources.tooledit;
      this.cmdSaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdSaveButton.Name = "cmdSaveButton";
      this.cmdSaveButton.Size = new System.Drawing.Size(23, 22);
      this.cmdSaveButton.ToolTipText = "Close window and save data (ctrl+enter)";
      this.cmdSaveButton.Click += new EventHandler(cmdSaveButton_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // cmdCancelButton
      // 
      this.cmdCancelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
      this.cmdCancelButton.Image = global::RALNOBEX.Properties.Resources.Cancel;
      this.cmdCancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.cmdCancelButton.Name = "cmdCancelButton";
      this.cmdCancelButton.Size = new System.Drawing.Size(23, 22);
      this.cmdCancelButton.ToolTipText = "Close window without saving (escape)";
      this.cmdCancelButton.Click += new EventHandler(cmdCancelButton_Click);
      // 
      // FormDocuments
      // 
      this.ClientSize = new System.Drawing.Size(509, 256);
      this.Controls.Add(this.toolStrip1);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormDocuments";
      this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
      this.Controls.SetChildIndex(this.toolStrip1, 0);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
