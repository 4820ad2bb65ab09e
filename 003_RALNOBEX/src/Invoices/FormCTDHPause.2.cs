/*
 * A dialog that edits one pausing date for the record identified by MasterKey. Assigning MasterKey
 * loads the stored date through CTDHDataAccess. Save (button or Ctrl+Enter) writes the date back
 * and Clear Pausing deletes it. Accepted stays -1 unless a save (2) or delete (3) succeeds, which
 * the caller can read after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.Data.SqlClient;
using System.Resources;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTDHPause : FormControl
    {
        private object _dzMasterKey = null;

        private LabelControl _dbLblPausingDate;
        private TextDate _dmPausingDate;
        private GBoxControl _dbGbMain;

        private BtnControl _dbBtnPause;
        private BtnControl _dbBtnDelete;
        private BtnControl _dbBtnCancel;

        System.ComponentModel.IContainer _dnComponents = null;

        public FormCTDHPause()
        {
            InitializeComponent();

            return;
        }

        private int _dnAccepted = -1;

        public int Accepted
        {
            get { return this._dnAccepted; }
            set { this._dnAccepted = value; }
        }


        public object PurchasePausingDate
        {
            get { return this._dmPausingDate.Value; }
            set { this._dmPausingDate.Value = value; }
        }

        public object MasterKey
        {
            get { return this._dzMasterKey; }
            set 
            {
                this._dzMasterKey = value;
                // The date loads as soon as the key is assigned, so MasterKey must be set before
                // the dialog is shown; _dmAccess already exists here because field initializers
                // run before the constructor.
                this._dmPausingDate.Value = this._dmAccess.CtDH_Pause_Get(this._dzMasterKey);

            }

        }

        NorvaVel.CTDHDataAccess _dmAccess = new NorvaVel.CTDHDataAccess();

        private void _pbSave()
        {
            // A DBNull date is rejected with a message and the dialog stays open.
            if (this._dmPausingDate.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(1854), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // Any result other than 1 counts as failure, so the dialog stays open and Accepted is
            // unchanged.
            if (this._dmAccess.CtDH_Pause_Save(this.MasterKey, this._dmPausingDate.Value) != 1)
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.Accepted = 2;
            Close();

            return;
        }

        private void _dbSave_Click(object _e, EventArgs _m)
        {
            this._pbSave();

            return;
        }

        private void _dbDelete_Click(object _e, EventArgs _m)
        {
            // As with saving, only a result of 1 counts as success.
            if (this._dmAccess.CtDH_Pause_Delete(this.MasterKey) != 1)
            {
                MessageBox.Show(EZInstance.GetTextString(73), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            this.Accepted = 3;

            Close();

            return;
        }

        private void _dbCancel_Click(object _e, EventArgs _m)
        {
            // Closing here leaves Accepted at its current value.
            Close();

            return;
        }

        protected override bool ProcessCmdKey(ref Message _zMessage, Keys _uKeyData)
        {
            // Ctrl+Enter saves from any focused control, and returning true keeps the key from
            // being handled further.
            if (_uKeyData == (Keys.Control | Keys.Enter))
            {
                this._pbSave();
                return true;
            }

            return base.ProcessCmdKey(ref _zMessage, _uKeyData);
        }

        protected override void Dispose(bool _bDisposing)
        {
            if (_bDisposing && (_dnComponents != null)) _dnComponents.Dispose();
            base.Dispose(_bDisposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTDHPause));

            this._dmPausingDate = new RALNOBEX.Controls.TextDate();
            this._dbLblPausingDate = new RALNOBEX.Controls.LabelControl();
            this._dbBtnCancel = new RALNOBEX.Controls.BtnControl();
            this._dbBtnDelete = new RALNOBEX.Controls.BtnControl();
            this._dbGbMain = new RALNOBEX.Controls.GBoxControl();
            this._dbBtnPause = new RALNOBEX.Controls.BtnControl();
            this._dbGbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25F);

            // 
            // _dmPausingDate
            // 
            this._dmPausingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this._dmPausingDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._dmPausingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this._dmPausingDate.Location = new Point(102, 30);
            this._dmPausingDate.Mask = "00/00/00";
            this._dmPausingDate.Name = "_dmPausingDate";
            this._dmPausingDate.OldValue = null;
            this._dmPausingDate.Size = new Size(78, 20);
            this._dmPausingDate.TabIndex = 0;
            this._dmPausingDate.Value = ((object)(resources.GetObject("_dmPausingDate.Value")));
            // 
            // _dbLblPausingDate
            // 
            this._dbLblPausingDate.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._dbLblPausingDate.Location = new Point(27, 26);
            this._dbLblPausingDate.Name = "_dbLblPausingDate";
            this._dbLblPausingDate.Size = new Size(69, 28);
            this._dbLblPausingDate.TabIndex = 4;
            this._dbLblPausingDate.Text = "Date";
            this._dbLblPausingDate.TextAlign = ContentAlignment.MiddleRight;
            this._dbLblPausingDate.TextStringID = ((short)(284));
            // 
            // _dbBtnCancel
            // 
            this._dbBtnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this._dbBtnCancel.DialogResult = DialogResult.Cancel;
            this._dbBtnCancel.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._dbBtnCancel.Location = new Point(200, 98);
            this._dbBtnCancel.Name = "_dbBtnCancel";
            this._dbBtnCancel.Size = new Size(94, 41);
            this._dbBtnCancel.TabIndex = 3;
            this._dbBtnCancel.Text = "&Cancel";
            this._dbBtnCancel.TextDoubleRows = true;
            this._dbBtnCancel.TextStringID = ((short)(517));
            this._dbBtnCancel.UseVisualStyleBackColor = true;
            this._dbBtnCancel.Click += new EventHandler(this._dbCancel_Click);
            // 
            // _dbBtnDelete
            // 
            this._dbBtnDelete.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this._dbBtnDelete.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._dbBtnDelete.Location = new Point(106, 98);
            this._dbBtnDelete.Name = "_dbBtnDelete";
            this._dbBtnDelete.Size = new Size(94, 41);
            this._dbBtnDelete.TabIndex = 2;
            this._dbBtnDelete.Text = "Clear &Pausing";
            this._dbBtnDelete.TextDoubleRows = true;
            this._dbBtnDelete.TextStringID = ((short)(516));
            this._dbBtnDelete.UseVisualStyleBackColor = true;
            this._dbBtnDelete.Click += new EventHandler(this._dbDelete_Click);
            // 
            // _dbGbMain
            // 
            this._dbGbMain.Controls.Add(this._dmPausingDate);
            this._dbGbMain.Controls.Add(this._dbLblPausingDate);
            this._dbGbMain.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._dbGbMain.Location = new Point(12, 12);
            this._dbGbMain.Name = "_dbGbMain";
            this._dbGbMain.Size = new Size(282, 75);
            this._dbGbMain.TabIndex = 0;
            this._dbGbMain.TabStop = false;
            this._dbGbMain.TextStringID = ((short)(-1));
            // 
            // _dbBtnPause
            // 
            this._dbBtnPause.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this._dbBtnPause.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._dbBtnPause.Location = new Point(12, 98);
            this._dbBtnPause.Name = "_dbBtnPause";
            this._dbBtnPause.Size = new Size(94, 41);
            this._dbBtnPause.TabIndex = 1;
            this._dbBtnPause.Text = "&Save";
            this._dbBtnPause.TextDoubleRows = true;
            this._dbBtnPause.TextStringID = ((short)(515));
            this._dbBtnPause.UseVisualStyleBackColor = true;
            this._dbBtnPause.Click += new EventHandler(this._dbSave_Click);
            // 
            // FormCTDHPause
            // 
            this.CancelButton = this._dbBtnCancel;
            this.ClientSize = new System.Drawing.Size(306, 151);
            this.Controls.Add(this._dbBtnCancel);
            this.Controls.Add(this._dbBtnPause);
            this.Controls.Add(this._dbBtnDelete);
            this.Controls.Add(this._dbGbMain);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTDHPause";
            this.Text = "Pausing";
            this.TextStringID = ((short)(1855));
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this._dbGbMain, 0);
            this.Controls.SetChildIndex(this._dbBtnDelete, 0);
            this.Controls.SetChildIndex(this._dbBtnPause, 0);
            this.Controls.SetChildIndex(this._dbBtnCancel, 0);
            this._dbGbMain.ResumeLayout(false);
            this._dbGbMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
