/*
 * A modal dialog that asks for an amount in a given currency plus a type code, and tells the
 * caller whether it was accepted. The caller shows it, then reads CheckAccepted and, if it is
 * true, CPMHValue and CPMHType. Apply or Ctrl+Enter set CheckAccepted and close the dialog; Cancel
 * or Escape close it with the flag left false.
 */
namespace RALNOBEX.Invoices
{
    using RALNOBEX;
    using RALNOBEX.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CpmhAmountDialog : FormControl
    {
        private bool checkAccepted;
        private IContainer components;
        private BtnControl btnCancel;
        private BtnControl btnApply;
        private TextNumeric txtValue;
        private LabelControl lblValue;
        private TextOption txtPercent;
        private LabelControl lblPercent;
        private LabelControl lblGuide;
        private LabelControl lblSeparator;
        private LabelControl lblCurrency;

        public CpmhAmountDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This runs after InitializeComponent, so the passed amount replaces the default that was
        /// loaded from resources.
        /// </summary>
        public CpmhAmountDialog(string currencyCode, object cpmhAmount)
        {
            this.InitializeComponent();
            this.lblCurrency.Text = currencyCode;
            this.txtValue.Value = cpmhAmount;
        }

        /// <summary>
        /// Only Accept sets this to true, so callers should check it before trusting the entered
        /// values.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return this.checkAccepted;
            }
            set
            {
                this.checkAccepted = value;
            }
        }

        /// <summary>
        /// Returns the raw text of the type box, which defaults to "N" until the user changes it.
        /// </summary>
        public string CPMHType
        {
            get
            {
                return this.txtPercent.Text;
            }
        }

        public decimal CPMHValue
        {
            get
            {
                return this.txtValue.NumericValue;
            }
            set
            {
                this.txtValue.NumericValue = value;
            }
        }

        /// <summary>
        /// The flag is set before Close so that it is already true when the dialog closes.
        /// </summary>
        private void Accept()
        {
            this.CheckAccepted = true;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CpmhAmountDialog));
            this.btnCancel = new BtnControl();
            this.btnApply = new BtnControl();
            this.txtValue = new TextNumeric();
            this.lblValue = new LabelControl();
            this.txtPercent = new TextOption();
            this.lblPercent = new LabelControl();
            this.lblGuide = new LabelControl();
            this.lblSeparator = new LabelControl();
            this.lblCurrency = new LabelControl();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Times New Roman", 8.25f);
            this.btnCancel.Location = new Point(0xbb, 0x73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cance&l";
            this.btnCancel.TextStringID = 0x112;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnApply.Font = new Font("Times New Roman", 8.25f);
            this.btnApply.Location = new Point(0x3d, 0x73);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new Size(120, 0x17);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "A&pply";
            this.btnApply.TextStringID = 0x113;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            this.txtValue.Font = new Font("Times New Roman", 8.25f);
            this.txtValue.Location = new Point(0x7a, 0x17);
            this.txtValue.Name = "txtValue";
            this.txtValue.NumericValue = 0m;
            this.txtValue.OldValue = null;
            this.txtValue.Size = new Size(120, 20);
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            this.txtValue.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtValue.Value = resources.GetObject("txtValue.Value");
            this.lblValue.Font = new Font("Times New Roman", 8.25f);
            this.lblValue.Location = new Point(0x18, 0x13);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(0x55, 0x1c);
            this.lblValue.TabIndex = 4;
            this.lblValue.Text = "SUMFUNDJOB";
            this.lblValue.TextAlign = ContentAlignment.MiddleLeft;
            this.lblValue.TextStringID = 0x1db;
            this.txtPercent.CheckTextSearched = false;
            this.txtPercent.DisabledForeColor = Color.Blue;
            this.txtPercent.Font = new Font("Times New Roman", 8.25f);
            this.txtPercent.InputMask = ">";
            this.txtPercent.Location = new Point(0x7a, 0x38);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.OldValue = null;
            this.txtPercent.Size = new Size(0x16, 20);
            this.txtPercent.TabIndex = 1;
            this.txtPercent.Text = "N";
            this.txtPercent.Value = "N";
            this.lblPercent.Font = new Font("Times New Roman", 8.25f);
            this.lblPercent.Location = new Point(0x18, 0x34);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(0x55, 0x1c);
            this.lblPercent.TabIndex = 4;
            this.lblPercent.Text = "PERCENTORRATE";
            this.lblPercent.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPercent.TextStringID = 0x1dc;
            this.lblGuide.Font = new Font("Times New Roman", 8.25f);
            this.lblGuide.ForeColor = Color.Blue;
            this.lblGuide.Location = new Point(150, 0x34);
            this.lblGuide.Name = "lblGuide";
            this.lblGuide.Size = new Size(0xb9, 0x1c);
            this.lblGuide.TabIndex = 0x52;
            this.lblGuide.Text = "(P = Percent; R = Rate)";
            this.lblGuide.TextAlign = ContentAlignment.MiddleLeft;
            this.lblGuide.TextStringID = 0x1dd;
            this.lblSeparator.BorderStyle = BorderStyle.Fixed3D;
            this.lblSeparator.Font = new Font("Times New Roman", 8.25f);
            this.lblSeparator.Location = new Point(12, 0x65);
            this.lblSeparator.Name = "label1";
            this.lblSeparator.Size = new Size(0x158, 2);
            this.lblSeparator.TabIndex = 4;
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Font = new Font("Times New Roman", 8.25f);
            this.lblCurrency.ForeColor = Color.Blue;
            this.lblCurrency.Location = new Point(0xf1, 0x1a);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new Size(0x1d, 14);
            this.lblCurrency.TabIndex = 0x52;
            this.lblCurrency.Text = "USD";
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(368, 150);
            base.Controls.Add(this.lblGuide);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.txtPercent);
            base.Controls.Add(this.lblValue);
            base.Controls.Add(this.lblSeparator);
            base.Controls.Add(this.lblPercent);
            base.Controls.Add(this.txtValue);
            base.Controls.Add(this.btnApply);
            base.Controls.Add(this.lblCurrency);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormCtMHCPMH";
            base.ShowInTaskbar = false;
            this.Text = "CTM extra charges";
            base.TextStringID = 0x1da;
            base.Controls.SetChildIndex(this.lblCurrency, 0);
            base.Controls.SetChildIndex(this.btnApply, 0);
            base.Controls.SetChildIndex(this.txtValue, 0);
            base.Controls.SetChildIndex(this.lblPercent, 0);
            base.Controls.SetChildIndex(this.lblSeparator, 0);
            base.Controls.SetChildIndex(this.lblValue, 0);
            base.Controls.SetChildIndex(this.txtPercent, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.lblGuide, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Ctrl+Enter accepts the dialog, and the key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Enter | Keys.Control))
            {
                this.Accept();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
