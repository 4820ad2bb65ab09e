/*
 * Shows a small fixed dialog that displays a currency code and an amount, lets the user edit the
 * amount and type a calculation mode, and reports whether the user confirmed. The caller builds it
 * with the two values, shows it, then reads CheckAccepted. Only the OK button or Ctrl+Enter set
 * that flag. Cancel and Escape close the form with the flag still false. CPMHValue and CPMHType
 * expose the edited results.
 */
using System;
using System.Windows.Forms;

using EZBoardwalkBusRules;
using EZAPP.Factories;

using EZInstance = InstanceFactories.Factory_EZAPP;
using EZADOInstance = DataAccess.Factory_ADO;
using EZAPP.Models.Common;
using NorvaVel.EZTransaction;
using NorvaVel.Disposables;
using InstanceFactories.HelpFactories;
using EZBoardwalkBusRules.ClassSupports;
using RALNOBEX.Controls.OtherControl;


namespace RALNOBEX.Invoices
{
    public class FormCtMHCPMH : RALNOBEX.Controls.FormControl
    {
        #region ================ Fields Define Code Extern
        #endregion
        #region Fields Define Code
        /// <summary>
        /// Starts false for every new form, so closing by any path other than OK leaves the dialog
        /// unaccepted.
        /// </summary>
        private bool _CheckAccepted = false;

        #endregion

        public FormCtMHCPMH()
        {
            InitializeComponent();
        }

        public FormCtMHCPMH(string ps_Ma_Tte, object pi_TTien_CPMH)
        {
            InitializeComponent();

            // These assignments must follow InitializeComponent, which otherwise resets the label
            // to empty and loads Value from resources.
            lbMa_Tte.Text = ps_Ma_Tte;
            nmN_CPMH.Value = pi_TTien_CPMH;
        }

        #region System
        #region Properties
        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }
        public decimal CPMHValue
        {
            set { nmN_CPMH.NumericValue = value; }
            get { return nmN_CPMH.NumericValue; }
        }
        public string CPMHType
        {
            // Returns the raw text as typed, which may be empty.
            get { return tbHT_Tinh.Text; }
        }
        #endregion Properties
        #region Events DALRALIA OVERRIDE
        #endregion Events DALRALIA OVERRIDE
        #region Events DALRALIA
        #endregion Events DALRALIA
        #region Events Control
        #endregion Events Control
        #region Methods 
        #endregion Mothods
        #region Methods Command
        /// <summary>
        /// Sets the flag before Close. Closing a modal form this way leaves DialogResult as Cancel,
        /// so callers must check CheckAccepted rather than the dialog result.
        /// </summary>
        private void btOk_Click()
        {
            CheckAccepted = true;
            this.Close();
        }
        /// <summary>
        /// btCancel is also the form's CancelButton, so Escape takes the same path without touching
        /// the flag.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btOk_Click(object sender, EventArgs e)
        {
            btOk_Click();
        }

        #endregion Methods Command

        #region Methods Support
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts from any field. The base call still runs afterwards, so the key
            // gets normal processing as well.
            if (keyData == (Keys.Control | Keys.Enter)) btOk_Click();
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion Methods Support

        #region Invoke Method Processs

        #endregion

        #region Methods Support Data


        #endregion Methods Support Data
        #region Extend Class
        #endregion Extend Class

        #endregion System



        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.BtnControl btCancel;
        private RALNOBEX.Controls.BtnControl btOk;
        private RALNOBEX.Controls.TextNumeric nmN_CPMH;
        private RALNOBEX.Controls.LabelControl lbN_CPMH;
        private RALNOBEX.Controls.TextOption tbHT_Tinh;
        private RALNOBEX.Controls.LabelControl lbHT_Tinh;
        private RALNOBEX.Controls.LabelControl lbHT_TinhNote;
        private RALNOBEX.Controls.LabelControl lbLine;
        private RALNOBEX.Controls.LabelControl lbMa_Tte;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCtMHCPMH));
            this.btCancel = new RALNOBEX.Controls.BtnControl();
            this.btOk = new RALNOBEX.Controls.BtnControl();
            this.nmN_CPMH = new RALNOBEX.Controls.TextNumeric();
            this.lbN_CPMH = new RALNOBEX.Controls.LabelControl();
            this.tbHT_Tinh = new RALNOBEX.Controls.TextOption();
            this.lbHT_Tinh = new RALNOBEX.Controls.LabelControl();
            this.lbHT_TinhNote = new RALNOBEX.Controls.LabelControl();
            this.lbLine = new RALNOBEX.Controls.LabelControl();
            this.lbMa_Tte = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("", 8.25F);
            this.btCancel.Location = new System.Drawing.Point(187, 115);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(120, 23);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "";
            this.btCancel.TextStringID = 274;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Font = new System.Drawing.Font("", 8.25F);
            this.btOk.Location = new System.Drawing.Point(61, 115);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(120, 23);
            this.btOk.TabIndex = 2;
            this.btOk.Text = "";
            this.btOk.TextStringID = 275;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // nmN_CPMH
            // 
            this.nmN_CPMH.Font = new System.Drawing.Font("", 8.25F);
            this.nmN_CPMH.Location = new System.Drawing.Point(122, 23);
            this.nmN_CPMH.Name = "nmN_CPMH";
            this.nmN_CPMH.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmN_CPMH.OldValue = null;
            this.nmN_CPMH.Size = new System.Drawing.Size(120, 20);
            this.nmN_CPMH.TabIndex = 0;
            this.nmN_CPMH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmN_CPMH.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.nmN_CPMH.Value = resources.GetObject("nmN_CPMH.Value");
            // 
            // lbN_CPMH
            // 
            this.lbN_CPMH.Font = new System.Drawing.Font("", 8.25F);
            this.lbN_CPMH.Location = new System.Drawing.Point(24, 19);
            this.lbN_CPMH.Name = "lbN_CPMH";
            this.lbN_CPMH.Size = new System.Drawing.Size(85, 28);
            this.lbN_CPMH.TabIndex = 4;
            this.lbN_CPMH.Text = "";
            this.lbN_CPMH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbN_CPMH.TextStringID = 475;
            // 
            // tbHT_Tinh
            // 
            this.tbHT_Tinh.CheckTextSearched = false;
            this.tbHT_Tinh.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbHT_Tinh.Font = new System.Drawing.Font("", 8.25F);
            this.tbHT_Tinh.InputMask = "";
            this.tbHT_Tinh.Location = new System.Drawing.Point(122, 56);
            this.tbHT_Tinh.Name = "tbHT_Tinh";
            this.tbHT_Tinh.OldValue = null;
            this.tbHT_Tinh.Size = new System.Drawing.Size(22, 20);
            this.tbHT_Tinh.TabIndex = 1;
            this.tbHT_Tinh.Text = "";
            this.tbHT_Tinh.Value = "";
            // 
            // lbHT_Tinh
            // 
            this.lbHT_Tinh.Font = new System.Drawing.Font("", 8.25F);
            this.lbHT_Tinh.Location = new System.Drawing.Point(24, 52);
            this.lbHT_Tinh.Name = "lbHT_Tinh";
            this.lbHT_Tinh.Size = new System.Drawing.Size(85, 28);
            this.lbHT_Tinh.TabIndex = 4;
            this.lbHT_Tinh.Text = "";
            this.lbHT_Tinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHT_Tinh.TextStringID = 476;
            // 
            // lbHT_TinhNote
            // 
            this.lbHT_TinhNote.Font = new System.Drawing.Font("", 8.25F);
            this.lbHT_TinhNote.ForeColor = System.Drawing.Color.Blue;
            this.lbHT_TinhNote.Location = new System.Drawing.Point(150, 52);
            this.lbHT_TinhNote.Name = "lbHT_TinhNote";
            this.lbHT_TinhNote.Size = new System.Drawing.Size(185, 28);
            this.lbHT_TinhNote.TabIndex = 82;
            this.lbHT_TinhNote.Text = "";
            this.lbHT_TinhNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHT_TinhNote.TextStringID = 477;
            // 
            // lbLine
            // 
            this.lbLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbLine.Font = new System.Drawing.Font("", 8.25F);
            this.lbLine.Location = new System.Drawing.Point(12, 101);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(344, 2);
            this.lbLine.TabIndex = 4;
            // 
            // lbMa_Tte
            // 
            this.lbMa_Tte.AutoSize = true;
            this.lbMa_Tte.Font = new System.Drawing.Font("", 8.25F);
            this.lbMa_Tte.ForeColor = System.Drawing.Color.Blue;
            this.lbMa_Tte.Location = new System.Drawing.Point(241, 26);
            this.lbMa_Tte.Name = "lbMa_Tte";
            this.lbMa_Tte.Size = new System.Drawing.Size(29, 14);
            this.lbMa_Tte.TabIndex = 82;
            this.lbMa_Tte.Text = "";
            // 
            // FormCtMHCPMH
            // 
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(368, 150);
            this.Controls.Add(this.lbHT_TinhNote);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.tbHT_Tinh);
            this.Controls.Add(this.lbN_CPMH);
            this.Controls.Add(this.lbLine);
            this.Controls.Add(this.lbHT_Tinh);
            this.Controls.Add(this.nmN_CPMH);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.lbMa_Tte);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCtMHCPMH";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.TextStringID = 474;
            this.Controls.SetChildIndex(this.lbMa_Tte, 0);
            this.Controls.SetChildIndex(this.btOk, 0);
            this.Controls.SetChildIndex(this.nmN_CPMH, 0);
            this.Controls.SetChildIndex(this.lbHT_Tinh, 0);
            this.Controls.SetChildIndex(this.lbLine, 0);
            this.Controls.SetChildIndex(this.lbN_CPMH, 0);
            this.Controls.SetChildIndex(this.tbHT_Tinh, 0);
            this.Controls.SetChildIndex(this.btCancel, 0);
            this.Controls.SetChildIndex(this.lbHT_TinhNote, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
