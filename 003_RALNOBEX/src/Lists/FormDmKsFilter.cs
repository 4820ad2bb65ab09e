/*
 * A modal dialog that asks for one date and reports whether the user confirmed it. The caller sets
 * Ngay_Ct2, calls ShowDialog, and then reads CheckAccepted; only when that is true does it read
 * Ngay_Ct2 back. CheckAccepted becomes true only through the Done button or Control+Enter, so
 * Cancel, Escape and the close box all count as a refusal. Both accessors of Ngay_Ct2 use
 * EZInstance.EndWorkingDate, which the rest of the program shares.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormDmKsFilter.
    /// </summary>
    public partial class FormDmKsFilter : FormControl
    {
        readonly System.ComponentModel.IContainer components = null;
        private TextDate txtNgay_Ct2;
        private LabelControl lblNgay_Ct2;
        private BtnControl cmdCancel;
        private BtnControl cmdDone;
        private GBoxControl grpNgay_Ct2;
        /// <summary>
        /// Backing field for CheckAccepted. It starts false, so any way of closing that does not
        /// set it leaves the dialog unconfirmed.
        /// </summary>
        private bool bolCheck;

        public FormDmKsFilter()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKsFilter));
            this.txtNgay_Ct2 = new global::RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new global::RALNOBEX.Controls.LabelControl();
            this.cmdCancel = new global::RALNOBEX.Controls.BtnControl();
            this.cmdDone = new global::RALNOBEX.Controls.BtnControl();
            this.grpNgay_Ct2 = new global::RALNOBEX.Controls.GBoxControl();
            this.grpNgay_Ct2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new global::System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = global::System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new global::System.Drawing.Point(162, 41);
            this.txtNgay_Ct2.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ct2.Name = StringDecryptor.Get(-1796281751);
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new global::System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 0;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796281833))));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new global::System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblNgay_Ct2.Location = new global::System.Drawing.Point(58, 37);
            this.lblNgay_Ct2.Name = StringDecryptor.Get(-1796281793);
            this.lblNgay_Ct2.Size = new global::System.Drawing.Size(98, 28);
            this.lblNgay_Ct2.TabIndex = 4;
            this.lblNgay_Ct2.Text = StringDecryptor.Get(-1796245076);
            this.lblNgay_Ct2.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 1096;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right));
            this.cmdCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.cmdCancel.Location = new global::System.Drawing.Point(187, 116);
            this.cmdCancel.Name = StringDecryptor.Get(-1796285551);
            this.cmdCancel.Size = new global::System.Drawing.Size(120, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = StringDecryptor.Get(-1796285567);
            this.cmdCancel.TextStringID = 274;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // cmdDone
            // 
            this.cmdDone.Anchor = ((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right));
            this.cmdDone.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.cmdDone.Location = new global::System.Drawing.Point(61, 116);
            this.cmdDone.Name = StringDecryptor.Get(-1796285526);
            this.cmdDone.Size = new global::System.Drawing.Size(120, 23);
            this.cmdDone.TabIndex = 1;
            this.cmdDone.Text = StringDecryptor.Get(-1796286370);
            this.cmdDone.TextStringID = 275;
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.Done_Click);
            // 
            // grpNgay_Ct2
            // 
            this.grpNgay_Ct2.Controls.Add((global::System.Windows.Forms.Control)this.txtNgay_Ct2);
            this.grpNgay_Ct2.Controls.Add((global::System.Windows.Forms.Control)this.lblNgay_Ct2);
            this.grpNgay_Ct2.Font = new global::System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grpNgay_Ct2.Location = new global::System.Drawing.Point(12, 12);
            this.grpNgay_Ct2.Name = StringDecryptor.Get(-1796284340);
            this.grpNgay_Ct2.Size = new global::System.Drawing.Size(344, 89);
            this.grpNgay_Ct2.TabIndex = 0;
            this.grpNgay_Ct2.TabStop = false;
            this.grpNgay_Ct2.TextStringID = -1;
            // 
            // FormDmKsFilter
            // 
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new global::System.Drawing.Size(368, 151);
            this.Controls.Add((global::System.Windows.Forms.Control)this.cmdCancel);
            this.Controls.Add((global::System.Windows.Forms.Control)this.cmdDone);
            this.Controls.Add((global::System.Windows.Forms.Control)this.grpNgay_Ct2);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796274609);
            this.Text = StringDecryptor.Get(-1796274568);
            this.TextStringID = 1095;
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.grpNgay_Ct2, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.cmdDone, 0);
            this.Controls.SetChildIndex((global::System.Windows.Forms.Control)this.cmdCancel, 0);
            this.grpNgay_Ct2.ResumeLayout(false);
            this.grpNgay_Ct2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region class Properties

        public bool CheckAccepted
        {
            get
            {
                 return bolCheck;
            }
            set
            {
                 bolCheck = value;
            }
        }

        public object Ngay_Ct2
        {
            get
            {
                // Every read of a filled box also writes the entered date into
                // EZInstance.EndWorkingDate, so just querying this property changes the shared
                // working date. An empty box returns DBNull and leaves that date alone.
                if (txtNgay_Ct2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }

                return DBNull.Value;
            }
            set
            {
                // Null or DBNull is replaced by the current EZInstance.EndWorkingDate, so the box
                // is filled with the working date instead of being cleared.
                if ((value == DBNull.Value) || (value == null))
                    value = EZInstance.EndWorkingDate;

                txtNgay_Ct2.Value = value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Check if user press Control-Enter to Accept
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                // The tested key is Control plus 1|4|8 = 13, which is Keys.Enter. The form closes
                // as if Done were clicked, and base.ProcessCmdKey still runs afterwards.
                this.CheckAccepted = true;
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Event Handlers

        private void Done_Click(object sender, EventArgs e)
        {
            this.CheckAccepted = true;
            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
