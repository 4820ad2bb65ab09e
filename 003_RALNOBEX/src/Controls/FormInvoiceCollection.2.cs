/*
 * Shows a fixed-size dialog where the user picks one report from a combo box bound to the caller's
 * DataTable and edits customer and shipping fields prefilled by the constructor. Choosing a report
 * copies its file name, serial and both titles into read-only-style text fields and derives the
 * price-print option from the serial. OK, by button or Ctrl+Enter, checks the tax code, sets
 * CheckAccepted and closes. Cancel closes without setting it. The public properties read the
 * controls, so a caller can collect the edited values after the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
	public class FormInvoiceCollection : FormControl
	{
        /// <summary>
        /// Starts false and becomes true only in BtnPrint_Click after the tax code passes, so
        /// Cancel, Escape or the window close box leave it false.
        /// </summary>
        private bool _CheckAccepted;
        private System.ComponentModel.IContainer components;
        private BtnControl BtnPrint;
        private GBoxControl groupBox1;
        private CBoxControl SelectedItemList;
        private TextControl ReportSerialNumber;
        private TextControl ReportFileName;
        private LabelControl label45;
        private LabelControl label47;
        private TextControl ReportItemTitleEng;
        private LabelControl label48;
        private TextControl ReportItemTitleDomestic;
        private LabelControl label49;
        private TextOption txtPrintedPrice;
        private GBoxControl groupBox2;
        private TextControl txtCustomerPaymentMethod;
        private LabelControl label44;
        private TextControl txtCustomerTaxCode;
        private LabelControl label61;
        private TextControl txtCustomerCompanyName;
        private LabelControl label38;
        private BtnControl BtnCancel;
        private TextControl txtCustomerPhoneNumber;
        private LabelControl label36;
        private TextControl txtCustomerBankAccount;
        private LabelControl label34;
        private LabelControl labelControl1;
        private GBoxControl groupBox3;
        private TextControl txtFinalDestination;
        private TextDate txtContractDate;
        private LabelControl label26;
        private LabelControl label28;
        private TextControl txtContractNumber;
        private LabelControl label46;
        private LabelControl label27;
        private TextControl txtBillOfLadingNumber;
        private TextControl LicensePlateNumber;
        private LabelControl label30;
        private LabelControl label32;
        private TextControl txtTransportCompany;
        private LabelControl label31;
        private TextControl txtCustomerContactName;
        private TextControl txtCustomerCompanyAddress;
        private LabelControl label24;
        private LabelControl ContractDateReg;
        private TextControl txtCustomerBankName;
        private LabelControl label7;
        private ChkControl chkFirstCopyPrinted;
        private TextControl txtPortOfLoading;
        private LabelControl label39;

        /// <summary>
        /// InitializeComponent must run first because every control field is null until it does.
        /// </summary>
        public FormInvoiceCollection (
            DataTable po_ReportCollection,
            object ps_CustomerCompanyName,
            object ps_CustomerContactName,
            object ps_CustomerCompayAddress,
            object ps_CustomerPhoneNumber,
            object ps_CustomerTaxCode,
            object ps_CustomerPaymentMethod,
            object ps_CustomerBankAccount,
            object ps_CustomerBankName,
            object ps_CustomerContractNumber,
            object pd_CustomerContractDate,
            object ps_CustomerPortOfLoading,
            object ps_CustomerFinalDistination,
            object ps_CustomerBillOfLadingNumber,
            object ps_CustomerContainerNumber,
            object ps_CustomerTransportCompany)
		{
            InitializeComponent();

            // The selection handler reads report_file_name, report_serial_number,
            // report_item_title and report_item_title_e by name, so the table needs those columns
            // as well as column_name_vn for display.
            SelectedItemList.DataSource = po_ReportCollection;
            SelectedItemList.DisplayMember = "column_name_vn";
            SelectedItemList.ValueMember = "report_file_name";

            // Each setter writes the control's Value, and the getter later returns the control's
            // Text.
            CustomerCompanyName = ps_CustomerCompanyName;
            CustomerContactName = ps_CustomerContactName;
            CustomerCompanyAddress = ps_CustomerCompayAddress;
            CustomerPhoneNumber = ps_CustomerPhoneNumber;
            CustomerTaxCode = ps_CustomerTaxCode;
            CustomerPaymentMethod = ps_CustomerPaymentMethod;
            CustomerBankAccount = ps_CustomerBankAccount;
            CustomerBankName = ps_CustomerBankName;
            ContractNumber = ps_CustomerContractNumber;
            ContractDate = pd_CustomerContractDate;
            PortOfLoading = ps_CustomerPortOfLoading;
            FinalDestination = ps_CustomerFinalDistination;
            BillOfLadingNumber = ps_CustomerBillOfLadingNumber;
            ContainerNumber = ps_CustomerContainerNumber;
            TransportCompany = ps_CustomerTransportCompany;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Adds an extra button to the tax code box before the base load runs; the second
            // argument is passed as null.
            AddButtonMST addButton = new AddButtonMST();
            addButton.AddButtonToTextbox(txtCustomerTaxCode, null);
            base.OnLoad(e);
        }
        #region "PROPS"
        public bool CheckAccepted
        {
            get
            { return _CheckAccepted; }
            set
            { _CheckAccepted = value; }
        }
        /// <summary>
        /// True only when the box holds exactly "X". The selection handler sets either "X" or
        /// "&lt;&gt;", and the designer starts it at "X" with upper casing and a one-letter mask.
        /// </summary>
        public bool PrintedPrice
        {
            get { return this.txtPrintedPrice.Text == "X"; }
        }
        /// <summary>
        /// The checkbox is created checked and hidden, so this stays true unless code changes it.
        /// </summary>
        public bool FirstCopyPrinted
        {
            get { return this.chkFirstCopyPrinted.Checked; }
        }
        /// <summary>
        /// These four report values are filled by SelectedItemList_SelectedIndexChanged whenever
        /// the chosen row changes.
        /// </summary>
        public string ReportFile
        {
            get { return this.ReportFileName.Text; }
        }
        public string ReportSerial
        {
            get { return this.ReportSerialNumber.Text; }
        }
        public string ReportTitle
        {
            get { return this.ReportItemTitleDomestic.Text; }
        }
        public string ReportTitle_E
        {
            get { return this.ReportItemTitleEng.Text; }
        }
        /// <summary>
        /// The getters return the control's Text as a string even though the setter accepts any
        /// object, so a value set here comes back as its displayed text.
        /// </summary>
        public object CustomerContactName
        {
            get { return this.txtCustomerContactName.Text; }
            set { this.txtCustomerContactName.Value = value; }
        }
        public object CustomerCompanyName
        {
            get { return this.txtCustomerCompanyName.Text; }
            set { this.txtCustomerCompanyName.Value = value; }
        }
        public object CustomerCompanyAddress
        {
            get { return this.txtCustomerCompanyAddress.Text; }
            set { this.txtCustomerCompanyAddress.Value = value; }
        }
        public object CustomerPhoneNumber
        {
            get { return this.txtCustomerPhoneNumber.Text; }
            set { this.txtCustomerPhoneNumber.Value = value; }
        }
        public object CustomerTaxCode
        {
            get { return this.txtCustomerTaxCode.Text; }
            set { this.txtCustomerTaxCode.Value = value; }
        }
        public object CustomerPaymentMethod
        {
            get { return this.txtCustomerPaymentMethod.Text; }
            set { this.txtCustomerPaymentMethod.Value = value; }
        }
        public object CustomerBankAccount
        {
            get { return this.txtCustomerBankAccount.Text; }
            set { this.txtCustomerBankAccount.Value = value; }
        }
        public object CustomerBankName
        {
            get { return this.txtCustomerBankName.Text; }
            set { this.txtCustomerBankName.Value = value; }
        }
        public object ContractNumber
        {
            get { return this.txtContractNumber.Text; }
            set { this.txtContractNumber.Value = value; }
        }
        /// <summary>
        /// Unlike the other fields, this reads Value rather than Text, so the date control's own
        /// value comes back and not its formatted text.
        /// </summary>
        public object ContractDate
        {
            get { return this.txtContractDate.Value; }
            set { this.txtContractDate.Value = value; }
        }
        public object PortOfLoading
        {
            get { return this.txtPortOfLoading.Text; }
            set { this.txtPortOfLoading.Value = value; }
        }
        public object FinalDestination
        {
            get { return this.txtFinalDestination.Text; }
            set { this.txtFinalDestination.Value = value; }
        }
        public object BillOfLadingNumber
        {
            get { return this.txtBillOfLadingNumber.Text; }
            set { this.txtBillOfLadingNumber.Value = value; }
        }
        /// <summary>
        /// Backed by the LicensePlateNumber box, whose label reads "Container No.".
        /// </summary>
        public object ContainerNumber
        {
            get { return this.LicensePlateNumber.Text; }
            set { this.LicensePlateNumber.Value = value; }
        }
        public object TransportCompany
        {
            get { return this.txtTransportCompany.Text; }
            set { this.txtTransportCompany.Value = value; }
        }
        #endregion
        /// <summary>
        /// Ctrl+Enter runs the same OK path as the button. The key is still passed to the base
        /// class afterwards, whether or not the form closed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if(keyData == (Keys.Control | Keys.Enter))
            {
                BtnPrint_Click();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            BtnPrint_Click();
        }
        /// <summary>
        /// The button also has DialogResult Cancel and is the form's CancelButton, so Escape
        /// reaches the same close.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
		}
		/// <summary>
		/// The check repeats here so the Ctrl+Enter path cannot accept a bad tax code either. On
		/// failure it shows text 83, keeps the form open and leaves CheckAccepted unchanged.
		/// </summary>
		private void BtnPrint_Click()
        {
            if (EZInstance.TaxCodeValidate(txtCustomerTaxCode.Value) == false)
                {
                    MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            // Set before Close so the flag is already true when the form closes.
            CheckAccepted = true;
            Close();
        }
		private void SelectedItemList_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Values come from the selected DataRowView's underlying row, so a column missing from
            // the caller's table fails here.
            ReportFileName.Value = ((DataRowView)SelectedItemList.SelectedItem).Row["report_file_name"];
            ReportSerialNumber.Value = ((DataRowView)SelectedItemList.SelectedItem).Row["report_serial_number"];
            ReportItemTitleDomestic.Value = ((DataRowView)SelectedItemList.SelectedItem).Row["report_item_title"];
            ReportItemTitleEng.Value = ((DataRowView)SelectedItemList.SelectedItem).Row["report_item_title_e"];
            // The length guard keeps Substring from failing on serials shorter than two
            // characters. For example, "INV01TO" ends in "TO" and gives "<>", while "T" or "INV01"
            // gives "X". ToUpper makes "to" match too.
            if (ReportSerialNumber.Text.Length >= 2 && ReportSerialNumber.Text.Substring(ReportSerialNumber.Text.Length - 2).ToUpper() == "TO")
                txtPrintedPrice.Value = "<>";
            else
                txtPrintedPrice.Value = "X";
		}

        /// <summary>
        /// Cancelling keeps focus in the tax code box until the code passes. BtnCancel has
        /// CausesValidation false, so Cancel can still close the form.
        /// </summary>
        private void CustomerTaxCode_Validating(object sender, CancelEventArgs e)
        {
            if (EZInstance.TaxCodeValidate(txtCustomerTaxCode.Value) == false)
            {
                MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

		/// <summary>
		/// Control fonts and initial Values come from the form's resources. SetChildIndex(…, 0)
		/// calls, run in sequence, leave the last one, TextValidateLastControl from the base form,
		/// at the front of the z-order.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInvoiceCollection));
            this.BtnPrint = new RALNOBEX.Controls.BtnControl();
            this.groupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.chkFirstCopyPrinted = new RALNOBEX.Controls.ChkControl();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.txtPrintedPrice = new RALNOBEX.Controls.TextOption();
            this.label39 = new RALNOBEX.Controls.LabelControl();
            this.ReportSerialNumber = new RALNOBEX.Controls.TextControl();
            this.ReportFileName = new RALNOBEX.Controls.TextControl();
            this.label45 = new RALNOBEX.Controls.LabelControl();
            this.label47 = new RALNOBEX.Controls.LabelControl();
            this.ReportItemTitleEng = new RALNOBEX.Controls.TextControl();
            this.label48 = new RALNOBEX.Controls.LabelControl();
            this.ReportItemTitleDomestic = new RALNOBEX.Controls.TextControl();
            this.label49 = new RALNOBEX.Controls.LabelControl();
            this.SelectedItemList = new RALNOBEX.Controls.CBoxControl();
            this.groupBox2 = new RALNOBEX.Controls.GBoxControl();
            this.txtCustomerContactName = new RALNOBEX.Controls.TextControl();
            this.label24 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerCompanyAddress = new RALNOBEX.Controls.TextControl();
            this.label61 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerBankName = new RALNOBEX.Controls.TextControl();
            this.txtCustomerPaymentMethod = new RALNOBEX.Controls.TextControl();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.label27 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerCompanyName = new RALNOBEX.Controls.TextControl();
            this.label38 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerPhoneNumber = new RALNOBEX.Controls.TextControl();
            this.txtCustomerTaxCode = new RALNOBEX.Controls.TextControl();
            this.label30 = new RALNOBEX.Controls.LabelControl();
            this.label32 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerBankAccount = new RALNOBEX.Controls.TextControl();
            this.label34 = new RALNOBEX.Controls.LabelControl();
            this.BtnCancel = new RALNOBEX.Controls.BtnControl();
            this.groupBox3 = new RALNOBEX.Controls.GBoxControl();
            this.txtContractDate = new TextDate();
            this.txtTransportCompany = new RALNOBEX.Controls.TextControl();
            this.txtPortOfLoading = new RALNOBEX.Controls.TextControl();
            this.label28 = new RALNOBEX.Controls.LabelControl();
            this.label36 = new RALNOBEX.Controls.LabelControl();
            this.txtContractNumber = new RALNOBEX.Controls.TextControl();
            this.ContractDateReg = new RALNOBEX.Controls.LabelControl();
            this.label44 = new RALNOBEX.Controls.LabelControl();
            this.txtBillOfLadingNumber = new RALNOBEX.Controls.TextControl();
            this.LicensePlateNumber = new RALNOBEX.Controls.TextControl();
            this.label46 = new RALNOBEX.Controls.LabelControl();
            this.label31 = new RALNOBEX.Controls.LabelControl();
            this.txtFinalDestination = new RALNOBEX.Controls.TextControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(resources.GetString("TextValidateLastControl.Font"), 8.25F);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPrint.Font = new System.Drawing.Font(resources.GetString("BtnPrint.Font"), 8.25F);
            this.BtnPrint.Location = new System.Drawing.Point(536, 587);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(120, 23);
            this.BtnPrint.TabIndex = 4;
            this.BtnPrint.Text = "OK";
            this.BtnPrint.TextStringID = 275;
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkFirstCopyPrinted);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtPrintedPrice);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.ReportSerialNumber);
            this.groupBox1.Controls.Add(this.ReportFileName);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.ReportItemTitleEng);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.ReportItemTitleDomestic);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Font = new System.Drawing.Font(resources.GetString("groupBox1.Font"), 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 152);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Báo cáo  ";
            this.groupBox1.TextStringID = 1544;
            // 
            // chkFirstCopyPrinted
            // 
            this.chkFirstCopyPrinted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFirstCopyPrinted.AutoSize = true;
            this.chkFirstCopyPrinted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFirstCopyPrinted.Checked = true;
            this.chkFirstCopyPrinted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFirstCopyPrinted.Font = new System.Drawing.Font(resources.GetString("FirstCopyPrinted.Font"), 8.25F);
            this.chkFirstCopyPrinted.Location = new System.Drawing.Point(690, 24);
            this.chkFirstCopyPrinted.Name = "FirstCopyPrinted";
            this.chkFirstCopyPrinted.Size = new System.Drawing.Size(74, 18);
            this.chkFirstCopyPrinted.TabIndex = 1;
            this.chkFirstCopyPrinted.Text = "Photocopy";
            this.chkFirstCopyPrinted.TextStringID = 1542;
            this.chkFirstCopyPrinted.UseVisualStyleBackColor = true;
            this.chkFirstCopyPrinted.Visible = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font(resources.GetString("label7.Font"), 8.25F);
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(149, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(250, 28);
            this.label7.TabIndex = 36;
            this.label7.Text = "(Thông tin về hình thức in”Giá”";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextStringID = 314;
            // 
            // txtPrintedPrice
            // 
            this.txtPrintedPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrintedPrice.CheckTextSearched = false;
            this.txtPrintedPrice.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPrintedPrice.Font = new System.Drawing.Font(resources.GetString("PrintedPrice.Font"), 8.25F);
            this.txtPrintedPrice.InputMask = ">L";
            this.txtPrintedPrice.Location = new System.Drawing.Point(120, 22);
            this.txtPrintedPrice.Name = "PrintedPrice";
            this.txtPrintedPrice.OldValue = null;
            this.txtPrintedPrice.Size = new System.Drawing.Size(23, 20);
            this.txtPrintedPrice.TabIndex = 0;
            this.txtPrintedPrice.Text = "X";
            this.txtPrintedPrice.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtPrintedPrice.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtPrintedPrice.Value = "X";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font(resources.GetString("label39.Font"), 8.25F);
            this.label39.Location = new System.Drawing.Point(6, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(108, 28);
            this.label39.TabIndex = 34;
            this.label39.Text = "Mẫu \"Giá\"";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.TextStringID = 309;
            // 
            // ReportSerialNumber
            // 
            this.ReportSerialNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ReportSerialNumber.CheckTextSearched = false;
            this.ReportSerialNumber.Font = new System.Drawing.Font(resources.GetString("ReportSerialNumber.Font"), 8.25F);
            this.ReportSerialNumber.Location = new System.Drawing.Point(614, 54);
            this.ReportSerialNumber.MaxLength = 32;
            this.ReportSerialNumber.Name = "ReportSerialNumber";
            this.ReportSerialNumber.OldValue = null;
            this.ReportSerialNumber.Size = new System.Drawing.Size(150, 20);
            this.ReportSerialNumber.TabIndex = 3;
            this.ReportSerialNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ReportSerialNumber.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ReportSerialNumber.Value = resources.GetObject("ReportSerialNumber.Value");
            // 
            // ReportFileName
            // 
            this.ReportFileName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ReportFileName.CheckTextSearched = false;
            this.ReportFileName.Font = new System.Drawing.Font(resources.GetString("ReportFileName.Font"), 8.25F);
            this.ReportFileName.Location = new System.Drawing.Point(120, 54);
            this.ReportFileName.MaxLength = 32;
            this.ReportFileName.Name = "ReportFileName";
            this.ReportFileName.OldValue = null;
            this.ReportFileName.Size = new System.Drawing.Size(150, 20);
            this.ReportFileName.TabIndex = 2;
            this.ReportFileName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.ReportFileName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ReportFileName.Value = resources.GetObject("ReportFileName.Value");
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font(resources.GetString("label45.Font"), 8.25F);
            this.label45.Location = new System.Drawing.Point(535, 50);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(73, 28);
            this.label45.TabIndex = 8;
            this.label45.Text = "Số hiệu";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label45.TextStringID = 313;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font(resources.GetString("label47.Font"), 8.25F);
            this.label47.Location = new System.Drawing.Point(6, 50);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(108, 28);
            this.label47.TabIndex = 7;
            this.label47.Text = "Tệp báo cáo";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.TextStringID = 310;
            // 
            // ReportItemTitleEng
            // 
            this.ReportItemTitleEng.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportItemTitleEng.CheckTextSearched = false;
            this.ReportItemTitleEng.Font = new System.Drawing.Font(resources.GetString("ReportItemTitleEng.Font"), 8.25F);
            this.ReportItemTitleEng.Location = new System.Drawing.Point(120, 118);
            this.ReportItemTitleEng.MaxLength = 128;
            this.ReportItemTitleEng.Name = "ReportItemTitleEng";
            this.ReportItemTitleEng.OldValue = null;
            this.ReportItemTitleEng.Size = new System.Drawing.Size(644, 20);
            this.ReportItemTitleEng.TabIndex = 5;
            this.ReportItemTitleEng.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.ReportItemTitleEng.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ReportItemTitleEng.Value = resources.GetObject("ReportItemTitleEng.Value");
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font(resources.GetString("label48.Font"), 8.25F);
            this.label48.Location = new System.Drawing.Point(6, 114);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(108, 28);
            this.label48.TabIndex = 5;
            this.label48.Text = "Tiêu đề báo cáo";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label48.TextStringID = 312;
            // 
            // ReportItemTitleDomestic
            // 
            this.ReportItemTitleDomestic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportItemTitleDomestic.CheckTextSearched = false;
            this.ReportItemTitleDomestic.Font = new System.Drawing.Font(resources.GetString("ReportItemTitleDomestic.Font"), 8.25F);
            this.ReportItemTitleDomestic.Location = new System.Drawing.Point(120, 86);
            this.ReportItemTitleDomestic.MaxLength = 128;
            this.ReportItemTitleDomestic.Name = "ReportItemTitleDomestic";
            this.ReportItemTitleDomestic.OldValue = null;
            this.ReportItemTitleDomestic.Size = new System.Drawing.Size(644, 20);
            this.ReportItemTitleDomestic.TabIndex = 4;
            this.ReportItemTitleDomestic.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.ReportItemTitleDomestic.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.ReportItemTitleDomestic.Value = resources.GetObject("ReportItemTitleDomestic.Value");
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font(resources.GetString("label49.Font"), 8.25F);
            this.label49.Location = new System.Drawing.Point(6, 82);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(108, 28);
            this.label49.TabIndex = 4;
            this.label49.Text = "Báo cáo bằng tiếng Việt";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label49.TextStringID = 311;
            // 
            // SelectedItemList
            // 
            this.SelectedItemList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectedItemList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectedItemList.Font = new System.Drawing.Font(resources.GetString("SelectedItemList.Font"), 8.25F);
            this.SelectedItemList.FormattingEnabled = true;
            this.SelectedItemList.Location = new System.Drawing.Point(12, 12);
            this.SelectedItemList.Name = "SelectedItemList";
            this.SelectedItemList.Size = new System.Drawing.Size(770, 22);
            this.SelectedItemList.TabIndex = 0;
            this.SelectedItemList.SelectedIndexChanged += new System.EventHandler(this.SelectedItemList_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtCustomerContactName);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.txtCustomerCompanyAddress);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.txtCustomerBankName);
            this.groupBox2.Controls.Add(this.txtCustomerPaymentMethod);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.txtCustomerCompanyName);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtCustomerPhoneNumber);
            this.groupBox2.Controls.Add(this.txtCustomerTaxCode);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.txtCustomerBankAccount);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Font = new System.Drawing.Font(resources.GetString("groupBox2.Font"), 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(12, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(770, 184);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Thông tin khách hàng ";
            this.groupBox2.TextStringID = 1523;
            // 
            // txtCustomerContactName
            // 
            this.txtCustomerContactName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerContactName.CheckTextSearched = false;
            this.txtCustomerContactName.Font = new System.Drawing.Font(resources.GetString("CustomerContactName.Font"), 8.25F);
            this.txtCustomerContactName.Location = new System.Drawing.Point(121, 22);
            this.txtCustomerContactName.MaxLength = 128;
            this.txtCustomerContactName.Name = "CustomerContactName";
            this.txtCustomerContactName.OldValue = null;
            this.txtCustomerContactName.Size = new System.Drawing.Size(644, 20);
            this.txtCustomerContactName.TabIndex = 0;
            this.txtCustomerContactName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerContactName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerContactName.Value = resources.GetObject("CustomerContactName.Value");
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font(resources.GetString("label24.Font"), 8.25F);
            this.label24.Location = new System.Drawing.Point(7, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(108, 28);
            this.label24.TabIndex = 9;
            this.label24.Text = "Tên đơn vị mua hàng";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.TextStringID = 1619;
            // 
            // txtCustomerCompanyAddress
            // 
            this.txtCustomerCompanyAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCompanyAddress.CheckTextSearched = false;
            this.txtCustomerCompanyAddress.Font = new System.Drawing.Font(resources.GetString("CustomerCompanyAddress.Font"), 8.25F);
            this.txtCustomerCompanyAddress.Location = new System.Drawing.Point(120, 86);
            this.txtCustomerCompanyAddress.MaxLength = 128;
            this.txtCustomerCompanyAddress.Name = "CustomerCompanyAddress";
            this.txtCustomerCompanyAddress.OldValue = null;
            this.txtCustomerCompanyAddress.Size = new System.Drawing.Size(644, 20);
            this.txtCustomerCompanyAddress.TabIndex = 2;
            this.txtCustomerCompanyAddress.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerCompanyAddress.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerCompanyAddress.Value = resources.GetObject("CustomerCompanyAddress.Value");
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font(resources.GetString("label61.Font"), 8.25F);
            this.label61.Location = new System.Drawing.Point(6, 82);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(108, 28);
            this.label61.TabIndex = 7;
            this.label61.Text = "Địa chỉ";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label61.TextStringID = 327;
            // 
            // txtCustomerBankName
            // 
            this.txtCustomerBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerBankName.CheckTextSearched = false;
            this.txtCustomerBankName.Font = new System.Drawing.Font(resources.GetString("CustomerBankName.Font"), 8.25F);
            this.txtCustomerBankName.Location = new System.Drawing.Point(382, 150);
            this.txtCustomerBankName.MaxLength = 128;
            this.txtCustomerBankName.Name = "CustomerBankName";
            this.txtCustomerBankName.OldValue = null;
            this.txtCustomerBankName.Size = new System.Drawing.Size(382, 20);
            this.txtCustomerBankName.TabIndex = 7;
            this.txtCustomerBankName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerBankName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerBankName.Value = resources.GetObject("CustomerBankName.Value");
            // 
            // txtCustomerPaymentMethod
            // 
            this.txtCustomerPaymentMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPaymentMethod.CheckTextSearched = false;
            this.txtCustomerPaymentMethod.Font = new System.Drawing.Font(resources.GetString("CustomerPaymentMethod.Font"), 8.25F);
            this.txtCustomerPaymentMethod.Location = new System.Drawing.Point(644, 118);
            this.txtCustomerPaymentMethod.MaxLength = 128;
            this.txtCustomerPaymentMethod.Name = "CustomerPaymentMethod";
            this.txtCustomerPaymentMethod.OldValue = null;
            this.txtCustomerPaymentMethod.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerPaymentMethod.TabIndex = 5;
            this.txtCustomerPaymentMethod.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerPaymentMethod.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerPaymentMethod.Value = resources.GetObject("CustomerPaymentMethod.Value");
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font(resources.GetString("label26.Font"), 8.25F);
            this.label26.Location = new System.Drawing.Point(268, 146);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 28);
            this.label26.TabIndex = 5;
            this.label26.Text = "Tên ngân hàng";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.TextStringID = 472;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font(resources.GetString("label27.Font"), 8.25F);
            this.label27.Location = new System.Drawing.Point(530, 114);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(108, 28);
            this.label27.TabIndex = 5;
            this.label27.Text = "Hình thức thanh toán";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.TextStringID = 1524;
            // 
            // txtCustomerCompanyName
            // 
            this.txtCustomerCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCompanyName.CheckTextSearched = false;
            this.txtCustomerCompanyName.Font = new System.Drawing.Font(resources.GetString("CustomerCompanyName.Font"), 8.25F);
            this.txtCustomerCompanyName.Location = new System.Drawing.Point(120, 54);
            this.txtCustomerCompanyName.MaxLength = 128;
            this.txtCustomerCompanyName.Name = "CustomerCompanyName";
            this.txtCustomerCompanyName.OldValue = null;
            this.txtCustomerCompanyName.Size = new System.Drawing.Size(644, 20);
            this.txtCustomerCompanyName.TabIndex = 1;
            this.txtCustomerCompanyName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerCompanyName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerCompanyName.Value = resources.GetObject("CustomerCompanyName.Value");
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font(resources.GetString("label38.Font"), 8.25F);
            this.label38.Location = new System.Drawing.Point(6, 50);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(108, 28);
            this.label38.TabIndex = 5;
            this.label38.Text = "Tên đơn vị";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.TextStringID = 470;
            // 
            // txtCustomerPhoneNumber
            // 
            this.txtCustomerPhoneNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPhoneNumber.CheckTextSearched = false;
            this.txtCustomerPhoneNumber.Font = new System.Drawing.Font(resources.GetString("CustomerPhoneNumber.Font"), 8.25F);
            this.txtCustomerPhoneNumber.Location = new System.Drawing.Point(120, 118);
            this.txtCustomerPhoneNumber.MaxLength = 128;
            this.txtCustomerPhoneNumber.Name = "CustomerPhoneNumber";
            this.txtCustomerPhoneNumber.OldValue = null;
            this.txtCustomerPhoneNumber.Size = new System.Drawing.Size(142, 20);
            this.txtCustomerPhoneNumber.TabIndex = 3;
            this.txtCustomerPhoneNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerPhoneNumber.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerPhoneNumber.Value = resources.GetObject("CustomerPhoneNumber.Value");
            // 
            // txtCustomerTaxCode
            // 
            this.txtCustomerTaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerTaxCode.CheckTextSearched = false;
            this.txtCustomerTaxCode.Font = new System.Drawing.Font(resources.GetString("CustomerTaxCode.Font"), 8.25F);
            this.txtCustomerTaxCode.Location = new System.Drawing.Point(382, 118);
            this.txtCustomerTaxCode.MaxLength = 20;
            this.txtCustomerTaxCode.Name = "CustomerTaxCode";
            this.txtCustomerTaxCode.OldValue = null;
            this.txtCustomerTaxCode.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerTaxCode.TabIndex = 4;
            this.txtCustomerTaxCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtCustomerTaxCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerTaxCode.Value = resources.GetObject("CustomerTaxCode.Value");
            this.txtCustomerTaxCode.Validating += new System.ComponentModel.CancelEventHandler(this.CustomerTaxCode_Validating);
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font(resources.GetString("label30.Font"), 8.25F);
            this.label30.Location = new System.Drawing.Point(6, 114);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(108, 28);
            this.label30.TabIndex = 5;
            this.label30.Text = "SĐT";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.TextStringID = 1031;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font(resources.GetString("label32.Font"), 8.25F);
            this.label32.Location = new System.Drawing.Point(268, 114);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(108, 28);
            this.label32.TabIndex = 5;
            this.label32.Text = "Mã số thuế";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label32.TextStringID = 567;
            // 
            // txtCustomerBankAccount
            // 
            this.txtCustomerBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerBankAccount.CheckTextSearched = false;
            this.txtCustomerBankAccount.Font = new System.Drawing.Font(resources.GetString("CustomerBankAccount.Font"), 8.25F);
            this.txtCustomerBankAccount.Location = new System.Drawing.Point(120, 150);
            this.txtCustomerBankAccount.MaxLength = 32;
            this.txtCustomerBankAccount.Name = "CustomerBankAccount";
            this.txtCustomerBankAccount.OldValue = null;
            this.txtCustomerBankAccount.Size = new System.Drawing.Size(142, 20);
            this.txtCustomerBankAccount.TabIndex = 6;
            this.txtCustomerBankAccount.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtCustomerBankAccount.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtCustomerBankAccount.Value = resources.GetObject("CustomerBankAccount.Value");
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font(resources.GetString("label34.Font"), 8.25F);
            this.label34.Location = new System.Drawing.Point(6, 146);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(108, 28);
            this.label34.TabIndex = 4;
            this.label34.Text = "Tài khoản ngân hàng";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.TextStringID = 1525;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.CausesValidation = false;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Font = new System.Drawing.Font(resources.GetString("BtnCancel.Font"), 8.25F);
            this.BtnCancel.Location = new System.Drawing.Point(662, 587);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(120, 23);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "th%c4%83%e1%bb%9di";
            this.BtnCancel.TextStringID = 274;
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txtContractDate);
            this.groupBox3.Controls.Add(this.txtTransportCompany);
            this.groupBox3.Controls.Add(this.txtPortOfLoading);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.txtContractNumber);
            this.groupBox3.Controls.Add(this.ContractDateReg);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.txtBillOfLadingNumber);
            this.groupBox3.Controls.Add(this.LicensePlateNumber);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.txtFinalDestination);
            this.groupBox3.Controls.Add(this.labelControl1);
            this.groupBox3.Font = new System.Drawing.Font(resources.GetString("groupBox3.Font"), 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(12, 390);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 184);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Thông tin vận chuyển và thanh toán";
            this.groupBox3.TextStringID = 1545;
            // 
            // txtContractDate
            // 
            this.txtContractDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtContractDate.Font = new System.Drawing.Font(resources.GetString("ContractDate.Font"), 8.25F);
            this.txtContractDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtContractDate.Location = new System.Drawing.Point(614, 22);
            this.txtContractDate.Mask = "dd/MM/yyyy";
            this.txtContractDate.Name = "ContractDate";
            this.txtContractDate.OldValue = null;
            this.txtContractDate.Size = new System.Drawing.Size(150, 20);
            this.txtContractDate.TabIndex = 1;
            this.txtContractDate.Value = resources.GetObject("ContractDate.Value");
            // 
            // txtTransportCompany
            // 
            this.txtTransportCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransportCompany.CheckTextSearched = false;
            this.txtTransportCompany.Font = new System.Drawing.Font(resources.GetString("TransportCompany.Font"), 8.25F);
            this.txtTransportCompany.Location = new System.Drawing.Point(120, 150);
            this.txtTransportCompany.MaxLength = 128;
            this.txtTransportCompany.Name = "TransportCompany";
            this.txtTransportCompany.OldValue = null;
            this.txtTransportCompany.Size = new System.Drawing.Size(644, 20);
            this.txtTransportCompany.TabIndex = 6;
            this.txtTransportCompany.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTransportCompany.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTransportCompany.Value = resources.GetObject("TransportCompany.Value");
            // 
            // txtPortOfLoading
            // 
            this.txtPortOfLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortOfLoading.CheckTextSearched = false;
            this.txtPortOfLoading.Font = new System.Drawing.Font(resources.GetString("PortOfLoading.Font"), 8.25F);
            this.txtPortOfLoading.Location = new System.Drawing.Point(120, 54);
            this.txtPortOfLoading.MaxLength = 128;
            this.txtPortOfLoading.Name = "PortOfLoading";
            this.txtPortOfLoading.OldValue = null;
            this.txtPortOfLoading.Size = new System.Drawing.Size(644, 20);
            this.txtPortOfLoading.TabIndex = 2;
            this.txtPortOfLoading.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtPortOfLoading.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtPortOfLoading.Value = resources.GetObject("PortOfLoading.Value");
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font(resources.GetString("label28.Font"), 8.25F);
            this.label28.Location = new System.Drawing.Point(6, 146);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(108, 28);
            this.label28.TabIndex = 5;
            this.label28.Text = "Point of Loading";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.TextStringID = 1551;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font(resources.GetString("label36.Font"), 8.25F);
            this.label36.Location = new System.Drawing.Point(6, 50);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(108, 28);
            this.label36.TabIndex = 5;
            this.label36.Text = "Final Destination";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.TextStringID = 433;
            // 
            // txtContractNumber
            // 
            this.txtContractNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContractNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContractNumber.CheckTextSearched = false;
            this.txtContractNumber.Font = new System.Drawing.Font(resources.GetString("ContractNumber.Font"), 8.25F);
            this.txtContractNumber.Location = new System.Drawing.Point(120, 22);
            this.txtContractNumber.MaxLength = 128;
            this.txtContractNumber.Name = "ContractNumber";
            this.txtContractNumber.OldValue = null;
            this.txtContractNumber.Size = new System.Drawing.Size(150, 20);
            this.txtContractNumber.TabIndex = 0;
            this.txtContractNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtContractNumber.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtContractNumber.Value = resources.GetObject("ContractNumber.Value");
            // 
            // ContractDateReg
            // 
            this.ContractDateReg.Font = new System.Drawing.Font(resources.GetString("ContractDateReg.Font"), 8.25F);
            this.ContractDateReg.Location = new System.Drawing.Point(500, 18);
            this.ContractDateReg.Name = "ContractDateReg";
            this.ContractDateReg.Size = new System.Drawing.Size(108, 28);
            this.ContractDateReg.TabIndex = 5;
            this.ContractDateReg.Text = "Ngayd\'ayt@odonk";
            this.ContractDateReg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ContractDateReg.TextStringID = 1547;
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font(resources.GetString("label44.Font"), 8.25F);
            this.label44.Location = new System.Drawing.Point(6, 18);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(108, 28);
            this.label44.TabIndex = 5;
            this.label44.Text = "S%e1%bb%91 h%c4%a9nh h%e1%bb%a3p %c4%91%e1%bb%93ng mua b%c3%a1n";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.TextStringID = 1546;
            // 
            // txtBillOfLadingNumber
            // 
            this.txtBillOfLadingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBillOfLadingNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillOfLadingNumber.CheckTextSearched = false;
            this.txtBillOfLadingNumber.Font = new System.Drawing.Font(resources.GetString("BillOfLadingNumber.Font"), 8.25F);
            this.txtBillOfLadingNumber.Location = new System.Drawing.Point(120, 118);
            this.txtBillOfLadingNumber.MaxLength = 128;
            this.txtBillOfLadingNumber.Name = "BillOfLadingNumber";
            this.txtBillOfLadingNumber.OldValue = null;
            this.txtBillOfLadingNumber.Size = new System.Drawing.Size(150, 20);
            this.txtBillOfLadingNumber.TabIndex = 4;
            this.txtBillOfLadingNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtBillOfLadingNumber.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtBillOfLadingNumber.Value = resources.GetObject("BillOfLadingNumber.Value");
            // 
            // LicensePlateNumber
            // 
            this.LicensePlateNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LicensePlateNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LicensePlateNumber.CheckTextSearched = false;
            this.LicensePlateNumber.Font = new System.Drawing.Font(resources.GetString("LicensePlateNumber.Font"), 8.25F);
            this.LicensePlateNumber.Location = new System.Drawing.Point(614, 118);
            this.LicensePlateNumber.MaxLength = 128;
            this.LicensePlateNumber.Name = "LicensePlateNumber";
            this.LicensePlateNumber.OldValue = null;
            this.LicensePlateNumber.Size = new System.Drawing.Size(150, 20);
            this.LicensePlateNumber.TabIndex = 5;
            this.LicensePlateNumber.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.LicensePlateNumber.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.LicensePlateNumber.Value = resources.GetObject("LicensePlateNumber.Value");
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font(resources.GetString("label46.Font"), 8.25F);
            this.label46.Location = new System.Drawing.Point(6, 114);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(108, 28);
            this.label46.TabIndex = 5;
            this.label46.Text = "Bill of Lading No.";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.TextStringID = 1549;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font(resources.GetString("label31.Font"), 8.25F);
            this.label31.Location = new System.Drawing.Point(500, 114);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(108, 28);
            this.label31.TabIndex = 5;
            this.label31.Text = "Container No.";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label31.TextStringID = 1550;
            // 
            // txtFinalDestination
            // 
            this.txtFinalDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFinalDestination.CheckTextSearched = false;
            this.txtFinalDestination.Font = new System.Drawing.Font(resources.GetString("txtFinalDestination.Font"), 8.25F);
            this.txtFinalDestination.Location = new System.Drawing.Point(120, 86);
            this.txtFinalDestination.MaxLength = 128;
            this.txtFinalDestination.Name = "txtFinalDestination";
            this.txtFinalDestination.OldValue = null;
            this.txtFinalDestination.Size = new System.Drawing.Size(644, 20);
            this.txtFinalDestination.TabIndex = 3;
            this.txtFinalDestination.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtFinalDestination.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtFinalDestination.Value = resources.GetObject("txtFinalDestination.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font(resources.GetString("labelControl1.Font"), 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Company";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1548;
            // 
            // FormInvoiceCollection
            // 
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(794, 622);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.SelectedItemList);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInvoiceCollection";
            this.Text = "Phát hành hóa đơn";
            this.TextStringID = 308;
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.SelectedItemList, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

      }
        #endregion
    }
}
