/*
 * Lets the user edit a voucher's mail and SMS settings. Addresses, signature, SMS flag and mobiles
 * are prefilled from the shared invoice parameters, while subject and body come from the caller.
 * Ok writes every field back into those parameters and sets Accepted. Cancel and Escape close
 * without writing anything. After the form closes, the caller reads Accepted, MasterInvoiceOrder
 * and ObjectCode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Asks for the addresses, subject and body of a voucher's mail (and the mobiles of an SMS).
    /// On Ok they go into the invoice parameters, with an empty list of attached files that the
    /// lister fills before FormLister.OnSendEmail sends them.
    /// </summary>
    public class FormInvoiceSendEmail : FormControl
    {
        /// <summary>
        /// This is the caller's own parameters object, and Ok changes it directly, so the caller
        /// sees the edits without a copy step.
        /// </summary>
        private EZInvoiceLib ezInvoiceParameters;
        private string masterInvoiceOrder;
        private object objectCode;
        private bool checkAccepted = false;
        private LabelControl lblAddresses;
        private LabelControl lblSubject;
        private LabelControl lblBody;
        private TextControl txtAddresses;
        private TextControl txtSubject;
        private TextControl txtBody;
        private ChkControl chkSignature;
        private ChkControl chkSendSms;
        private TextControl txtMobiles;
        private BtnControl btnOk;
        private BtnControl btnCancel;

        /// <summary>
        /// The subject and body fields show the passed-in strings, not the parameters' stored
        /// subject and body.
        /// </summary>
        public FormInvoiceSendEmail(EZInvoiceLib po_EZInvoiceParameters, string ps_MasterInvoiceOrder, object po_ObjectCode, string ps_Subject, string ps_Body)
        {
            InitializeComponent();
            ezInvoiceParameters = po_EZInvoiceParameters;
            masterInvoiceOrder = ps_MasterInvoiceOrder;
            objectCode = po_ObjectCode;
            txtAddresses.Text = po_EZInvoiceParameters.EZMailAddresses;
            txtSubject.Text = ps_Subject;
            txtBody.Text = ps_Body;
            chkSignature.Checked = po_EZInvoiceParameters.EZMailWithSignature;
            chkSendSms.Checked = po_EZInvoiceParameters.EZSendSms;
            txtMobiles.Text = po_EZInvoiceParameters.EZSmsMobiles;
        }

        /// <summary>
        /// True when the user pressed Ok.
        /// </summary>
        public bool Accepted
        {
            get { return checkAccepted; }
        }

        /// <summary>
        /// The voucher the mail is about.
        /// </summary>
        public string MasterInvoiceOrder
        {
            get { return masterInvoiceOrder; }
        }

        /// <summary>
        /// The voucher's object (customer or supplier) the caller passed in.
        /// </summary>
        public object ObjectCode
        {
            get { return objectCode; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Addresses made only of spaces count as empty. Focus goes back to the box and the
            // form stays open, with nothing written and Accepted still false.
            if (txtAddresses.Text.Trim() == string.Empty)
            {
                txtAddresses.Focus();
                return;
            }
            // Addresses and mobiles are stored trimmed, while the subject and body are kept
            // exactly as typed.
            ezInvoiceParameters.EZMailAddresses = txtAddresses.Text.Trim();
            ezInvoiceParameters.EZMailSubject = txtSubject.Text;
            ezInvoiceParameters.EZMailBody = txtBody.Text;
            ezInvoiceParameters.EZMailWithSignature = chkSignature.Checked;
            ezInvoiceParameters.EZSendSms = chkSendSms.Checked;
            ezInvoiceParameters.EZSmsMobiles = txtMobiles.Text.Trim();
            // A new empty list replaces any attachments left from an earlier send.
            ezInvoiceParameters.EZMailAttachedFiles = new List<AttachedFile>();
            checkAccepted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            checkAccepted = false;
            this.Close();
        }

        /// <summary>
        /// Escape closes the form like Cancel but leaves the accepted flag unchanged. Returning
        /// true stops the key from being processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.lblAddresses = new LabelControl();
            this.lblSubject = new LabelControl();
            this.lblBody = new LabelControl();
            this.txtAddresses = new TextControl();
            this.txtSubject = new TextControl();
            this.txtBody = new TextControl();
            this.chkSignature = new ChkControl();
            this.chkSendSms = new ChkControl();
            this.txtMobiles = new TextControl();
            this.btnOk = new BtnControl();
            this.btnCancel = new BtnControl();
            this.SuspendLayout();
            // 
            // lblAddresses
            // 
            this.lblAddresses.Location = new System.Drawing.Point(12, 15);
            this.lblAddresses.Name = "lblAddresses";
            this.lblAddresses.Size = new System.Drawing.Size(80, 14);
            this.lblAddresses.Text = "To";
            // 
            // txtAddresses
            // 
            this.txtAddresses.Location = new System.Drawing.Point(98, 12);
            this.txtAddresses.Name = "txtAddresses";
            this.txtAddresses.Size = new System.Drawing.Size(420, 21);
            this.txtAddresses.TabIndex = 0;
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(12, 42);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(80, 14);
            this.lblSubject.Text = "Subject";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(98, 39);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(420, 21);
            this.txtSubject.TabIndex = 1;
            // 
            // lblBody
            // 
            this.lblBody.Location = new System.Drawing.Point(12, 69);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(80, 14);
            this.lblBody.Text = "Body";
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(98, 66);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(420, 120);
            this.txtBody.TabIndex = 2;
            // 
            // chkSignature
            // 
            this.chkSignature.Location = new System.Drawing.Point(98, 192);
            this.chkSignature.Name = "chkSignature";
            this.chkSignature.Size = new System.Drawing.Size(200, 17);
            this.chkSignature.TabIndex = 3;
            this.chkSignature.Text = "With signature";
            // 
            // chkSendSms
            // 
            this.chkSendSms.Location = new System.Drawing.Point(98, 215);
            this.chkSendSms.Name = "chkSendSms";
            this.chkSendSms.Size = new System.Drawing.Size(100, 17);
            this.chkSendSms.TabIndex = 4;
            this.chkSendSms.Text = "SMS";
            // 
            // txtMobiles
            // 
            this.txtMobiles.Location = new System.Drawing.Point(204, 213);
            this.txtMobiles.Name = "txtMobiles";
            this.txtMobiles.Size = new System.Drawing.Size(314, 21);
            this.txtMobiles.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(362, 245);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(443, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormInvoiceSendEmail
            // 
            this.ClientSize = new System.Drawing.Size(530, 280);
            this.Controls.Add(this.lblAddresses);
            this.Controls.Add(this.txtAddresses);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblBody);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.chkSignature);
            this.Controls.Add(this.chkSendSms);
            this.Controls.Add(this.txtMobiles);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInvoiceSendEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Email";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
