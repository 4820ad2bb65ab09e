/*
 * The caller passes a currency code and a customer code, which appear only as blue labels beside
 * the amount and spread-code fields. After the form closes, the caller reads CheckAccepted, then
 * ImportTaxValue and ImportTaxType. Apply and Ctrl+Enter both go through Accept. Cancel, Escape
 * and closing the window leave the flag false.
 */
namespace RALNOBEX.Invoices
{
    using RALNOBEX;
    using RALNOBEX.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Import tax dialog of the purchase editor (FormCTMHEditor.DistributeImportTax): the user enters
    /// the import tax amount (a local amount) and how it is spread over the detail lines:
    /// "PN" by the local value of each line, any other code by its foreign value.
    /// </summary>
    public class FormCtMHTNK : FormControl
    {
        private bool checkAccepted;
        private BtnControl btnCancel;
        private BtnControl btnApply;
        private TextNumeric txtValue;
        private LabelControl lblValue;
        private TextOption txtType;
        private LabelControl lblType;
        private LabelControl lblCurrency;
        private LabelControl lblCustomer;

        public FormCtMHTNK(string currencyCode, object customerCode)
        {
            this.InitializeComponent();
            this.lblCurrency.Text = currencyCode;
            this.lblCustomer.Text = Convert.ToString(customerCode);
        }

        /// <summary>Set only by Apply (or Ctrl+Enter); false when the dialog is cancelled or closed.</summary>
        public bool CheckAccepted
        {
            get { return this.checkAccepted; }
        }

        public decimal ImportTaxValue
        {
            get { return this.txtValue.NumericValue; }
        }

        public string ImportTaxType
        {
            // Returned exactly as typed, with "PN" as the starting value; this form does not check
            // the code.
            get { return this.txtType.Text; }
        }

        private void Accept()
        {
            // Set before Close, so the flag is already true when the caller reads it after the
            // form has closed.
            this.checkAccepted = true;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            this.Accept();
        }

        private void InitializeComponent()
        {
            this.btnCancel = new BtnControl();
            this.btnApply = new BtnControl();
            this.txtValue = new TextNumeric();
            this.lblValue = new LabelControl();
            this.txtType = new TextOption();
            this.lblType = new LabelControl();
            this.lblCurrency = new LabelControl();
            this.lblCustomer = new LabelControl();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(187, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cance&l";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.Location = new Point(61, 115);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(120, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "A&pply";
            this.btnApply.TextStringID = 275;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            this.lblValue.Location = new Point(24, 19);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(85, 28);
            this.lblValue.Text = "Import tax";
            this.lblValue.TextAlign = ContentAlignment.MiddleLeft;
            this.txtValue.Location = new Point(122, 23);
            this.txtValue.Name = "txtValue";
            this.txtValue.NumericValue = 0m;
            this.txtValue.Size = new Size(120, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            this.txtValue.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.ForeColor = Color.Blue;
            this.lblCurrency.Location = new Point(248, 26);
            this.lblCurrency.Name = "lblCurrency";
            this.lblType.Location = new Point(24, 52);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(85, 28);
            this.lblType.Text = "Spread by";
            this.lblType.TextAlign = ContentAlignment.MiddleLeft;
            this.txtType.InputMask = ">";
            this.txtType.Location = new Point(122, 56);
            this.txtType.Name = "txtType";
            this.txtType.Size = new Size(30, 20);
            this.txtType.TabIndex = 1;
            this.txtType.Text = "PN";
            this.txtType.Value = "PN";
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.ForeColor = Color.Blue;
            this.lblCustomer.Location = new Point(160, 59);
            this.lblCustomer.Name = "lblCustomer";
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(368, 150);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnApply);
            base.Controls.Add(this.lblValue);
            base.Controls.Add(this.txtValue);
            base.Controls.Add(this.lblCurrency);
            base.Controls.Add(this.lblType);
            base.Controls.Add(this.txtType);
            base.Controls.Add(this.lblCustomer);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormCtMHTNK";
            base.ShowInTaskbar = false;
            this.Text = "Import tax";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts from any field. The key is still passed to the base handler, and
            // its result is returned.
            if (keyData == (Keys.Enter | Keys.Control))
            {
                this.Accept();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
