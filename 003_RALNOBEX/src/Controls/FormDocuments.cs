/*
 * Base form for editing documents made of several records: a toolbar with New, Save and Close
 * buttons, plus the matching F2, Ctrl+Enter and Esc keys, drives virtual hooks that derived forms
 * override. Setting LocalCurrentRow to an unchanged row triggers OnShow, and Save closes the form
 * only after ValidateLastControl and OnSave both return true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    //****************************************************
    #region FormDocuments Class
    //****************************************************
    /// <summary>
    /// User Customizable Documents (using more than 1 records) form
    /// </summary>
    public class FormDocuments : FormControl
    {
        #region Private Fields
        private DataRow sLocalCurrentRow;
        /// <summary>
        /// Exposed through LocalKeyField; this class only stores it.
        /// </summary>
        private string sLocalKeyField = @"__SourceID";
        private DataTable sDocumentTable;

        private IContainer components;
        private ToolStrip locToolStripFormDocuments;
        private ToolStripButton locToolStripButtonAdd;
        private ToolStripSeparator locToolStripSeparatorForButtons;
        private ToolStripButton locToolStripButtonOk;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton locToolStripButtonClose;
        #endregion

        #region Contructor

        /// <summary>
        /// FormDocuments constructor
        /// </summary>
        public FormDocuments()
        {
            InitializeComponent();
            InitializeForm();
        }

        #endregion

        #region Methods & Functions
        private void InitializeForm()
        {
            locToolStripButtonAdd.ToolTipText = EZInstance.GetTextString(256);
            locToolStripButtonOk.ToolTipText = EZInstance.GetTextString(258);
            locToolStripButtonClose.ToolTipText = EZInstance.GetTextString(262);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Browsable(false) keeps the property out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public string LocalKeyField
        {
            get { return sLocalKeyField; }
            set { sLocalKeyField = value; }
        }

        [Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get { return sLocalCurrentRow; }
            set 
            {
                sLocalCurrentRow = value;
                // OnShow runs only for a non-null row whose RowState is Unchanged; a null, added,
                // modified or deleted row is stored without refreshing the display.
                if ((sLocalCurrentRow != null) && (sLocalCurrentRow.RowState == DataRowState.Unchanged)) OnShow();
            }
        }

        public DataTable DocumentTable
        {
            get { return sDocumentTable; }
            set { sDocumentTable = value; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Virtual Function
        /// <summary>
        /// Show on-screen tables selected
        /// </summary>
        protected virtual void OnShow()
        {
        }

        /// <summary>
        /// Add a new row to editable on-screen tables
        /// </summary>
        protected virtual void OnAdd()
        {
        }

        /// <summary>
        /// Edit selected row to editable on-screen tables
        /// </summary>
        protected virtual void OnEdit()
        {
        }

        /// <summary>
        /// Delete selected row to editable on-screen tables
        /// </summary>
        protected virtual void OnDelete()
        {
        }

        /// <summary>
        /// Save changes, return <code>true</code> on success
        /// </summary>
        /// <returns><code>true</code> on success</returns>
        protected virtual bool OnSave()
        {
            // The base save always succeeds, so a form without an override closes on Save once
            // validation passes.
            return true;
        }
        #endregion

        private void locToolStripButtonAdd_Click(object sender, EventArgs e)
        {
            OnAdd();
        }

        private void locToolStripButtonOk_Click(object sender, EventArgs e)
        {
            // The && short-circuits: OnSave is not called when ValidateLastControl fails, and the
            // form stays open if either returns false.
            if (ValidateLastControl() && OnSave()) Close();
        }

        private void locToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut runs its action and then still passes the key to the base class, whose
            // result is returned, so the keys are not reported as handled here. F2 and Ctrl+Enter
            // respect the buttons' Enabled state; Esc does not.
            switch (keyData)
            {
                case Keys.F2:
                    if (locToolStripButtonAdd.Enabled) OnAdd();
                    break;
                case Keys.Enter | Keys.Control:
                    if (locToolStripButtonOk.Enabled && ValidateLastControl() && OnSave()) Close();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.locToolStripFormDocuments = new System.Windows.Forms.ToolStrip();
            this.locToolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.locToolStripSeparatorForButtons = new System.Windows.Forms.ToolStripSeparator();
            this.locToolStripButtonOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.locToolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.locToolStripFormDocuments.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // locToolStripFormDocuments
            // 
            this.locToolStripFormDocuments.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.locToolStripButtonAdd,
            this.locToolStripSeparatorForButtons,
            this.locToolStripButtonOk,
            this.toolStripSeparator1,
            this.locToolStripButtonClose});
            this.locToolStripFormDocuments.Location = new System.Drawing.Point(0, 0);
            this.locToolStripFormDocuments.Name = "locToolStripFormDocuments";
            this.locToolStripFormDocuments.Size = new System.Drawing.Size(509, 25);
            this.locToolStripFormDocuments.TabIndex = 3;
            this.locToolStripFormDocuments.Text = "toolStrip1";
            // 
            // locToolStripButtonAdd
            // 
            this.locToolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.locToolStripButtonAdd.Image = ((System.Drawing.Image)(Resources2.AddImage()));
            this.locToolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.locToolStripButtonAdd.Name = "locToolStripButtonAdd";
            this.locToolStripButtonAdd.Size = new System.Drawing.Size(23, 22);
            this.locToolStripButtonAdd.ToolTipText = "New (F2)";
            this.locToolStripButtonAdd.Click += new System.EventHandler(this.locToolStripButtonAdd_Click);
            // 
            // locToolStripSeparatorForButtons
            // 
            this.locToolStripSeparatorForButtons.Name = "locToolStripSeparatorForButtons";
            this.locToolStripSeparatorForButtons.Size = new System.Drawing.Size(6, 25);
            // 
            // locToolStripButtonOk
            // 
            this.locToolStripButtonOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.locToolStripButtonOk.Image = ((System.Drawing.Image)(Resources2.SaveImage()));
            this.locToolStripButtonOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.locToolStripButtonOk.Name = "locToolStripButtonOk";
            this.locToolStripButtonOk.Size = new System.Drawing.Size(23, 22);
            this.locToolStripButtonOk.ToolTipText = "Save (Ctrl+B)";
            this.locToolStripButtonOk.Click += new System.EventHandler(this.locToolStripButtonOk_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // locToolStripButtonClose
            // 
            this.locToolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.locToolStripButtonClose.Image = ((System.Drawing.Image)(Resources2.CloseImage()));
            this.locToolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.locToolStripButtonClose.Name = "locToolStripButtonClose";
            this.locToolStripButtonClose.Size = new System.Drawing.Size(23, 22);
            this.locToolStripButtonClose.ToolTipText = "Close (Esc)";
            this.locToolStripButtonClose.Click += new System.EventHandler(this.locToolStripButtonClose_Click);
            // 
            // FormDocuments
            // 
            this.ClientSize = new System.Drawing.Size(509, 256);
            this.Controls.Add(this.locToolStripFormDocuments);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDocuments";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.locToolStripFormDocuments, 0);
            this.locToolStripFormDocuments.ResumeLayout(false);
            this.locToolStripFormDocuments.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    #endregion
}
