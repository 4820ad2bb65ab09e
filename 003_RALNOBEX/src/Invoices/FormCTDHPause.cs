/*
 * Dialog that sets or removes a pause date tied to a key. Setting MasterKey loads the stored date
 * into the date box through the data-access object. OK or Ctrl+Enter saves that date, Delete
 * removes it, and Cancel or Escape closes without changing anything. After the dialog closes,
 * callers read Accepted: it stays -1 on cancel, becomes 2 after a successful save and 3 after a
 * successful delete.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.Invoices
{
    public class FormCTDHPause : RALNOBEX.Controls.FormControl
    {
        #region "Campos"
        // -----------------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;
        private Controls.TextDate pauseDateText;
        private Controls.LabelControl pauseDateLabel;
        private Controls.BtnControl cancelButton;
        private Controls.BtnControl okButton;
        private Controls.GBoxControl pauseGroupBox;
        private Controls.BtnControl deleteButton;

        // -----------------------------------------------------------------------------
        private NorvaVel.CTDHDataAccess dataAccess = new NorvaVel.CTDHDataAccess();
        /// <summary>
        /// Result code read by the caller. It starts at -1 and is changed only by a successful save
        /// (2) or delete (3), so a failed attempt followed by Cancel still leaves -1.
        /// </summary>
        private int accepted = -1;
        /// <summary>
        /// Key passed to every data-access call, so it must be set before the user can save or
        /// delete.
        /// </summary>
        private object masterKey = null;
        #endregion
        #region "Constructores"
        // -----------------------------------------------------------------------------
        public FormCTDHPause()
        {
            InitializeComponent();

            return;
        }

        // -----------------------------------------------------------------------------
        protected override void Dispose
        (
            bool disposing
        )
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            return;
        }

        // -----------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormCTDHPause));

            pauseDateText = new RALNOBEX.Controls.TextDate();
            pauseDateLabel = new RALNOBEX.Controls.LabelControl();
            cancelButton = new RALNOBEX.Controls.BtnControl();
            okButton = new RALNOBEX.Controls.BtnControl();
            pauseGroupBox = new RALNOBEX.Controls.GBoxControl();
            deleteButton = new RALNOBEX.Controls.BtnControl();
            pauseGroupBox.SuspendLayout();
            this.SuspendLayout();

            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // pauseDateText
            // 
            pauseDateText.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            pauseDateText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            pauseDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            pauseDateText.Location = new System.Drawing.Point(102, 30);
            pauseDateText.Mask = "##/##/####";
            pauseDateText.Name = "dsm";
            pauseDateText.OldValue = null;
            pauseDateText.Size = new System.Drawing.Size(78, 20);
            pauseDateText.TabIndex = 0;
            pauseDateText.Value = ((object)(resources.GetObject("dsm.Value")));
            // 
            // pauseDateLabel
            // 
            pauseDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            pauseDateLabel.Location = new System.Drawing.Point(27, 26);
            pauseDateLabel.Name = "dsn";
            pauseDateLabel.Size = new System.Drawing.Size(69, 28);
            pauseDateLabel.TabIndex = 4;
            pauseDateLabel.Text = "Pause date";
            pauseDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            pauseDateLabel.TextStringID = 284;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right)))); cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel; cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            cancelButton.Location = new System.Drawing.Point(200, 98);
            cancelButton.Name = "CancelBtn";
            cancelButton.Size = new System.Drawing.Size(94, 41);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "CANCEL";
            cancelButton.TextDoubleRows = true;
            cancelButton.TextStringID = 517;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(OnCancelClick);
            // 
            // okButton
            // 
            okButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            okButton.Location = new System.Drawing.Point(106, 98);
            okButton.Name = "OKBtn";
            okButton.Size = new System.Drawing.Size(94, 41);
            okButton.TabIndex = 2;
            okButton.Text = "OK";
            okButton.TextDoubleRows = true;
            okButton.TextStringID = 516;
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(OnSaveClick);
            // 
            // pauseGroupBox
            // 
            pauseGroupBox.Controls.Add(this.pauseDateText);
            pauseGroupBox.Controls.Add(this.pauseDateLabel);
            pauseGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            pauseGroupBox.Location = new System.Drawing.Point(12, 12);
            pauseGroupBox.Name = "TariffGbox";
            pauseGroupBox.Size = new System.Drawing.Size(282, 75);
            pauseGroupBox.TabIndex = 0;
            pauseGroupBox.TabStop = false;
            pauseGroupBox.TextStringID = -1;
            // 
            // deleteButton
            // 
            deleteButton.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Right))));
            deleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            deleteButton.Location = new System.Drawing.Point(12, 98);
            deleteButton.Name = "DeleteBtn";
            deleteButton.Size = new System.Drawing.Size(94, 41);
            deleteButton.TabIndex = 1;
            deleteButton.Text = "Delete";
            deleteButton.TextDoubleRows = true;
            deleteButton.TextStringID = 515;
            deleteButton.UseVisualStyleBackColor = true;
            deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // FormCTDHPause
            // 
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(306, 151);
            Controls.Add(cancelButton);
            Controls.Add(deleteButton);
            Controls.Add(okButton);
            Controls.Add(pauseGroupBox);
            FormBorderStyle = FormBorderStyle.FixedSingle; MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPause";
            Text = "Pause Setting";
            TextStringID = 1855;
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(pauseGroupBox, 0);
            Controls.SetChildIndex(okButton, 0);
            Controls.SetChildIndex(deleteButton, 0);
            Controls.SetChildIndex(cancelButton, 0);
            pauseGroupBox.ResumeLayout(false);
            pauseGroupBox.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

#region "Propiedades"
        public int Accepted
        {
            get { return accepted; }
            set { accepted = value; }
        }
        public object PurchasePausingDate
        {
            get { return pauseDateText.Value; }
            set { pauseDateText.Value = value; }
        }
        /// <summary>
        /// Assigning the key also replaces the date box value with whatever CtDH_Pause_Get returns.
        /// Setting PurchasePausingDate before MasterKey therefore has its value overwritten.
        /// </summary>
        public object MasterKey
        {
            get { return masterKey; }
            set
            {
                masterKey = value;
                pauseDateText.Value = dataAccess.CtDH_Pause_Get(masterKey);
            }
        }
        #endregion

        #region "Métodos"

        private void Save()
        {
            // An empty date box holds DBNull. Saving is refused with a message and the dialog
            // stays open for a date to be entered.
            if (pauseDateText.Value.Equals(System.DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(1854),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);

                return;
            }

            // Any return other than 1 counts as failure. The dialog stays open with Accepted
            // unchanged, so the user can retry or cancel.
            if (dataAccess.CtDH_Pause_Save(MasterKey, pauseDateText.Value) != 1)
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(72),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);

                return;
            }

            // Accepted is set before Close so the caller sees 2 once the dialog has closed.
            Accepted = 2;

            Close();
        }

        private void OnSaveClick
        (
            object sender,
            System.EventArgs args
        )
        {
            Save();

            return;
        }

        // -----------------------------------------------------------------------------
        private void OnDeleteClick
        (
            object sender,
            System.EventArgs args
        )
        {
            // Deleting does not check the date box and uses only MasterKey; a return other than 1
            // keeps the dialog open.
            if (dataAccess.CtDH_Pause_Delete(MasterKey) != 1)
            {
                System.Windows.Forms.MessageBox.Show(
                    EZInstance.GetTextString(73),
                    EZInstance.SoftwareName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);

                return;
            }

            Accepted = 3;

            Close();

            return;
        }

        // -----------------------------------------------------------------------------
        private void OnCancelClick
        (
            object sender,
            System.EventArgs args
        )
        {
            // Escape also ends up here because this button is the form's CancelButton. Accepted is
            // not touched, so it keeps its earlier value.
            Close();

            return;
        }

        // -----------------------------------------------------------------------------
        protected override bool ProcessCmdKey
        (
            ref Message msg,
            Keys keyData
        )
        {
            // Ctrl+Enter runs the same save as OK and reports the key as handled, so it never
            // reaches the focused control. Every other key goes to the base form.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                Save();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
