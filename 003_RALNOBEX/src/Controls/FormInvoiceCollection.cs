/*
 * Collects invoice print settings and customer, contract and shipping details in a modal dialog,
 * then hands them back through properties. The constructor builds the controls, binds the report
 * combo box to a caller's DataTable and pushes the passed customer values into text boxes through
 * the property setters. Choosing a report copies that row's serial, code and titles into the form.
 * A payment-method list box, bound to a shared dictionary, pops up beside the payment field and
 * writes the chosen key back. Confirming checks the tax code, sets CheckAccepted and closes, and
 * the caller then reads the properties.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
#endregion

namespace RALNOBEX.Controls
{
    /// <summary>
    /// A caller creates the form, shows it, then tests CheckAccepted before reading any value;
    /// closing by Cancel or the window leaves CheckAccepted false.
    /// </summary>
    public class FormInvoiceCollection : FormControl
    {

    #region Controls

        private System.ComponentModel.IContainer components;
        private BtnControl ButOK;
        private GBoxControl GBox_Bill;
        private CBoxControl CBox_ReportCollection;
        private TextControl Text_ReportFile;
        private TextControl Text_ReportSerial;
        private LabelControl LblControl_HD4;
        private LabelControl LblControl_HD1;
        private TextControl Text_ReportTitle_E;
        private LabelControl LblControl_CP3;
        private TextControl Text_ReportTitle;
        private LabelControl LblControl_CP2;
        private LabelControl Lbl_LabelBill;
        private TextOption TextOption_PrintedPrice;
        private LabelControl LblPrinted_Price;
        private GBoxControl GBox_Customer;
        private TextControl Text_CustomerCP18;
        private LabelControl LblControl_CP18;
        private TextControl Text_CustomerCP15;
        private LabelControl LblControl_CP15;
        private TextControl Text_CustomerBankAccount;
        private LabelControl LblControl_CP16;
        private BtnControl ButCancel;
        private TextControl Text_CustomerCP16;
        private LabelControl LblControl_CP23;
        private TextControl Text_CustomerCP24;
        private LabelControl LblControl_CP24;
        private TextControl Text_CustomerBankName;
        private LabelControl LblControl_BankName;
        private GBoxControl GBox_InvoiceInfo;
        private TextControl Text_TransportNumber;
        private TextControl Text_PortOfLoading;
        private LabelControl LblControl_CP28;
        private LabelControl LblControl_CP2_;
        private TextControl Text_ContractNumber;
        private LabelControl LblControl_CP25;
        private TextControl Text_BillOfLadingNumber;
        private TextControl Text_ContainerNumber;
        private LabelControl LblControl_CP26;
        private LabelControl LblControl_CP22;
        private TextControl Text_CustomerCP27;
        private LabelControl LblControl_CP21;
        private TextDate Text_ContractDate;
        private LabelControl LblControl_CP27;
        private ChkControl ChkControl_ReportType;
        private TextControl Text_TransportCompany;
        private LabelControl LblControl_TransportCompany;
        private TextControl Text_CustomerContactName;
        private LabelControl LblControl_ContactName;
        /// <summary>
        /// Hidden pop-up for picking a payment method; ShowPaymentMethodList shows it next to the
        /// payment box, and the click, key and Leave handlers hide it again.
        /// </summary>
        private LBoxControl PaymentMethodList;

        #endregion

        public FormInvoiceCollection(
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
            object ps_CustomerTransportCompany
            )
            : base()
        {
            // This must run first, because the combo box binding and the property setters below
            // all write into controls that InitializeComponent creates.
            InitializeComponent();

            // Config Report Combobox
            CBox_ReportCollection.DataSource = po_ReportCollection;
            // The selection handler reads columns straight from the row, so these member names
            // only govern display and SelectedValue; the table must also carry _Report_Code,
            // _Report_Title and _Report_Title_E.
            CBox_ReportCollection.DisplayMember = "_Report_Name";
            CBox_ReportCollection.ValueMember = "_Report_Serial";

            // Config Customer Information
            CustomerCompanyName = ps_CustomerCompanyName;
            // Each of these setters stores the passed object as the Value of one text box, while
            // the getters return that box's Text, so a value read back is the displayed string
            // rather than the object passed in.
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

            // With Key as both display and value, each bound item is a KeyValuePair<string, int>,
            // which AddPaymentMethodFormListBox casts to and ShowPaymentMethodList searches for.
            PaymentMethodList.DataSource = new BindingSource(BSECUS.BkavBusiness.EPaymentMethodDictionary, null);
            PaymentMethodList.DisplayMember = "Key";
            PaymentMethodList.ValueMember = "Key";
        }

        #region Dispose Method

        /// <summary>
        /// Releases the designer component container, if there is one, only on explicit disposal,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds three group boxes plus the report combo box and both buttons, and reads the
        /// starting field values from the form's resources. Cancel does not cause validation, so an
        /// invalid tax code cannot keep the user from leaving, while OK has no DialogResult and
        /// relies on ButOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInvoiceCollection));
            this.ButOK = new BtnControl();
            this.GBox_Bill = new GBoxControl();
            this.ChkControl_ReportType = new ChkControl();
            this.Lbl_LabelBill = new LabelControl();
            this.TextOption_PrintedPrice = new TextOption();
            this.LblPrinted_Price = new LabelControl();
            this.Text_ReportFile = new TextControl();
            this.Text_ReportSerial = new TextControl();
            this.LblControl_HD4 = new LabelControl();
            this.LblControl_HD1 = new LabelControl();
            this.Text_ReportTitle_E = new TextControl();
            this.LblControl_CP3 = new LabelControl();
            this.Text_ReportTitle = new TextControl();
            this.LblControl_CP2 = new LabelControl();
            this.CBox_ReportCollection = new CBoxControl();
            this.GBox_Customer = new GBoxControl();
            this.Text_TransportCompany = new TextControl();
            this.LblControl_TransportCompany = new LabelControl();
            this.Text_CustomerContactName = new TextControl();
            this.LblControl_ContactName = new LabelControl();
            this.Text_CustomerBankName = new TextControl();
            this.Text_CustomerCP18 = new TextControl();
            this.LblControl_BankName = new LabelControl();
            this.LblControl_CP18 = new LabelControl();
            this.Text_CustomerCP16 = new TextControl();
            this.LblControl_CP23 = new LabelControl();
            this.Text_CustomerCP24 = new TextControl();
            this.Text_CustomerCP15 = new TextControl();
            this.LblControl_CP24 = new LabelControl();
            this.LblControl_CP15 = new LabelControl();
            this.Text_CustomerBankAccount = new TextControl();
            this.LblControl_CP16 = new LabelControl();
            this.ButCancel = new BtnControl();
            this.GBox_InvoiceInfo = new GBoxControl();
            this.Text_ContractDate = new TextDate();
            this.Text_TransportNumber = new TextControl();
            this.Text_PortOfLoading = new TextControl();
            this.LblControl_CP28 = new LabelControl();
            this.LblControl_CP2_ = new LabelControl();
            this.Text_ContractNumber = new TextControl();
            this.LblControl_CP27 = new LabelControl();
            this.LblControl_CP25 = new LabelControl();
            this.Text_BillOfLadingNumber = new TextControl();
            this.Text_ContainerNumber = new TextControl();
            this.LblControl_CP26 = new LabelControl();
            this.LblControl_CP22 = new LabelControl();
            this.Text_CustomerCP27 = new TextControl();
            this.LblControl_CP21 = new LabelControl();
            this.PaymentMethodList = new LBoxControl();
            this.GBox_Bill.SuspendLayout();
            this.GBox_Customer.SuspendLayout();
            this.GBox_InvoiceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // ButOK
            // 
            this.ButOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ButOK.Location = new System.Drawing.Point(536, 587);
            this.ButOK.Name = "ButOK";
            this.ButOK.Size = new System.Drawing.Size(120, 23);
            this.ButOK.TabIndex = 4;
            this.ButOK.Text = "Đồng ý";
            this.ButOK.TextStringID = 275;
            this.ButOK.UseVisualStyleBackColor = true;
            this.ButOK.Click += new System.EventHandler(this.ButOK_Click);
            // 
            // GBox_Bill
            // 
            this.GBox_Bill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Bill.Controls.Add(this.ChkControl_ReportType);
            this.GBox_Bill.Controls.Add(this.Lbl_LabelBill);
            this.GBox_Bill.Controls.Add(this.TextOption_PrintedPrice);
            this.GBox_Bill.Controls.Add(this.LblPrinted_Price);
            this.GBox_Bill.Controls.Add(this.Text_ReportFile);
            this.GBox_Bill.Controls.Add(this.Text_ReportSerial);
            this.GBox_Bill.Controls.Add(this.LblControl_HD4);
            this.GBox_Bill.Controls.Add(this.LblControl_HD1);
            this.GBox_Bill.Controls.Add(this.Text_ReportTitle_E);
            this.GBox_Bill.Controls.Add(this.LblControl_CP3);
            this.GBox_Bill.Controls.Add(this.Text_ReportTitle);
            this.GBox_Bill.Controls.Add(this.LblControl_CP2);
            this.GBox_Bill.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GBox_Bill.Location = new System.Drawing.Point(12, 42);
            this.GBox_Bill.Name = "GBox_Bill";
            this.GBox_Bill.Size = new System.Drawing.Size(770, 152);
            this.GBox_Bill.TabIndex = 1;
            this.GBox_Bill.TabStop = false;
            this.GBox_Bill.Text = "Thông tin hóa đơn";
            this.GBox_Bill.TextStringID = 1544;
            // 
            // ChkControl_ReportType
            // 
            this.ChkControl_ReportType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkControl_ReportType.AutoSize = true;
            this.ChkControl_ReportType.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ChkControl_ReportType.Checked = true;
            this.ChkControl_ReportType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkControl_ReportType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ChkControl_ReportType.Location = new System.Drawing.Point(690, 24);
            this.ChkControl_ReportType.Name = "ChkControl_ReportType";
            this.ChkControl_ReportType.Size = new System.Drawing.Size(74, 18);
            this.ChkControl_ReportType.TabIndex = 1;
            this.ChkControl_ReportType.Text = "Hóa đơn 2";
            this.ChkControl_ReportType.TextStringID = 1542;
            this.ChkControl_ReportType.UseVisualStyleBackColor = true;
            this.ChkControl_ReportType.Visible = false;
            // 
            // Lbl_LabelBill
            // 
            this.Lbl_LabelBill.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Lbl_LabelBill.ForeColor = System.Drawing.Color.Blue;
            this.Lbl_LabelBill.Location = new System.Drawing.Point(149, 18);
            this.Lbl_LabelBill.Name = "Lbl_LabelBill";
            this.Lbl_LabelBill.Size = new System.Drawing.Size(250, 28);
            this.Lbl_LabelBill.TabIndex = 36;
            this.Lbl_LabelBill.Text = "Có thể để trống nếu không sử dụng";
            this.Lbl_LabelBill.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_LabelBill.TextStringID = 314;
            // 
            // TextOption_PrintedPrice
            // 
            this.TextOption_PrintedPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextOption_PrintedPrice.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextOption_PrintedPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextOption_PrintedPrice.InputMask = "Y";
            this.TextOption_PrintedPrice.Location = new System.Drawing.Point(120, 22);
            this.TextOption_PrintedPrice.Name = "TextOption_PrintedPrice";
            this.TextOption_PrintedPrice.OldValue = null;
            this.TextOption_PrintedPrice.Size = new System.Drawing.Size(23, 20);
            this.TextOption_PrintedPrice.TabIndex = 0;
            this.TextOption_PrintedPrice.TargetTranslatorTextBox = null;
            this.TextOption_PrintedPrice.Text = "Y";
            this.TextOption_PrintedPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextOption_PrintedPrice.UserTextLength = EZInstance.TextControlLength.None;
            this.TextOption_PrintedPrice.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextOption_PrintedPrice.Value = "Y";
            // 
            // LblPrinted_Price
            // 
            this.LblPrinted_Price.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblPrinted_Price.Location = new System.Drawing.Point(6, 18);
            this.LblPrinted_Price.Name = "LblPrinted_Price";
            this.LblPrinted_Price.Size = new System.Drawing.Size(108, 28);
            this.LblPrinted_Price.TabIndex = 34;
            this.LblPrinted_Price.Text = "Thể hiện thuế GTGT";
            this.LblPrinted_Price.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblPrinted_Price.TextStringID = 309;
            // 
            // Text_ReportFile
            // 
            this.Text_ReportFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_ReportFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ReportFile.Location = new System.Drawing.Point(614, 54);
            this.Text_ReportFile.MaxLength = 32;
            this.Text_ReportFile.Name = "Text_ReportFile";
            this.Text_ReportFile.OldValue = null;
            this.Text_ReportFile.Size = new System.Drawing.Size(150, 20);
            this.Text_ReportFile.TabIndex = 3;
            this.Text_ReportFile.TargetTranslatorTextBox = null;
            this.Text_ReportFile.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_ReportFile.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ReportFile.Value = ((object)(resources.GetObject("Text_ReportFile.Value")));
            // 
            // Text_ReportSerial
            // 
            this.Text_ReportSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_ReportSerial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ReportSerial.Location = new System.Drawing.Point(120, 54);
            this.Text_ReportSerial.MaxLength = 32;
            this.Text_ReportSerial.Name = "Text_ReportSerial";
            this.Text_ReportSerial.OldValue = null;
            this.Text_ReportSerial.Size = new System.Drawing.Size(150, 20);
            this.Text_ReportSerial.TabIndex = 2;
            this.Text_ReportSerial.TargetTranslatorTextBox = null;
            this.Text_ReportSerial.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_ReportSerial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ReportSerial.Value = ((object)(resources.GetObject("Text_ReportSerial.Value")));
            // 
            // LblControl_HD4
            // 
            this.LblControl_HD4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_HD4.Location = new System.Drawing.Point(535, 50);
            this.LblControl_HD4.Name = "LblControl_HD4";
            this.LblControl_HD4.Size = new System.Drawing.Size(73, 28);
            this.LblControl_HD4.TabIndex = 8;
            this.LblControl_HD4.Text = "2. Số hóa đơn";
            this.LblControl_HD4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblControl_HD4.TextStringID = 313;
            // 
            // LblControl_HD1
            // 
            this.LblControl_HD1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_HD1.Location = new System.Drawing.Point(6, 50);
            this.LblControl_HD1.Name = "LblControl_HD1";
            this.LblControl_HD1.Size = new System.Drawing.Size(108, 28);
            this.LblControl_HD1.TabIndex = 7;
            this.LblControl_HD1.Text = "2. Ký hiệu hóa đơn";
            this.LblControl_HD1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_HD1.TextStringID = 310;
            // 
            // Text_ReportTitle_E
            // 
            this.Text_ReportTitle_E.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_ReportTitle_E.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ReportTitle_E.Location = new System.Drawing.Point(120, 118);
            this.Text_ReportTitle_E.MaxLength = 128;
            this.Text_ReportTitle_E.Name = "Text_ReportTitle_E";
            this.Text_ReportTitle_E.OldValue = null;
            this.Text_ReportTitle_E.Size = new System.Drawing.Size(644, 20);
            this.Text_ReportTitle_E.TabIndex = 5;
            this.Text_ReportTitle_E.TargetTranslatorTextBox = null;
            this.Text_ReportTitle_E.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_ReportTitle_E.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ReportTitle_E.Value = ((object)(resources.GetObject("Text_ReportTitle_E.Value")));
            // 
            // LblControl_CP3
            // 
            this.LblControl_CP3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP3.Location = new System.Drawing.Point(6, 114);
            this.LblControl_CP3.Name = "LblControl_CP3";
            this.LblControl_CP3.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP3.TabIndex = 5;
            this.LblControl_CP3.Text = "4. Tên hóa đơn (tiếng anh)";
            this.LblControl_CP3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP3.TextStringID = 312;
            // 
            // Text_ReportTitle
            // 
            this.Text_ReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_ReportTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ReportTitle.Location = new System.Drawing.Point(120, 86);
            this.Text_ReportTitle.MaxLength = 128;
            this.Text_ReportTitle.Name = "Text_ReportTitle";
            this.Text_ReportTitle.OldValue = null;
            this.Text_ReportTitle.Size = new System.Drawing.Size(644, 20);
            this.Text_ReportTitle.TabIndex = 4;
            this.Text_ReportTitle.TargetTranslatorTextBox = null;
            this.Text_ReportTitle.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_ReportTitle.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ReportTitle.Value = ((object)(resources.GetObject("Text_ReportTitle.Value")));
            // 
            // LblControl_CP2
            // 
            this.LblControl_CP2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP2.Location = new System.Drawing.Point(6, 82);
            this.LblControl_CP2.Name = "LblControl_CP2";
            this.LblControl_CP2.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP2.TabIndex = 4;
            this.LblControl_CP2.Text = "4. Tên hóa đơn";
            this.LblControl_CP2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP2.TextStringID = 311;
            // 
            // CBox_ReportCollection
            // 
            this.CBox_ReportCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBox_ReportCollection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_ReportCollection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CBox_ReportCollection.FormattingEnabled = true;
            this.CBox_ReportCollection.Location = new System.Drawing.Point(12, 12);
            this.CBox_ReportCollection.Name = "CBox_ReportCollection";
            this.CBox_ReportCollection.Size = new System.Drawing.Size(770, 22);
            this.CBox_ReportCollection.TabIndex = 0;
            this.CBox_ReportCollection.SelectedIndexChanged += new System.EventHandler(this.CBox_ReportCollection_SelectedIndexChanged);
            // 
            // GBox_Customer
            // 
            this.GBox_Customer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_Customer.Controls.Add(this.Text_TransportCompany);
            this.GBox_Customer.Controls.Add(this.LblControl_TransportCompany);
            this.GBox_Customer.Controls.Add(this.Text_CustomerContactName);
            this.GBox_Customer.Controls.Add(this.LblControl_ContactName);
            this.GBox_Customer.Controls.Add(this.Text_CustomerBankName);
            this.GBox_Customer.Controls.Add(this.Text_CustomerCP18);
            this.GBox_Customer.Controls.Add(this.LblControl_BankName);
            this.GBox_Customer.Controls.Add(this.LblControl_CP18);
            this.GBox_Customer.Controls.Add(this.Text_CustomerCP16);
            this.GBox_Customer.Controls.Add(this.LblControl_CP23);
            this.GBox_Customer.Controls.Add(this.Text_CustomerCP24);
            this.GBox_Customer.Controls.Add(this.Text_CustomerCP15);
            this.GBox_Customer.Controls.Add(this.LblControl_CP24);
            this.GBox_Customer.Controls.Add(this.LblControl_CP15);
            this.GBox_Customer.Controls.Add(this.Text_CustomerBankAccount);
            this.GBox_Customer.Controls.Add(this.LblControl_CP16);
            this.GBox_Customer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GBox_Customer.Location = new System.Drawing.Point(12, 200);
            this.GBox_Customer.Name = "GBox_Customer";
            this.GBox_Customer.Size = new System.Drawing.Size(770, 184);
            this.GBox_Customer.TabIndex = 2;
            this.GBox_Customer.TabStop = false;
            this.GBox_Customer.Text = "Thông tin xuất hóa đơn";
            this.GBox_Customer.TextStringID = 1523;
            // 
            // Text_TransportCompany
            // 
            this.Text_TransportCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_TransportCompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_TransportCompany.Location = new System.Drawing.Point(121, 22);
            this.Text_TransportCompany.MaxLength = 254;
            this.Text_TransportCompany.Name = "Text_TransportCompany";
            this.Text_TransportCompany.OldValue = null;
            this.Text_TransportCompany.Size = new System.Drawing.Size(644, 20);
            this.Text_TransportCompany.TabIndex = 0;
            this.Text_TransportCompany.TargetTranslatorTextBox = null;
            this.Text_TransportCompany.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Text_TransportCompany.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_TransportCompany.Value = ((object)(resources.GetObject("Text_TransportCompany.Value")));
            // 
            // LblControl_TransportCompany
            // 
            this.LblControl_TransportCompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_TransportCompany.Location = new System.Drawing.Point(7, 18);
            this.LblControl_TransportCompany.Name = "LblControl_TransportCompany";
            this.LblControl_TransportCompany.Size = new System.Drawing.Size(108, 28);
            this.LblControl_TransportCompany.TabIndex = 9;
            this.LblControl_TransportCompany.Text = "4. Đơn vị vận chuyển";
            this.LblControl_TransportCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_TransportCompany.TextStringID = 1619;
            // 
            // Text_CustomerContactName
            // 
            this.Text_CustomerContactName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerContactName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerContactName.Location = new System.Drawing.Point(120, 86);
            this.Text_CustomerContactName.MaxLength = 254;
            this.Text_CustomerContactName.Name = "Text_CustomerContactName";
            this.Text_CustomerContactName.OldValue = null;
            this.Text_CustomerContactName.Size = new System.Drawing.Size(644, 20);
            this.Text_CustomerContactName.TabIndex = 2;
            this.Text_CustomerContactName.TargetTranslatorTextBox = null;
            this.Text_CustomerContactName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Text_CustomerContactName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerContactName.Value = ((object)(resources.GetObject("Text_CustomerContactName.Value")));
            // 
            // LblControl_ContactName
            // 
            this.LblControl_ContactName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_ContactName.Location = new System.Drawing.Point(6, 82);
            this.LblControl_ContactName.Name = "LblControl_ContactName";
            this.LblControl_ContactName.Size = new System.Drawing.Size(108, 28);
            this.LblControl_ContactName.TabIndex = 7;
            this.LblControl_ContactName.Text = "Người mua hàng";
            this.LblControl_ContactName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_ContactName.TextStringID = 327;
            // 
            // Text_CustomerBankName
            // 
            this.Text_CustomerBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerBankName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerBankName.Location = new System.Drawing.Point(382, 150);
            this.Text_CustomerBankName.MaxLength = 128;
            this.Text_CustomerBankName.Name = "Text_CustomerBankName";
            this.Text_CustomerBankName.OldValue = null;
            this.Text_CustomerBankName.Size = new System.Drawing.Size(382, 20);
            this.Text_CustomerBankName.TabIndex = 7;
            this.Text_CustomerBankName.TargetTranslatorTextBox = null;
            this.Text_CustomerBankName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_CustomerBankName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerBankName.Value = ((object)(resources.GetObject("Text_CustomerBankName.Value")));
            // 
            // Text_CustomerCP18
            // 
            this.Text_CustomerCP18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerCP18.ButtonIsShowed = true;
            this.Text_CustomerCP18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerCP18.Location = new System.Drawing.Point(644, 118);
            this.Text_CustomerCP18.MaxLength = 128;
            this.Text_CustomerCP18.Name = "Text_CustomerCP18";
            this.Text_CustomerCP18.OldValue = null;
            this.Text_CustomerCP18.Size = new System.Drawing.Size(120, 20);
            this.Text_CustomerCP18.TabIndex = 5;
            this.Text_CustomerCP18.TargetTranslatorTextBox = null;
            this.Text_CustomerCP18.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_CustomerCP18.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerCP18.Value = ((object)(resources.GetObject("Text_CustomerCP18.Value")));
            this.Text_CustomerCP18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Text_CustomerCP18_KeyDown);
            this.Text_CustomerCP18.ButtonInTextboxClicked += new System.EventHandler(this.Text_CustomerPaymentMethod_ButtonInTextboxClicked);
            // 
            // LblControl_BankName
            // 
            this.LblControl_BankName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_BankName.Location = new System.Drawing.Point(268, 146);
            this.LblControl_BankName.Name = "LblControl_BankName";
            this.LblControl_BankName.Size = new System.Drawing.Size(108, 28);
            this.LblControl_BankName.TabIndex = 5;
            this.LblControl_BankName.Text = "Ngân hàng";
            this.LblControl_BankName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblControl_BankName.TextStringID = 472;
            // 
            // LblControl_CP18
            // 
            this.LblControl_CP18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP18.Location = new System.Drawing.Point(530, 114);
            this.LblControl_CP18.Name = "LblControl_CP18";
            this.LblControl_CP18.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP18.TabIndex = 5;
            this.LblControl_CP18.Text = "Phương thức TT";
            this.LblControl_CP18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP18.TextStringID = 1524;
            // 
            // Text_CustomerCP16
            // 
            this.Text_CustomerCP16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerCP16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerCP16.Location = new System.Drawing.Point(120, 54);
            this.Text_CustomerCP16.MaxLength = 254;
            this.Text_CustomerCP16.Name = "Text_CustomerCP16";
            this.Text_CustomerCP16.OldValue = null;
            this.Text_CustomerCP16.Size = new System.Drawing.Size(644, 20);
            this.Text_CustomerCP16.TabIndex = 1;
            this.Text_CustomerCP16.TargetTranslatorTextBox = null;
            this.Text_CustomerCP16.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.Text_CustomerCP16.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerCP16.Value = ((object)(resources.GetObject("Text_CustomerCP16.Value")));
            // 
            // LblControl_CP23
            // 
            this.LblControl_CP23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP23.Location = new System.Drawing.Point(6, 50);
            this.LblControl_CP23.Name = "LblControl_CP23";
            this.LblControl_CP23.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP23.TabIndex = 5;
            this.LblControl_CP23.Text = "Người nộp tiền";
            this.LblControl_CP23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP23.TextStringID = 470;
            // 
            // Text_CustomerCP24
            // 
            this.Text_CustomerCP24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerCP24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerCP24.Location = new System.Drawing.Point(120, 118);
            this.Text_CustomerCP24.MaxLength = 128;
            this.Text_CustomerCP24.Name = "Text_CustomerCP24";
            this.Text_CustomerCP24.OldValue = null;
            this.Text_CustomerCP24.Size = new System.Drawing.Size(142, 20);
            this.Text_CustomerCP24.TabIndex = 3;
            this.Text_CustomerCP24.TargetTranslatorTextBox = null;
            this.Text_CustomerCP24.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_CustomerCP24.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerCP24.Value = ((object)(resources.GetObject("Text_CustomerCP24.Value")));
            // 
            // Text_CustomerCP15
            // 
            this.Text_CustomerCP15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerCP15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerCP15.Location = new System.Drawing.Point(382, 118);
            this.Text_CustomerCP15.MaxLength = 20;
            this.Text_CustomerCP15.Name = "Text_CustomerCP15";
            this.Text_CustomerCP15.OldValue = null;
            this.Text_CustomerCP15.Size = new System.Drawing.Size(120, 20);
            this.Text_CustomerCP15.TabIndex = 4;
            this.Text_CustomerCP15.TargetTranslatorTextBox = null;
            this.Text_CustomerCP15.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.Text_CustomerCP15.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerCP15.Value = ((object)(resources.GetObject("Text_CustomerCP15.Value")));
            this.Text_CustomerCP15.Validating += new System.ComponentModel.CancelEventHandler(this.Text_CustomerCP15_Validating);
            // 
            // LblControl_CP24
            // 
            this.LblControl_CP24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP24.Location = new System.Drawing.Point(6, 114);
            this.LblControl_CP24.Name = "LblControl_CP24";
            this.LblControl_CP24.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP24.TabIndex = 5;
            this.LblControl_CP24.Text = "Ngân hàng";
            this.LblControl_CP24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP24.TextStringID = 1031;
            // 
            // LblControl_CP15
            // 
            this.LblControl_CP15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP15.Location = new System.Drawing.Point(268, 114);
            this.LblControl_CP15.Name = "LblControl_CP15";
            this.LblControl_CP15.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP15.TabIndex = 5;
            this.LblControl_CP15.Text = "Mã số hợp đồng";
            this.LblControl_CP15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblControl_CP15.TextStringID = 567;
            // 
            // Text_CustomerBankAccount
            // 
            this.Text_CustomerBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerBankAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerBankAccount.Location = new System.Drawing.Point(120, 150);
            this.Text_CustomerBankAccount.MaxLength = 32;
            this.Text_CustomerBankAccount.Name = "Text_CustomerBankAccount";
            this.Text_CustomerBankAccount.OldValue = null;
            this.Text_CustomerBankAccount.Size = new System.Drawing.Size(142, 20);
            this.Text_CustomerBankAccount.TabIndex = 6;
            this.Text_CustomerBankAccount.TargetTranslatorTextBox = null;
            this.Text_CustomerBankAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Text_CustomerBankAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerBankAccount.Value = ((object)(resources.GetObject("Text_CustomerBankAccount.Value")));
            // 
            // LblControl_CP16
            // 
            this.LblControl_CP16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP16.Location = new System.Drawing.Point(6, 146);
            this.LblControl_CP16.Name = "LblControl_CP16";
            this.LblControl_CP16.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP16.TabIndex = 4;
            this.LblControl_CP16.Text = "Số tài khoản";
            this.LblControl_CP16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP16.TextStringID = 1525;
            // 
            // ButCancel
            // 
            this.ButCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButCancel.CausesValidation = false;
            this.ButCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ButCancel.Location = new System.Drawing.Point(662, 587);
            this.ButCancel.Name = "ButCancel";
            this.ButCancel.Size = new System.Drawing.Size(120, 23);
            this.ButCancel.TabIndex = 5;
            this.ButCancel.Text = "Bỏ qua";
            this.ButCancel.TextStringID = 274;
            this.ButCancel.UseVisualStyleBackColor = true;
            this.ButCancel.Click += new System.EventHandler(this.ButCancel_Click);
            // 
            // GBox_InvoiceInfo
            // 
            this.GBox_InvoiceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GBox_InvoiceInfo.Controls.Add(this.Text_ContractDate);
            this.GBox_InvoiceInfo.Controls.Add(this.Text_TransportNumber);
            this.GBox_InvoiceInfo.Controls.Add(this.Text_PortOfLoading);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP28);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP2_);
            this.GBox_InvoiceInfo.Controls.Add(this.Text_ContractNumber);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP27);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP25);
            this.GBox_InvoiceInfo.Controls.Add(this.Text_BillOfLadingNumber);
            this.GBox_InvoiceInfo.Controls.Add(this.Text_ContainerNumber);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP26);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP22);
            this.GBox_InvoiceInfo.Controls.Add(this.Text_CustomerCP27);
            this.GBox_InvoiceInfo.Controls.Add(this.LblControl_CP21);
            this.GBox_InvoiceInfo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.GBox_InvoiceInfo.Location = new System.Drawing.Point(12, 390);
            this.GBox_InvoiceInfo.Name = "GBox_InvoiceInfo";
            this.GBox_InvoiceInfo.Size = new System.Drawing.Size(770, 184);
            this.GBox_InvoiceInfo.TabIndex = 3;
            this.GBox_InvoiceInfo.TabStop = false;
            this.GBox_InvoiceInfo.Text = "Thông tin xuất kho hàng";
            this.GBox_InvoiceInfo.TextStringID = 1545;
            // 
            // Text_ContractDate
            // 
            this.Text_ContractDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.Text_ContractDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ContractDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Text_ContractDate.Location = new System.Drawing.Point(614, 22);
            this.Text_ContractDate.Mask = "00-00-0000";
            this.Text_ContractDate.Name = "Text_ContractDate";
            this.Text_ContractDate.OldValue = null;
            this.Text_ContractDate.Size = new System.Drawing.Size(150, 20);
            this.Text_ContractDate.TabIndex = 1;
            this.Text_ContractDate.Value = ((object)(resources.GetObject("Text_ContractDate.Value")));
            // 
            // Text_TransportNumber
            // 
            this.Text_TransportNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_TransportNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_TransportNumber.Location = new System.Drawing.Point(120, 150);
            this.Text_TransportNumber.MaxLength = 128;
            this.Text_TransportNumber.Name = "Text_TransportNumber";
            this.Text_TransportNumber.OldValue = null;
            this.Text_TransportNumber.Size = new System.Drawing.Size(644, 20);
            this.Text_TransportNumber.TabIndex = 6;
            this.Text_TransportNumber.TargetTranslatorTextBox = null;
            this.Text_TransportNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_TransportNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_TransportNumber.Value = ((object)(resources.GetObject("Text_TransportNumber.Value")));
            // 
            // Text_PortOfLoading
            // 
            this.Text_PortOfLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_PortOfLoading.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_PortOfLoading.Location = new System.Drawing.Point(120, 54);
            this.Text_PortOfLoading.MaxLength = 128;
            this.Text_PortOfLoading.Name = "Text_PortOfLoading";
            this.Text_PortOfLoading.OldValue = null;
            this.Text_PortOfLoading.Size = new System.Drawing.Size(644, 20);
            this.Text_PortOfLoading.TabIndex = 2;
            this.Text_PortOfLoading.TargetTranslatorTextBox = null;
            this.Text_PortOfLoading.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_PortOfLoading.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_PortOfLoading.Value = ((object)(resources.GetObject("Text_PortOfLoading.Value")));
            // 
            // LblControl_CP28
            // 
            this.LblControl_CP28.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP28.Location = new System.Drawing.Point(6, 146);
            this.LblControl_CP28.Name = "LblControl_CP28";
            this.LblControl_CP28.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP28.TabIndex = 5;
            this.LblControl_CP28.Text = "Điểm đến cuối";
            this.LblControl_CP28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP28.TextStringID = 1551;
            // 
            // LblControl_CP2_
            // 
            this.LblControl_CP2_.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP2_.Location = new System.Drawing.Point(6, 50);
            this.LblControl_CP2_.Name = "LblControl_CP2_";
            this.LblControl_CP2_.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP2_.TabIndex = 5;
            this.LblControl_CP2_.Text = "Địa chỉ xuất hàng";
            this.LblControl_CP2_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP2_.TextStringID = 433;
            // 
            // Text_ContractNumber
            // 
            this.Text_ContractNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_ContractNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_ContractNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ContractNumber.Location = new System.Drawing.Point(120, 22);
            this.Text_ContractNumber.MaxLength = 128;
            this.Text_ContractNumber.Name = "Text_ContractNumber";
            this.Text_ContractNumber.OldValue = null;
            this.Text_ContractNumber.Size = new System.Drawing.Size(150, 20);
            this.Text_ContractNumber.TabIndex = 0;
            this.Text_ContractNumber.TargetTranslatorTextBox = null;
            this.Text_ContractNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_ContractNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ContractNumber.Value = ((object)(resources.GetObject("Text_ContractNumber.Value")));
            // 
            // LblControl_CP27
            // 
            this.LblControl_CP27.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP27.Location = new System.Drawing.Point(500, 18);
            this.LblControl_CP27.Name = "LblControl_CP27";
            this.LblControl_CP27.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP27.TabIndex = 5;
            this.LblControl_CP27.Text = "Ngày hợp đồng";
            this.LblControl_CP27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblControl_CP27.TextStringID = 1547;
            // 
            // LblControl_CP25
            // 
            this.LblControl_CP25.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP25.Location = new System.Drawing.Point(6, 18);
            this.LblControl_CP25.Name = "LblControl_CP25";
            this.LblControl_CP25.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP25.TabIndex = 5;
            this.LblControl_CP25.Text = "Số hợp đồng";
            this.LblControl_CP25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP25.TextStringID = 1546;
            // 
            // Text_BillOfLadingNumber
            // 
            this.Text_BillOfLadingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_BillOfLadingNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_BillOfLadingNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_BillOfLadingNumber.Location = new System.Drawing.Point(120, 118);
            this.Text_BillOfLadingNumber.MaxLength = 128;
            this.Text_BillOfLadingNumber.Name = "Text_BillOfLadingNumber";
            this.Text_BillOfLadingNumber.OldValue = null;
            this.Text_BillOfLadingNumber.Size = new System.Drawing.Size(150, 20);
            this.Text_BillOfLadingNumber.TabIndex = 4;
            this.Text_BillOfLadingNumber.TargetTranslatorTextBox = null;
            this.Text_BillOfLadingNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_BillOfLadingNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_BillOfLadingNumber.Value = ((object)(resources.GetObject("Text_BillOfLadingNumber.Value")));
            // 
            // Text_ContainerNumber
            // 
            this.Text_ContainerNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_ContainerNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Text_ContainerNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_ContainerNumber.Location = new System.Drawing.Point(614, 118);
            this.Text_ContainerNumber.MaxLength = 128;
            this.Text_ContainerNumber.Name = "Text_ContainerNumber";
            this.Text_ContainerNumber.OldValue = null;
            this.Text_ContainerNumber.Size = new System.Drawing.Size(150, 20);
            this.Text_ContainerNumber.TabIndex = 5;
            this.Text_ContainerNumber.TargetTranslatorTextBox = null;
            this.Text_ContainerNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_ContainerNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_ContainerNumber.Value = ((object)(resources.GetObject("Text_ContainerNumber.Value")));
            // 
            // LblControl_CP26
            // 
            this.LblControl_CP26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP26.Location = new System.Drawing.Point(6, 114);
            this.LblControl_CP26.Name = "LblControl_CP26";
            this.LblControl_CP26.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP26.TabIndex = 5;
            this.LblControl_CP26.Text = "Số vận đơn";
            this.LblControl_CP26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP26.TextStringID = 1549;
            // 
            // LblControl_CP22
            // 
            this.LblControl_CP22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP22.Location = new System.Drawing.Point(500, 114);
            this.LblControl_CP22.Name = "LblControl_CP22";
            this.LblControl_CP22.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP22.TabIndex = 5;
            this.LblControl_CP22.Text = "Tên doanh nghiệp";
            this.LblControl_CP22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblControl_CP22.TextStringID = 1550;
            // 
            // Text_CustomerCP27
            // 
            this.Text_CustomerCP27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_CustomerCP27.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text_CustomerCP27.Location = new System.Drawing.Point(120, 86);
            this.Text_CustomerCP27.MaxLength = 128;
            this.Text_CustomerCP27.Name = "Text_CustomerCP27";
            this.Text_CustomerCP27.OldValue = null;
            this.Text_CustomerCP27.Size = new System.Drawing.Size(644, 20);
            this.Text_CustomerCP27.TabIndex = 3;
            this.Text_CustomerCP27.TargetTranslatorTextBox = null;
            this.Text_CustomerCP27.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Text_CustomerCP27.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Text_CustomerCP27.Value = ((object)(resources.GetObject("Text_CustomerCP27.Value")));
            // 
            // LblControl_CP21
            // 
            this.LblControl_CP21.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblControl_CP21.Location = new System.Drawing.Point(6, 82);
            this.LblControl_CP21.Name = "LblControl_CP21";
            this.LblControl_CP21.Size = new System.Drawing.Size(108, 28);
            this.LblControl_CP21.TabIndex = 4;
            this.LblControl_CP21.Text = "Tên tàu";
            this.LblControl_CP21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblControl_CP21.TextStringID = 1548;
            // 
            // PaymentMethodList
            // 
            this.PaymentMethodList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PaymentMethodList.FormattingEnabled = true;
            this.PaymentMethodList.ItemHeight = 14;
            this.PaymentMethodList.Items.AddRange(new object[] {
            "Chức năng nhận ủy nhiệm chi",
            "Chức năng nhận ủy nhiệm thu",
            "Chuyển tiền đối với nghĩa vụ tín dụng",
            "Chuyển tiền đối với nghĩa vụ phát sinh từ hợp đồng bao thanh toán",
            "Chuyển tiền đối với phát hành, cam kết thanh toán, bảo lãnh khác của ngân hàng",
            "Chuyển tiền đối với hoạt động bảo lãnh thanh toán trả ngay",
            "Chuyển tiền đối với hoạt động mua bán nợ",
            "Chuyển tiền để góp vốn mua cổ phần",
            "Chuyển tiền để giải chấp, ký quỹ",
            "Chuyển tiền đề nghị giải tỏa tiền",
            "Chuyển tiền để thanh toán gốc, lãi tiền vay, phí liên quan đến khoản vay",
            "Chuyển tiền để thanh toán phí, hoa hồng",
            "Chuyển tiền nộp thuế, phí, lệ phí",
            "Chuyển tiền thanh toán bảo hiểm",
            "Chuyển tiền thanh toán thẻ tín dụng",
            "Chuyển tiền trả lương cho người lao động",
            "Chuyển tiền trong hệ thống",
            "Chuyển tiền trong nước khác"});
            this.PaymentMethodList.Location = new System.Drawing.Point(656, 338);
            this.PaymentMethodList.Name = "PaymentMethodList";
            this.PaymentMethodList.ScrollAlwaysVisible = true;
            this.PaymentMethodList.Size = new System.Drawing.Size(120, 116);
            this.PaymentMethodList.TabIndex = 17;
            this.PaymentMethodList.TabStop = false;
            this.PaymentMethodList.Visible = false;
            this.PaymentMethodList.Leave += new System.EventHandler(this.PaymentMethodList_Leave);
            this.PaymentMethodList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentMethodList_KeyDown);
            this.PaymentMethodList.Click += new System.EventHandler(this.PaymentMethodList_Click);
            // 
            // FormInvoiceCollection
            // 
            this.CancelButton = this.ButCancel;
            this.ClientSize = new System.Drawing.Size(794, 622);
            this.Controls.Add(this.PaymentMethodList);
            this.Controls.Add(this.ButCancel);
            this.Controls.Add(this.GBox_InvoiceInfo);
            this.Controls.Add(this.GBox_Customer);
            this.Controls.Add(this.CBox_ReportCollection);
            this.Controls.Add(this.ButOK);
            this.Controls.Add(this.GBox_Bill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(270, 0);
            this.Name = "FormInvoiceCollection";
            this.Text = "Thông tin chi tiết";
            this.TextStringID = 308;
            this.Controls.SetChildIndex(this.GBox_Bill, 0);
            this.Controls.SetChildIndex(this.ButOK, 0);
            this.Controls.SetChildIndex(this.CBox_ReportCollection, 0);
            this.Controls.SetChildIndex(this.GBox_Customer, 0);
            this.Controls.SetChildIndex(this.GBox_InvoiceInfo, 0);
            this.Controls.SetChildIndex(this.ButCancel, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.PaymentMethodList, 0);
            this.GBox_Bill.ResumeLayout(false);
            this.GBox_Bill.PerformLayout();
            this.GBox_Customer.ResumeLayout(false);
            this.GBox_Customer.PerformLayout();
            this.GBox_InvoiceInfo.ResumeLayout(false);
            this.GBox_InvoiceInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event
        /// <summary>
        /// Passes the tax-code box to AddButtonMST with a null second argument before base.OnLoad
        /// raises Load, so this setup is done before any Load handler runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AddButtonMST m = new AddButtonMST();
            m.AddButtonToTextbox(Text_CustomerCP15, null);
            base.OnLoad(e);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Stays false unless ButOK_Click passes tax-code validation, which makes it the caller's
        /// signal that the other properties hold confirmed input.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return _CheckAccepted;
            }
            set
            {
                _CheckAccepted = value;
            }
        }
        /// <summary>
        /// True only when the option text is exactly Y. The box upper-cases what is typed, and
        /// choosing a report sets N for report codes ending in FT.
        /// </summary>
        public bool PrintedPrice
        {
            get
            {
                return TextOption_PrintedPrice.Text == "Y";
            }
        }
        /// <summary>
        /// The checkbox starts checked and hidden, so this stays true unless code elsewhere changes
        /// it.
        /// </summary>
        public bool FirstCopyPrinted
        {
            get
            {
                return ChkControl_ReportType.Checked;
            }
        }
        public string ReportFile
        {
            get
            {
                return Text_ReportFile.Text;
            }
        }
        public string ReportSerial
        {
            get
            {
                return Text_ReportSerial.Text;
            }
        }
        public string ReportTitle
        {
            get
            {
                return Text_ReportTitle.Text;
            }
        }
        public string ReportTitle_E
        {
            get
            {
                return Text_ReportTitle_E.Text;
            }
        }
        public object CustomerContactName
        {
            get
            {
                return Text_TransportCompany.Text;
            }
            set
            {
                Text_TransportCompany.Value = value;
            }
        }
        public object CustomerCompanyName
        {
            get
            {
                return Text_CustomerCP16.Text;
            }
            set
            {
                Text_CustomerCP16.Value = value;
            }
        }
        public object CustomerCompanyAddress
        {
            get
            {
                return Text_CustomerContactName.Text;
            }
            set
            {
                Text_CustomerContactName.Value = value;
            }
        }
        public object CustomerPhoneNumber
        {
            get
            {
                return Text_CustomerCP24.Text;
            }
            set
            {
                Text_CustomerCP24.Value = value;
            }
        }
        public object CustomerTaxCode
        {
            get
            {
                return Text_CustomerCP15.Text;
            }
            set
            {
                Text_CustomerCP15.Value = value;
            }
        }
        public object CustomerPaymentMethod
        {
            get
            {
                return Text_CustomerCP18.Text;
            }
            set
            {
                Text_CustomerCP18.Value = value;
            }
        }
        public object CustomerBankAccount
        {
            get
            {
                return Text_CustomerBankAccount.Text;
            }
            set
            {
                Text_CustomerBankAccount.Value = value;
            }
        }
        public object CustomerBankName
        {
            get
            {
                return Text_CustomerBankName.Text;
            }
            set
            {
                Text_CustomerBankName.Value = value;
            }
        }
        public object ContractNumber
        {
            get
            {
                return Text_ContractNumber.Text;
            }
            set
            {
                Text_ContractNumber.Value = value;
            }
        }
        /// <summary>
        /// Unlike its neighbours, this returns the date box's Value rather than its Text, so the
        /// caller gets the object the date control holds, not its masked text.
        /// </summary>
        public object ContractDate
        {
            get
            {
                return Text_ContractDate.Value;
            }
            set
            {
                Text_ContractDate.Value = value;
            }
        }
        public object PortOfLoading
        {
            get
            {
                return Text_PortOfLoading.Text;
            }
            set
            {
                Text_PortOfLoading.Value = value;
            }
        }
        public object FinalDestination
        {
            get
            {
                return Text_CustomerCP27.Text;
            }
            set
            {
                Text_CustomerCP27.Value = value;
            }
        }
        public object BillOfLadingNumber
        {
            get
            {
                return Text_BillOfLadingNumber.Text;
            }
            set
            {
                Text_BillOfLadingNumber.Value = value;
            }
        }
        public object ContainerNumber
        {
            get
            {
                return Text_ContainerNumber.Text;
            }
            set
            {
                Text_ContainerNumber.Value = value;
            }
        }
        public object TransportCompany
        {
            get
            {
                return Text_TransportNumber.Text;
            }
            set
            {
                Text_TransportNumber.Value = value;
            }
        }
        #endregion

        #region Local Variables
        /// <summary>
        /// Backing field for CheckAccepted, false from construction until a confirmed OK.
        /// </summary>
        private bool _CheckAccepted = false;
        #endregion

        /// <summary>
        /// Ctrl+Enter runs the same confirm path as the OK button from any field. The key is still
        /// passed on to the base handler afterwards, even when the form has just closed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Enter | Keys.Control))
            {
                ButOK_Click();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Butt Event
        private void ButOK_Click(object s, EventArgs e)
        {
            ButOK_Click();
        }
        /// <summary>
        /// The button also carries DialogResult.Cancel; closing here leaves CheckAccepted false.
        /// </summary>
        private void ButCancel_Click(object s, EventArgs e)
        {
            Close();
        }
        private void ButOK_Click()
        {
            // Checks the tax code again because Ctrl+Enter reaches this without focus leaving the
            // tax-code box, so its Validating handler may not have run. On failure the form stays
            // open and CheckAccepted is unchanged.
            if (!EZInstance.TaxCodeValidate(Text_CustomerCP15.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                CheckAccepted = true;
                Close();
            }
        }
        private void CBox_ReportCollection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection overwrites the serial, file code and both titles with the chosen
            // row's values, replacing anything the user typed into them.
            Text_ReportSerial.Value = ((DataRowView)CBox_ReportCollection.SelectedItem).Row["_Report_Serial"];
            Text_ReportFile.Value = ((DataRowView)CBox_ReportCollection.SelectedItem).Row["_Report_Code"];
            Text_ReportTitle.Value = ((DataRowView)CBox_ReportCollection.SelectedItem).Row["_Report_Title"];
            Text_ReportTitle_E.Value = ((DataRowView)CBox_ReportCollection.SelectedItem).Row["_Report_Title_E"];

            // A report code ending in FT, in any letter case, sets the printed-price option to N.
            // The length check keeps Substring from getting a negative start. For example, INVFT
            // ends in FT and gives N, while a one-character code skips the test and gives Y.
            if (Text_ReportFile.Text.Length >= 2 && Text_ReportFile.Text.Substring(Text_ReportFile.Text.Length - 2).ToUpper() == "FT")
                TextOption_PrintedPrice.Value = "N";
            else
                TextOption_PrintedPrice.Value = "Y";
        }
        /// <summary>
        /// Cancelling keeps focus in the tax-code box until EZInstance.TaxCodeValidate accepts its
        /// value. The Cancel button is exempt because it does not cause validation.
        /// </summary>
        private void Text_CustomerCP15_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!EZInstance.TaxCodeValidate(Text_CustomerCP15.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }
        }

        private void Text_CustomerPaymentMethod_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            ShowPaymentMethodList();
        }

        /// <summary>
        /// Order matters: the pick is written while the selection is still current, then the list
        /// is hidden and focus returns to the payment box.
        /// </summary>
        private void PaymentMethodList_Click(object sender, EventArgs e)
        {
            // Add Selected Item
            AddPaymentMethodFormListBox();
            // Hide SearchExpended List
            HidePaymentMethodList();
            // Give The Focus Back To The TextBox
            Text_CustomerCP18.Focus();
        }

        private void PaymentMethodList_Leave(object sender, EventArgs e)
        {
            HidePaymentMethodList();
        }

        /// <summary>
        /// Enter commits the highlighted entry and Escape discards it, and both return focus to the
        /// payment box. Moving focus raises the list's Leave, which already hides it, so the later
        /// hide call only repeats the same assignments.
        /// </summary>
        private void PaymentMethodList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Thêm vào biến value;
                    AddPaymentMethodFormListBox();
                }
                // Trả lại giá trị Focus;
                Text_CustomerCP18.Focus();
                // Ẩn Form Hỗ Trợ;
                HidePaymentMethodList();
            }
        }

        /// <summary>
        /// Writes the selected key only when the payment box is editable and enabled, so a
        /// read-only box keeps its value even after a pick.
        /// </summary>
        private void AddPaymentMethodFormListBox()
        {
            if (Text_CustomerCP18.ReadOnly == false && Text_CustomerCP18.Enabled == true)
                // Add Biến
                Text_CustomerCP18.Value = ((KeyValuePair<string, int>)PaymentMethodList.SelectedItem).Key;
        }

        /// <summary>
        /// Preselects the entry matching the current payment text. A KeyValuePair is a struct, so
        /// IndexOf matches on both key and value. If the text is not a key, the previous selection
        /// stays. The list is then shown and focused so that keys and Leave go to it.
        /// </summary>
        public void ShowPaymentMethodList()
        {
            if (BSECUS.BkavBusiness.EPaymentMethodDictionary.ContainsKey(Text_CustomerCP18.Text))
            {
                PaymentMethodList.SelectedIndex = PaymentMethodList.Items.IndexOf(new KeyValuePair<string, int>(Text_CustomerCP18.Text, BSECUS.BkavBusiness.EPaymentMethodDictionary[Text_CustomerCP18.Text]));
            }
            PaymentMethodList.Visible = true;
            IsDropDownListVisibled = true;
            PaymentMethodList.Focus();
        }

        /// <summary>
        /// Used by the click, key and Leave handlers; IsDropDownListVisibled is kept in step with
        /// the list's visibility.
        /// </summary>
        public void HidePaymentMethodList()
        {
            PaymentMethodList.Visible = false;
            IsDropDownListVisibled = false;
        }

        /// <summary>
        /// F4 opens the list, the same as clicking the button inside the payment box.
        /// </summary>
        private void Text_CustomerCP18_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
                ShowPaymentMethodList();
        }
        #endregion
    }
}
