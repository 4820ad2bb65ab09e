/*
 * Shows a dialog for editing the buyer, delivery, invoice-note, original-invoice and
 * additional-reference details of an electronic invoice. The constructor fills every field through
 * the public object properties, whose setters write each control's Value, and then makes fields
 * read-only according to signed and adjustmentType. Callers read results back through the same
 * properties: most return the control's Text, while the date and original-invoice properties
 * return Value. The original-invoice number box searches einvoices rows limited to the current
 * subsidiary and InvoiceType '30', and its TextDisplays mapping copies the chosen row's date,
 * series, key, certified id and form into read-only boxes. Accept (the button or Ctrl+Enter)
 * validates the input, then sets CheckAccepted and closes. Cancel closes without setting
 * CheckAccepted, so callers should test it after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
    public class FormInvoiceECollection : FormControl
    {
        private System.ComponentModel.IContainer components = null;
        private BtnControl btnAccept;
        private GBoxControl groupBox1;
        private TextControl txtCustomerPaymentMethod;
        private LabelControl labelControl1;
        private TextControl txtCustomerTaxCode;
        private LabelControl labelControl6;
        private TextControl txtCustomerBankAccount;
        private LabelControl labelControl8;
        private BtnControl btnCancel;
        private TextControl txtCustomerCompanyName;
        private LabelControl labelControl3;
        private TextControl txtCustomerPhoneNumber;
        private LabelControl labelControl5;
        private TextControl txtCustomerBankName;
        private LabelControl labelControl9;
        private GBoxControl groupBox2;
        private TextControl txtCustomerTransportCompany;
        private TextControl txtCustomerPortOfLoading;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private TextControl txtCustomerContractNumber;
        private LabelControl labelControl12;
        private TextControl txtCustomerBillOfLadingNumber;
        private TextControl txtCustomerContainerNumber;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextControl txtCustomerFinalDistination;
        private LabelControl labelControl15;
        private TextDate txtCustomerContractDate;
        private LabelControl labelControl16;
        private TextControl txtCustomerContactName;
        private LabelControl labelControl2;
        private TextControl txtCustomerCompayAddress;
        private LabelControl labelControl7;
        private TextControl txtCustomerFaxNumber;
        private LabelControl labelControl4;
        private TextControl txtCustomerDeliveryBy;
        private LabelControl labelControl17;
        private TextControl txtCustomerDeliveryContent;
        private LabelControl labelControl27;
        private GBoxControl groupBox4;
        private TextDate dtInoviceDate;
        private TextControl txtInvoiceNumber;
        private LabelControl lblInvoiceNumber;
        private LabelControl labelControl25;
        private GBoxControl groupBox3;
        private TextDate txtOriginalInvoiceDate;
        private TextControl txtOriginalInvoiceSeries;
        private LabelControl labelControl26;
        private TextSearchCustomControl txtInvoiceNumberCustomControl;
        /// <summary>
        /// Receives the InvoiceKey column of the row picked in txtInvoiceNumberCustomControl and
        /// backs OriginalInvoiceKey. It is read-only with TabStop off, so it is filled only by the
        /// search mapping or by the property setter.
        /// </summary>
        private TextControl textBoxControl2;
        /// <summary>
        /// Receives the CertifiedId column of the picked original invoice and backs
        /// OriginalCertifieldId. Like textBoxControl2, it is read-only and skipped by Tab.
        /// </summary>
        private TextControl textBoxControl3;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private GBoxControl groupBox5;
        private TextControl txtCustomerInvoiceNotice;
        private LabelControl labelControl28;
        private TextControl txtCustomerDiscountContent;
        private LabelControl labelControl19;
        private TextControl txtCustomerEmailAddress;
        private LabelControl labelControl18;
        private TextControl txtOriginalInvoiceForm;
        /// <summary>
        /// Starts false and becomes true only in btnAccept_Click after every check passes. Callers
        /// use it to tell an accepted dialog from a cancelled or closed one.
        /// </summary>
        private bool mbl_CheckAccept;

        public FormInvoiceECollection(object ps_CustomerCompanyName, object ps_CustomerContactName, object ps_CustomerCompayAddress, object ps_CustomerPhoneNumber, object ps_CustomerFaxNumber,
                                   object ps_CustomerEmailAddress, object ps_CustomerTaxCode, object ps_CustomerPaymentMethod, object ps_CustomerBankAccount, object ps_CustomerBankName,
                                   object ps_CustomerContractNumber, object pd_CustomerContractDate, object ps_CustomerDeliveryBy, object ps_CustomerPortOfLoading, object ps_CustomerFinalDistination,
                                   object ps_CustomerBillOfLadingNumber, object ps_CustomerContainerNumber, object ps_CustomerTransportCompany, object ps_CustomerDeliveryContent, object ps_CustomerDiscountContent,
                                   object ps_CustomerInvoiceNotice, 
                                   object ps_OriginalCertifiedId, object ps_OriginalKey, object pd_OriginalDate, object ps_OriginalNumber, object ps_OriginalForm, object ps_OriginalSeries,
                                   object pd_AdditionalReferenceDate, object ps_AdditionalReferenceDesc, string adjustmentType, bool signed)
        {
            // Must run before the property assignments below, because every setter writes into a
            // control that InitializeComponent creates. Reordering would dereference null
            // controls.
            InitializeComponent();

            // Each assignment goes through a property setter that stores the raw object in the
            // matching control's Value, so a null or DBNull argument is handed straight to the
            // control.
            this.CustomerCompanyName = ps_CustomerCompanyName;
            this.CustomerContactName = ps_CustomerContactName;
            this.CustomerCompanyAddress = ps_CustomerCompayAddress;
            this.CustomerPhoneNumber = ps_CustomerPhoneNumber;
            this.CustomerFaxNumber = ps_CustomerFaxNumber;
            this.CustomerEmailAddress = ps_CustomerEmailAddress;
            this.CustomerTaxCode = ps_CustomerTaxCode;
            this.CustomerPaymentMethod = ps_CustomerPaymentMethod;
            this.CustomerBankAccount = ps_CustomerBankAccount;
            this.CustomerBankName = ps_CustomerBankName;

            this.ContractNumber = ps_CustomerContractNumber;
            this.ContractDate = pd_CustomerContractDate;
            this.DeliveryBy = ps_CustomerDeliveryBy;
            this.PortOfLoading = ps_CustomerPortOfLoading;
            this.FinalDestination = ps_CustomerFinalDistination;
            this.BillOfLadingNumber = ps_CustomerBillOfLadingNumber;
            this.ContainerNumber = ps_CustomerContainerNumber;
            this.TransportCompany = ps_CustomerTransportCompany;
            this.DeliveryContent = ps_CustomerDeliveryContent;
            this.DiscountContent = ps_CustomerDiscountContent;

            this.InvoiceNotice = ps_CustomerInvoiceNotice;

            // These values normally arrive through the search box's TextDisplays mapping. Setting
            // them here shows a previously chosen original invoice without running the search
            // again.
            this.OriginalCertifieldId = ps_OriginalCertifiedId;
            this.OriginalInvoiceKey = ps_OriginalKey;
            this.OriginalInvoiceDate = pd_OriginalDate;
            this.OriginalInvoiceNumber = ps_OriginalNumber;
            this.OriginalInvoiceForm = ps_OriginalForm;
            this.OriginalInvoiceSeries = ps_OriginalSeries;

            this.AdditionalReferenceDate = pd_AdditionalReferenceDate;
            this.AdditionalReferenceDesc = ps_AdditionalReferenceDesc;

            //--Original
            txtInvoiceNumberCustomControl.FirstFilter = "Subsidiary = '" + EZInstance.Subsidiary + "' AND InvoiceType = '30'";

            //--Readonly
            txtCustomerContactName.ReadOnly = signed;
            txtCustomerCompanyName.ReadOnly = signed;
            txtCustomerCompayAddress.ReadOnly = signed;
            txtCustomerPhoneNumber.ReadOnly = signed;
            txtCustomerFaxNumber.ReadOnly = signed;
            txtCustomerEmailAddress.ReadOnly = signed;
            txtCustomerTaxCode.ReadOnly = signed;
            txtCustomerPaymentMethod.ReadOnly = signed;
            txtCustomerBankAccount.ReadOnly = signed;
            txtCustomerBankName.ReadOnly = signed;

            txtCustomerContractNumber.ReadOnly = signed;
            txtCustomerContractDate.ReadOnly = signed;
            txtCustomerDeliveryBy.ReadOnly = signed;
            txtCustomerPortOfLoading.ReadOnly = signed;
            txtCustomerFinalDistination.ReadOnly = signed;
            txtCustomerBillOfLadingNumber.ReadOnly = signed;
            txtCustomerContainerNumber.ReadOnly = signed;
            txtCustomerTransportCompany.ReadOnly = signed;
            txtCustomerDeliveryContent.ReadOnly = signed;
            txtCustomerDiscountContent.ReadOnly = signed;

            txtCustomerInvoiceNotice.ReadOnly = signed;

            // Inherit forces the original-number search box read-only even when signed is false.
            // Example: adjustmentType equal to Inherit with signed false still locks it. Because
            // btnAccept_Click keys its reference checks off this box's ReadOnly flag, that case
            // also skips those checks.
            txtInvoiceNumberCustomControl.ReadOnly = ((adjustmentType == EZData.AdjustmentType.Inherit) ? true : signed);
            // Uses the same rule as the line above, applied to the additional-reference date, so
            // these fields are editable only when the invoice is unsigned and not Inherit.
            dtInoviceDate.ReadOnly = ((adjustmentType == EZData.AdjustmentType.Inherit) ? true : signed);
            txtInvoiceNumber.ReadOnly = ((adjustmentType == EZData.AdjustmentType.Inherit) ? true : signed);

            // A signed invoice cannot be accepted at all. ProcessCmdKey also tests Enabled, so
            // Ctrl+Enter is blocked as well, and the caller sees CheckAccepted as false.
            btnAccept.Enabled = !signed;
        }

        #region "Disposes"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call, not from a finalizer. Child
            // controls are released by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.Controls.FormInvoiceECollection));
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass1 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass2 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass3 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass4 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass5 = new PublicClass.DynamicFieldDisplaysClass();
            this.txtOriginalInvoiceDate = new RALNOBEX.Controls.TextDate();
            this.txtOriginalInvoiceSeries = new RALNOBEX.Controls.TextControl();
            this.textBoxControl2 = new RALNOBEX.Controls.TextControl();
            this.textBoxControl3 = new RALNOBEX.Controls.TextControl();
            this.txtOriginalInvoiceForm = new RALNOBEX.Controls.TextControl();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.groupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.txtCustomerEmailAddress = new RALNOBEX.Controls.TextControl();
            this.labelControl18 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerFaxNumber = new RALNOBEX.Controls.TextControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerContactName = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerCompayAddress = new RALNOBEX.Controls.TextControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerBankName = new RALNOBEX.Controls.TextControl();
            this.txtCustomerPaymentMethod = new RALNOBEX.Controls.TextControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerCompanyName = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerPhoneNumber = new RALNOBEX.Controls.TextControl();
            this.txtCustomerTaxCode = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerBankAccount = new RALNOBEX.Controls.TextControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.groupBox2 = new RALNOBEX.Controls.GBoxControl();
            this.txtCustomerDeliveryContent = new RALNOBEX.Controls.TextControl();
            this.labelControl27 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerDeliveryBy = new RALNOBEX.Controls.TextControl();
            this.labelControl17 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerContractDate = new RALNOBEX.Controls.TextDate();
            this.txtCustomerTransportCompany = new RALNOBEX.Controls.TextControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerContractNumber = new RALNOBEX.Controls.TextControl();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerBillOfLadingNumber = new RALNOBEX.Controls.TextControl();
            this.txtCustomerContainerNumber = new RALNOBEX.Controls.TextControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerFinalDistination = new RALNOBEX.Controls.TextControl();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerPortOfLoading = new RALNOBEX.Controls.TextControl();
            this.groupBox4 = new RALNOBEX.Controls.GBoxControl();
            this.dtInoviceDate = new RALNOBEX.Controls.TextDate();
            this.txtInvoiceNumber = new RALNOBEX.Controls.TextControl();
            this.lblInvoiceNumber = new RALNOBEX.Controls.LabelControl();
            this.labelControl25 = new RALNOBEX.Controls.LabelControl();
            this.groupBox3 = new RALNOBEX.Controls.GBoxControl();
            this.labelControl26 = new RALNOBEX.Controls.LabelControl();
            this.txtInvoiceNumberCustomControl = new RALNOBEX.Controls.TextSearchCustomControl();
            this.labelControl20 = new RALNOBEX.Controls.LabelControl();
            this.labelControl21 = new RALNOBEX.Controls.LabelControl();
            this.groupBox5 = new RALNOBEX.Controls.GBoxControl();
            this.txtCustomerInvoiceNotice = new RALNOBEX.Controls.TextControl();
            this.labelControl28 = new RALNOBEX.Controls.LabelControl();
            this.txtCustomerDiscountContent = new RALNOBEX.Controls.TextControl();
            this.labelControl19 = new RALNOBEX.Controls.LabelControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtOriginalInvoiceDate
            // 
            this.txtOriginalInvoiceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOriginalInvoiceDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtOriginalInvoiceDate.Location = new System.Drawing.Point(62, 22);
            this.txtOriginalInvoiceDate.Mask = "00/00/0000";
            this.txtOriginalInvoiceDate.Name = "txtOriginalInvoiceDate";
            this.txtOriginalInvoiceDate.OldValue = null;
            this.txtOriginalInvoiceDate.ReadOnly = true;
            this.txtOriginalInvoiceDate.Size = new System.Drawing.Size(68, 20);
            this.txtOriginalInvoiceDate.TabIndex = 1;
            this.txtOriginalInvoiceDate.Value = resources.GetObject("txtOriginalInvoiceDate.Value");
            // 
            // txtOriginalInvoiceSeries
            // 
            this.txtOriginalInvoiceSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOriginalInvoiceSeries.CheckTextSearched = false;
            this.txtOriginalInvoiceSeries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOriginalInvoiceSeries.Location = new System.Drawing.Point(518, 22);
            this.txtOriginalInvoiceSeries.MaxLength = 20;
            this.txtOriginalInvoiceSeries.Name = "txtOriginalInvoiceSeries";
            this.txtOriginalInvoiceSeries.OldValue = null;
            this.txtOriginalInvoiceSeries.ReadOnly = true;
            this.txtOriginalInvoiceSeries.Size = new System.Drawing.Size(100, 20);
            this.txtOriginalInvoiceSeries.TabIndex = 5;
            this.txtOriginalInvoiceSeries.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtOriginalInvoiceSeries.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtOriginalInvoiceSeries.Value = resources.GetObject("txtOriginalInvoiceSeries.Value");
            // 
            // textBoxControl2
            // 
            this.textBoxControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxControl2.CheckTextSearched = false;
            this.textBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxControl2.Location = new System.Drawing.Point(518, 22);
            this.textBoxControl2.MaxLength = 20;
            this.textBoxControl2.Name = "textBoxControl2";
            this.textBoxControl2.OldValue = null;
            this.textBoxControl2.ReadOnly = true;
            this.textBoxControl2.Size = new System.Drawing.Size(100, 20);
            this.textBoxControl2.TabIndex = 5;
            this.textBoxControl2.TabStop = false;
            this.textBoxControl2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textBoxControl2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBoxControl2.Value = resources.GetObject("textBoxControl2.Value");
            // 
            // textBoxControl3
            // 
            this.textBoxControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxControl3.CheckTextSearched = false;
            this.textBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBoxControl3.Location = new System.Drawing.Point(518, 22);
            this.textBoxControl3.MaxLength = 20;
            this.textBoxControl3.Name = "textBoxControl3";
            this.textBoxControl3.OldValue = null;
            this.textBoxControl3.ReadOnly = true;
            this.textBoxControl3.Size = new System.Drawing.Size(100, 20);
            this.textBoxControl3.TabIndex = 5;
            this.textBoxControl3.TabStop = false;
            this.textBoxControl3.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.textBoxControl3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textBoxControl3.Value = resources.GetObject("textBoxControl3.Value");
            // 
            // txtOriginalInvoiceForm
            // 
            this.txtOriginalInvoiceForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOriginalInvoiceForm.CheckTextSearched = false;
            this.txtOriginalInvoiceForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOriginalInvoiceForm.Location = new System.Drawing.Point(518, 22);
            this.txtOriginalInvoiceForm.MaxLength = 20;
            this.txtOriginalInvoiceForm.Name = "txtOriginalInvoiceForm";
            this.txtOriginalInvoiceForm.OldValue = null;
            this.txtOriginalInvoiceForm.ReadOnly = true;
            this.txtOriginalInvoiceForm.Size = new System.Drawing.Size(100, 20);
            this.txtOriginalInvoiceForm.TabIndex = 5;
            this.txtOriginalInvoiceForm.TabStop = false;
            this.txtOriginalInvoiceForm.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtOriginalInvoiceForm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtOriginalInvoiceForm.Value = resources.GetObject("txtOriginalInvoiceForm.Value");
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(662, 549);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txtCustomerEmailAddress);
            this.groupBox1.Controls.Add(this.labelControl18);
            this.groupBox1.Controls.Add(this.txtCustomerFaxNumber);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.txtCustomerContactName);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.txtCustomerCompayAddress);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.txtCustomerBankName);
            this.groupBox1.Controls.Add(this.txtCustomerPaymentMethod);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.txtCustomerCompanyName);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.txtCustomerPhoneNumber);
            this.groupBox1.Controls.Add(this.txtCustomerTaxCode);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.txtCustomerBankAccount);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 216);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer Information";
            this.groupBox1.TextStringID = 1523;
            // 
            // txtCustomerEmailAddress
            // 
            this.txtCustomerEmailAddress.CheckTextSearched = false;
            this.txtCustomerEmailAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerEmailAddress.Location = new System.Drawing.Point(501, 150);
            this.txtCustomerEmailAddress.MaxLength = 128;
            this.txtCustomerEmailAddress.Name = "txtCustomerEmailAddress";
            this.txtCustomerEmailAddress.OldValue = null;
            this.txtCustomerEmailAddress.Size = new System.Drawing.Size(263, 20);
            this.txtCustomerEmailAddress.TabIndex = 15;
            this.txtCustomerEmailAddress.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerEmailAddress.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerEmailAddress.Value = resources.GetObject("txtCustomerEmailAddress.Value");
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(387, 146);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(108, 28);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Text = "Email Address:";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerFaxNumber
            // 
            this.txtCustomerFaxNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerFaxNumber.CheckTextSearched = false;
            this.txtCustomerFaxNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerFaxNumber.Location = new System.Drawing.Point(382, 118);
            this.txtCustomerFaxNumber.MaxLength = 128;
            this.txtCustomerFaxNumber.Name = "txtCustomerFaxNumber";
            this.txtCustomerFaxNumber.OldValue = null;
            this.txtCustomerFaxNumber.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerFaxNumber.TabIndex = 9;
            this.txtCustomerFaxNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerFaxNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerFaxNumber.Value = resources.GetObject("txtCustomerFaxNumber.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(268, 114);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 28);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Fax Number:";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 1032;
            // 
            // txtCustomerContactName
            // 
            this.txtCustomerContactName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerContactName.CheckTextSearched = false;
            this.txtCustomerContactName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerContactName.Location = new System.Drawing.Point(121, 22);
            this.txtCustomerContactName.MaxLength = 128;
            this.txtCustomerContactName.Name = "txtCustomerContactName";
            this.txtCustomerContactName.OldValue = null;
            this.txtCustomerContactName.Size = new System.Drawing.Size(643, 20);
            this.txtCustomerContactName.TabIndex = 1;
            this.txtCustomerContactName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerContactName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerContactName.Value = resources.GetObject("txtCustomerContactName.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(6, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Buyer Name:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1619;
            // 
            // txtCustomerCompayAddress
            // 
            this.txtCustomerCompayAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCompayAddress.CheckTextSearched = false;
            this.txtCustomerCompayAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerCompayAddress.Location = new System.Drawing.Point(120, 86);
            this.txtCustomerCompayAddress.MaxLength = 128;
            this.txtCustomerCompayAddress.Name = "txtCustomerCompayAddress";
            this.txtCustomerCompayAddress.OldValue = null;
            this.txtCustomerCompayAddress.Size = new System.Drawing.Size(643, 20);
            this.txtCustomerCompayAddress.TabIndex = 5;
            this.txtCustomerCompayAddress.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerCompayAddress.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerCompayAddress.Value = resources.GetObject("txtCustomerCompayAddress.Value");
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(6, 82);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(108, 28);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Representation:";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 327;
            // 
            // txtCustomerBankName
            // 
            this.txtCustomerBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerBankName.CheckTextSearched = false;
            this.txtCustomerBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerBankName.Location = new System.Drawing.Point(501, 182);
            this.txtCustomerBankName.MaxLength = 128;
            this.txtCustomerBankName.Name = "txtCustomerBankName";
            this.txtCustomerBankName.OldValue = null;
            this.txtCustomerBankName.Size = new System.Drawing.Size(263, 20);
            this.txtCustomerBankName.TabIndex = 19;
            this.txtCustomerBankName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerBankName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerBankName.Value = resources.GetObject("txtCustomerBankName.Value");
            // 
            // txtCustomerPaymentMethod
            // 
            this.txtCustomerPaymentMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPaymentMethod.CheckTextSearched = false;
            this.txtCustomerPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerPaymentMethod.Location = new System.Drawing.Point(120, 150);
            this.txtCustomerPaymentMethod.MaxLength = 128;
            this.txtCustomerPaymentMethod.Name = "txtCustomerPaymentMethod";
            this.txtCustomerPaymentMethod.OldValue = null;
            this.txtCustomerPaymentMethod.Size = new System.Drawing.Size(263, 20);
            this.txtCustomerPaymentMethod.TabIndex = 13;
            this.txtCustomerPaymentMethod.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerPaymentMethod.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerPaymentMethod.Value = resources.GetObject("txtCustomerPaymentMethod.Value");
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(387, 178);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 28);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Bank name:";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl9.TextStringID = 472;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 146);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 28);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Payment Method:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1524;
            // 
            // txtCustomerCompanyName
            // 
            this.txtCustomerCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCompanyName.CheckTextSearched = false;
            this.txtCustomerCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerCompanyName.Location = new System.Drawing.Point(120, 54);
            this.txtCustomerCompanyName.MaxLength = 128;
            this.txtCustomerCompanyName.Name = "txtCustomerCompanyName";
            this.txtCustomerCompanyName.OldValue = null;
            this.txtCustomerCompanyName.Size = new System.Drawing.Size(643, 20);
            this.txtCustomerCompanyName.TabIndex = 3;
            this.txtCustomerCompanyName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerCompanyName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerCompanyName.Value = resources.GetObject("txtCustomerCompanyName.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(6, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(108, 28);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Company Name:";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 470;
            // 
            // txtCustomerPhoneNumber
            // 
            this.txtCustomerPhoneNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPhoneNumber.CheckTextSearched = false;
            this.txtCustomerPhoneNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerPhoneNumber.Location = new System.Drawing.Point(120, 118);
            this.txtCustomerPhoneNumber.MaxLength = 128;
            this.txtCustomerPhoneNumber.Name = "txtCustomerPhoneNumber";
            this.txtCustomerPhoneNumber.OldValue = null;
            this.txtCustomerPhoneNumber.Size = new System.Drawing.Size(142, 20);
            this.txtCustomerPhoneNumber.TabIndex = 7;
            this.txtCustomerPhoneNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerPhoneNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerPhoneNumber.Value = resources.GetObject("txtCustomerPhoneNumber.Value");
            // 
            // txtCustomerTaxCode
            // 
            this.txtCustomerTaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerTaxCode.CheckTextSearched = false;
            this.txtCustomerTaxCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerTaxCode.Location = new System.Drawing.Point(644, 118);
            this.txtCustomerTaxCode.MaxLength = 20;
            this.txtCustomerTaxCode.Name = "txtCustomerTaxCode";
            this.txtCustomerTaxCode.OldValue = null;
            this.txtCustomerTaxCode.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerTaxCode.TabIndex = 11;
            this.txtCustomerTaxCode.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtCustomerTaxCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerTaxCode.Value = resources.GetObject("txtCustomerTaxCode.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(6, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(108, 28);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Phone Number:";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 1031;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(530, 114);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 28);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Tax Code:";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = 567;
            // 
            // txtCustomerBankAccount
            // 
            this.txtCustomerBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerBankAccount.CheckTextSearched = false;
            this.txtCustomerBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerBankAccount.Location = new System.Drawing.Point(120, 182);
            this.txtCustomerBankAccount.MaxLength = 32;
            this.txtCustomerBankAccount.Name = "txtCustomerBankAccount";
            this.txtCustomerBankAccount.OldValue = null;
            this.txtCustomerBankAccount.Size = new System.Drawing.Size(263, 20);
            this.txtCustomerBankAccount.TabIndex = 17;
            this.txtCustomerBankAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustomerBankAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerBankAccount.Value = resources.GetObject("txtCustomerBankAccount.Value");
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(6, 178);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(108, 28);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "Bank Account:";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 1525;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(662, 577);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtCustomerDeliveryContent);
            this.groupBox2.Controls.Add(this.labelControl27);
            this.groupBox2.Controls.Add(this.txtCustomerDeliveryBy);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.txtCustomerContractDate);
            this.groupBox2.Controls.Add(this.txtCustomerTransportCompany);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.txtCustomerContractNumber);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.txtCustomerBillOfLadingNumber);
            this.groupBox2.Controls.Add(this.txtCustomerContainerNumber);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl14);
            this.groupBox2.Controls.Add(this.txtCustomerFinalDistination);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.txtCustomerPortOfLoading);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(12, 234);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(770, 151);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Delivery Information";
            this.groupBox2.TextStringID = 2018;
            // 
            // txtCustomerDeliveryContent
            // 
            this.txtCustomerDeliveryContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerDeliveryContent.CheckTextSearched = false;
            this.txtCustomerDeliveryContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerDeliveryContent.Location = new System.Drawing.Point(120, 118);
            this.txtCustomerDeliveryContent.MaxLength = 128;
            this.txtCustomerDeliveryContent.Name = "txtCustomerDeliveryContent";
            this.txtCustomerDeliveryContent.OldValue = null;
            this.txtCustomerDeliveryContent.Size = new System.Drawing.Size(643, 20);
            this.txtCustomerDeliveryContent.TabIndex = 17;
            this.txtCustomerDeliveryContent.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerDeliveryContent.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerDeliveryContent.Value = resources.GetObject("txtCustomerDeliveryContent.Value");
            // 
            // labelControl27
            // 
            this.labelControl27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl27.Location = new System.Drawing.Point(6, 112);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(108, 28);
            this.labelControl27.TabIndex = 16;
            this.labelControl27.Text = "Delivery Content:";
            this.labelControl27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl27.TextStringID = 2020;
            // 
            // txtCustomerDeliveryBy
            // 
            this.txtCustomerDeliveryBy.CheckTextSearched = false;
            this.txtCustomerDeliveryBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerDeliveryBy.Location = new System.Drawing.Point(644, 22);
            this.txtCustomerDeliveryBy.MaxLength = 128;
            this.txtCustomerDeliveryBy.Name = "txtCustomerDeliveryBy";
            this.txtCustomerDeliveryBy.OldValue = null;
            this.txtCustomerDeliveryBy.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerDeliveryBy.TabIndex = 5;
            this.txtCustomerDeliveryBy.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerDeliveryBy.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerDeliveryBy.Value = resources.GetObject("txtCustomerDeliveryBy.Value");
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(530, 18);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 28);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Delivery By:";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl17.TextStringID = 2019;
            // 
            // txtCustomerContractDate
            // 
            this.txtCustomerContractDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerContractDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtCustomerContractDate.Location = new System.Drawing.Point(382, 22);
            this.txtCustomerContractDate.Mask = "00/00/0000";
            this.txtCustomerContractDate.Name = "txtCustomerContractDate";
            this.txtCustomerContractDate.OldValue = null;
            this.txtCustomerContractDate.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerContractDate.TabIndex = 3;
            this.txtCustomerContractDate.Value = resources.GetObject("txtCustomerContractDate.Value");
            // 
            // txtCustomerTransportCompany
            // 
            this.txtCustomerTransportCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerTransportCompany.CheckTextSearched = false;
            this.txtCustomerTransportCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerTransportCompany.Location = new System.Drawing.Point(644, 54);
            this.txtCustomerTransportCompany.MaxLength = 128;
            this.txtCustomerTransportCompany.Name = "txtCustomerTransportCompany";
            this.txtCustomerTransportCompany.OldValue = null;
            this.txtCustomerTransportCompany.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerTransportCompany.TabIndex = 11;
            this.txtCustomerTransportCompany.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerTransportCompany.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerTransportCompany.Value = resources.GetObject("txtCustomerTransportCompany.Value");
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(530, 50);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(108, 28);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "Transport Company:";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl10.TextStringID = 1551;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(387, 82);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(108, 28);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "Port of Loading:";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl11.TextStringID = 433;
            // 
            // txtCustomerContractNumber
            // 
            this.txtCustomerContractNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerContractNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerContractNumber.CheckTextSearched = false;
            this.txtCustomerContractNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerContractNumber.Location = new System.Drawing.Point(120, 22);
            this.txtCustomerContractNumber.MaxLength = 128;
            this.txtCustomerContractNumber.Name = "txtCustomerContractNumber";
            this.txtCustomerContractNumber.OldValue = null;
            this.txtCustomerContractNumber.Size = new System.Drawing.Size(142, 20);
            this.txtCustomerContractNumber.TabIndex = 1;
            this.txtCustomerContractNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerContractNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerContractNumber.Value = resources.GetObject("txtCustomerContractNumber.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(268, 18);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(108, 28);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Contract Date:";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl16.TextStringID = 1547;
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(6, 18);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(108, 28);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Contract Number:";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 1546;
            // 
            // txtCustomerBillOfLadingNumber
            // 
            this.txtCustomerBillOfLadingNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerBillOfLadingNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerBillOfLadingNumber.CheckTextSearched = false;
            this.txtCustomerBillOfLadingNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerBillOfLadingNumber.Location = new System.Drawing.Point(120, 54);
            this.txtCustomerBillOfLadingNumber.MaxLength = 128;
            this.txtCustomerBillOfLadingNumber.Name = "txtCustomerBillOfLadingNumber";
            this.txtCustomerBillOfLadingNumber.OldValue = null;
            this.txtCustomerBillOfLadingNumber.Size = new System.Drawing.Size(142, 20);
            this.txtCustomerBillOfLadingNumber.TabIndex = 7;
            this.txtCustomerBillOfLadingNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerBillOfLadingNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerBillOfLadingNumber.Value = resources.GetObject("txtCustomerBillOfLadingNumber.Value");
            // 
            // txtCustomerContainerNumber
            // 
            this.txtCustomerContainerNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerContainerNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerContainerNumber.CheckTextSearched = false;
            this.txtCustomerContainerNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerContainerNumber.Location = new System.Drawing.Point(382, 54);
            this.txtCustomerContainerNumber.MaxLength = 128;
            this.txtCustomerContainerNumber.Name = "txtCustomerContainerNumber";
            this.txtCustomerContainerNumber.OldValue = null;
            this.txtCustomerContainerNumber.Size = new System.Drawing.Size(120, 20);
            this.txtCustomerContainerNumber.TabIndex = 9;
            this.txtCustomerContainerNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerContainerNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerContainerNumber.Value = resources.GetObject("txtCustomerContainerNumber.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(6, 50);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(108, 28);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "Bill of Lading:";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 1549;
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(268, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 28);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "Container Number:";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl14.TextStringID = 1550;
            // 
            // txtCustomerFinalDistination
            // 
            this.txtCustomerFinalDistination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerFinalDistination.CheckTextSearched = false;
            this.txtCustomerFinalDistination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerFinalDistination.Location = new System.Drawing.Point(120, 86);
            this.txtCustomerFinalDistination.MaxLength = 128;
            this.txtCustomerFinalDistination.Name = "txtCustomerFinalDistination";
            this.txtCustomerFinalDistination.OldValue = null;
            this.txtCustomerFinalDistination.Size = new System.Drawing.Size(263, 20);
            this.txtCustomerFinalDistination.TabIndex = 13;
            this.txtCustomerFinalDistination.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerFinalDistination.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerFinalDistination.Value = resources.GetObject("txtCustomerFinalDistination.Value");
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(6, 82);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(108, 28);
            this.labelControl15.TabIndex = 12;
            this.labelControl15.Text = "Final Destination:";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 1548;
            // 
            // txtCustomerPortOfLoading
            // 
            this.txtCustomerPortOfLoading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPortOfLoading.CheckTextSearched = false;
            this.txtCustomerPortOfLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerPortOfLoading.Location = new System.Drawing.Point(501, 86);
            this.txtCustomerPortOfLoading.MaxLength = 128;
            this.txtCustomerPortOfLoading.Name = "txtCustomerPortOfLoading";
            this.txtCustomerPortOfLoading.OldValue = null;
            this.txtCustomerPortOfLoading.Size = new System.Drawing.Size(263, 20);
            this.txtCustomerPortOfLoading.TabIndex = 15;
            this.txtCustomerPortOfLoading.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerPortOfLoading.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerPortOfLoading.Value = resources.GetObject("txtCustomerPortOfLoading.Value");
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.dtInoviceDate);
            this.groupBox4.Controls.Add(this.txtInvoiceNumber);
            this.groupBox4.Controls.Add(this.lblInvoiceNumber);
            this.groupBox4.Controls.Add(this.labelControl25);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox4.Location = new System.Drawing.Point(12, 545);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(624, 55);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Additional Reference";
            // 
            // dtInoviceDate
            // 
            this.dtInoviceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtInoviceDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtInoviceDate.Location = new System.Drawing.Point(62, 22);
            this.dtInoviceDate.Mask = "00/00/0000";
            this.dtInoviceDate.Name = "dtInoviceDate";
            this.dtInoviceDate.OldValue = null;
            this.dtInoviceDate.Size = new System.Drawing.Size(68, 20);
            this.dtInoviceDate.TabIndex = 1;
            this.dtInoviceDate.Value = resources.GetObject("dtInoviceDate.Value");
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvoiceNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceNumber.CheckTextSearched = false;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInvoiceNumber.Location = new System.Drawing.Point(225, 22);
            this.txtInvoiceNumber.MaxLength = 128;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.OldValue = null;
            this.txtInvoiceNumber.Size = new System.Drawing.Size(393, 20);
            this.txtInvoiceNumber.TabIndex = 3;
            this.txtInvoiceNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtInvoiceNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInvoiceNumber.Value = resources.GetObject("txtInvoiceNumber.Value");
            // 
            // lblInvoiceNumber
            // 
            this.lblInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblInvoiceNumber.Location = new System.Drawing.Point(169, 18);
            this.lblInvoiceNumber.Name = "lblInvoiceNumber";
            this.lblInvoiceNumber.Size = new System.Drawing.Size(50, 28);
            this.lblInvoiceNumber.TabIndex = 2;
            this.lblInvoiceNumber.Text = "Number:";
            this.lblInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInvoiceNumber.TextStringID = 270;
            // 
            // labelControl25
            // 
            this.labelControl25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl25.Location = new System.Drawing.Point(6, 18);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(50, 28);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "Date:";
            this.labelControl25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl25.TextStringID = 284;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.txtOriginalInvoiceSeries);
            this.groupBox3.Controls.Add(this.txtOriginalInvoiceDate);
            this.groupBox3.Controls.Add(this.labelControl26);
            this.groupBox3.Controls.Add(this.txtInvoiceNumberCustomControl);
            this.groupBox3.Controls.Add(this.labelControl20);
            this.groupBox3.Controls.Add(this.labelControl21);
            this.groupBox3.Controls.Add(this.textBoxControl2);
            this.groupBox3.Controls.Add(this.textBoxControl3);
            this.groupBox3.Controls.Add(this.txtOriginalInvoiceForm);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox3.Location = new System.Drawing.Point(12, 484);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(624, 55);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Original Invoice";
            this.groupBox3.TextStringID = 2023;
            // 
            // labelControl26
            // 
            this.labelControl26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl26.Location = new System.Drawing.Point(453, 18);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(50, 28);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "Series:";
            this.labelControl26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl26.TextStringID = 562;
            // 
            // txtInvoiceNumberCustomControl
            // 
            this.txtInvoiceNumberCustomControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceNumberCustomControl.CheckTextSearched = false;
            this.txtInvoiceNumberCustomControl.FieldName = "Number";
            this.txtInvoiceNumberCustomControl.FieldOrders = "Number";
            this.txtInvoiceNumberCustomControl.FilterFieldList = "Number";
            this.txtInvoiceNumberCustomControl.FirstFilter = "Subsidiary = '" + EZInstance.Subsidiary + "' AND InvoiceType = '30'";
            this.txtInvoiceNumberCustomControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtInvoiceNumberCustomControl.Location = new System.Drawing.Point(225, 22);
            this.txtInvoiceNumberCustomControl.MatchCase = true;
            this.txtInvoiceNumberCustomControl.MaxLength = 20;
            this.txtInvoiceNumberCustomControl.Name = "txtInvoiceNumberCustomControl";
            this.txtInvoiceNumberCustomControl.OldValue = null;
            this.txtInvoiceNumberCustomControl.Size = new System.Drawing.Size(100, 20);
            this.txtInvoiceNumberCustomControl.SourceDisplayedFields = "CertifiedId, InvoiceDate, Form, Series, InvoiceKey";
            this.txtInvoiceNumberCustomControl.SQLSelectCommand = "select CertifiedId, InvoiceKey, Number, Form, Series, InvoiceDate from einvoices";
            this.txtInvoiceNumberCustomControl.TabIndex = 3;
            this.txtInvoiceNumberCustomControl.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            dynamicFieldDisplaysClass1.DynamicFieldName = "InvoiceDate";
            dynamicFieldDisplaysClass1.DynamicTextbox = this.txtOriginalInvoiceDate;
            dynamicFieldDisplaysClass2.DynamicFieldName = "Series";
            dynamicFieldDisplaysClass2.DynamicTextbox = this.txtOriginalInvoiceSeries;
            dynamicFieldDisplaysClass3.DynamicFieldName = "InvoiceKey";
            dynamicFieldDisplaysClass3.DynamicTextbox = this.textBoxControl2;
            dynamicFieldDisplaysClass4.DynamicFieldName = "CertifiedId";
            dynamicFieldDisplaysClass4.DynamicTextbox = this.textBoxControl3;
            dynamicFieldDisplaysClass5.DynamicFieldName = "Form";
            dynamicFieldDisplaysClass5.DynamicTextbox = this.txtOriginalInvoiceForm;
            this.txtInvoiceNumberCustomControl.TextDisplays.Add(dynamicFieldDisplaysClass1);
            this.txtInvoiceNumberCustomControl.TextDisplays.Add(dynamicFieldDisplaysClass2);
            this.txtInvoiceNumberCustomControl.TextDisplays.Add(dynamicFieldDisplaysClass3);
            this.txtInvoiceNumberCustomControl.TextDisplays.Add(dynamicFieldDisplaysClass4);
            this.txtInvoiceNumberCustomControl.TextDisplays.Add(dynamicFieldDisplaysClass5);
            this.txtInvoiceNumberCustomControl.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtInvoiceNumberCustomControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInvoiceNumberCustomControl.Value = resources.GetObject("txtInvoiceNumberCustomControl.Value");
            // 
            // labelControl20
            // 
            this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(169, 18);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(50, 28);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "Number:";
            this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl20.TextStringID = 270;
            // 
            // labelControl21
            // 
            this.labelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(6, 18);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(50, 28);
            this.labelControl21.TabIndex = 0;
            this.labelControl21.Text = "Date:";
            this.labelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.TextStringID = 284;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.txtCustomerInvoiceNotice);
            this.groupBox5.Controls.Add(this.labelControl28);
            this.groupBox5.Controls.Add(this.txtCustomerDiscountContent);
            this.groupBox5.Controls.Add(this.labelControl19);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox5.Location = new System.Drawing.Point(12, 391);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(770, 87);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Invoice Information";
            this.groupBox5.TextStringID = 2021;
            // 
            // txtCustomerInvoiceNotice
            // 
            this.txtCustomerInvoiceNotice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerInvoiceNotice.CheckTextSearched = false;
            this.txtCustomerInvoiceNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerInvoiceNotice.Location = new System.Drawing.Point(120, 54);
            this.txtCustomerInvoiceNotice.MaxLength = 254;
            this.txtCustomerInvoiceNotice.Name = "txtCustomerInvoiceNotice";
            this.txtCustomerInvoiceNotice.OldValue = null;
            this.txtCustomerInvoiceNotice.Size = new System.Drawing.Size(643, 20);
            this.txtCustomerInvoiceNotice.TabIndex = 3;
            this.txtCustomerInvoiceNotice.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtCustomerInvoiceNotice.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerInvoiceNotice.Value = resources.GetObject("txtCustomerInvoiceNotice.Value");
            // 
            // labelControl28
            // 
            this.labelControl28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl28.Location = new System.Drawing.Point(6, 50);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(108, 28);
            this.labelControl28.TabIndex = 2;
            this.labelControl28.Text = "Notice:";
            this.labelControl28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl28.TextStringID = 330;
            // 
            // txtCustomerDiscountContent
            // 
            this.txtCustomerDiscountContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerDiscountContent.CheckTextSearched = false;
            this.txtCustomerDiscountContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerDiscountContent.Location = new System.Drawing.Point(120, 22);
            this.txtCustomerDiscountContent.MaxLength = 128;
            this.txtCustomerDiscountContent.Name = "txtCustomerDiscountContent";
            this.txtCustomerDiscountContent.OldValue = null;
            this.txtCustomerDiscountContent.Size = new System.Drawing.Size(643, 20);
            this.txtCustomerDiscountContent.TabIndex = 1;
            this.txtCustomerDiscountContent.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtCustomerDiscountContent.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerDiscountContent.Value = resources.GetObject("txtCustomerDiscountContent.Value");
            // 
            // labelControl19
            // 
            this.labelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(6, 18);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(108, 28);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "Discount Content:";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 2022;
            // 
            // FormInvoiceECollection
            //
            CancelButton = (IButtonControl)this.btnCancel;
            ClientSize = new System.Drawing.Size(794, 612);
            this.Controls.Add((System.Windows.Forms.Control)groupBox4);
            this.Controls.Add((System.Windows.Forms.Control)groupBox3);
            this.Controls.Add((System.Windows.Forms.Control)groupBox5);
            this.Controls.Add((System.Windows.Forms.Control)this.btnCancel);
            this.Controls.Add((System.Windows.Forms.Control)this.btnAccept);
            this.Controls.Add((System.Windows.Forms.Control)groupBox2);
            this.Controls.Add((System.Windows.Forms.Control)this.groupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormInvoiceECollection";
            Text = "Invoice Information";
            TextStringID = 2027;
            this.Controls.SetChildIndex((System.Windows.Forms.Control)groupBox1, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)groupBox2, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)btnAccept, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)btnCancel, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)TextValidateLastControl, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)groupBox5, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)groupBox3, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)groupBox4, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Attaches an extra button to the tax-code box before calling base.OnLoad, which raises
        /// the Load event. Load handlers therefore already see the box with its button attached.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AddButtonMST addMS123 = new AddButtonMST();
            addMS123.AddButtonToTextbox(txtCustomerTaxCode, null);
            base.OnLoad(e);
        }

        /// <summary>
        /// Callers can also reset it through the public setter, for example before showing the same
        /// instance again, since the form never clears it itself.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return mbl_CheckAccept;
            }
            set
            {
                mbl_CheckAccept = value;
            }
        }

        /// <summary>
        /// Like most customer properties, it is asymmetric: the setter takes any object into Value,
        /// but the getter returns the displayed Text. A value written in may therefore come back as
        /// a string after the control's own formatting and trimming.
        /// </summary>
        public object CustomerContactName
        {
            get
            {
                return txtCustomerContactName.Text;
            }
            set
            {
                txtCustomerContactName.Value = value;
            }
        }

        public object CustomerCompanyName
        {
            get
            {
                return txtCustomerCompanyName.Text;
            }
            set
            {
                txtCustomerCompanyName.Value = value;
            }
        }

        public object CustomerCompanyAddress
        {
            get
            {
                return txtCustomerCompayAddress.Text;
            }
            set
            {
                txtCustomerCompayAddress.Value = value;
            }
        }

        public object CustomerPhoneNumber
        {
            get
            {
                return txtCustomerPhoneNumber.Text;
            }
            set
            {
                txtCustomerPhoneNumber.Value = value;
            }
        }

        public object CustomerFaxNumber
        {
            get
            {
                return txtCustomerFaxNumber.Text;
            }
            set
            {
                txtCustomerFaxNumber.Value = value;
            }
        }

        public object CustomerEmailAddress
        {
            get
            {
                return txtCustomerEmailAddress.Text;
            }
            set
            {
                txtCustomerEmailAddress.Value = value;
            }
        }

        /// <summary>
        /// Returns the text that btnAccept_Click checks with EZInstance.TaxCodeValidate, so an
        /// accepted dialog always reports a tax code that passed that check.
        /// </summary>
        public object CustomerTaxCode
        {
            get
            {
                return txtCustomerTaxCode.Text;
            }
            set
            {
                txtCustomerTaxCode.Value = value;
            }
        }

        public object CustomerPaymentMethod
        {
            get
            {
                return txtCustomerPaymentMethod.Text;
            }
            set
            {
                txtCustomerPaymentMethod.Value = value;
            }
        }

        public object CustomerBankAccount
        {
            get
            {
                return txtCustomerBankAccount.Text;
            }
            set
            {
                txtCustomerBankAccount.Value = value;
            }
        }

        public object CustomerBankName
        {
            get
            {
                return txtCustomerBankName.Text;
            }
            set
            {
                txtCustomerBankName.Value = value;
            }
        }

        public object ContractNumber
        {
            get
            {
                return txtCustomerContractNumber.Text;
            }
            set
            {
                txtCustomerContractNumber.Value = value;
            }
        }

        /// <summary>
        /// Unlike the text fields, this returns the date control's Value rather than its Text.
        /// Callers get the stored date object, and an empty date comes back as whatever TextDate
        /// keeps for empty, such as DBNull.
        /// </summary>
        public object ContractDate
        {
            get
            {
                return txtCustomerContractDate.Value;
            }
            set
            {
                txtCustomerContractDate.Value = value;
            }
        }

        public object DeliveryBy
        {
            get
            {
                return txtCustomerDeliveryBy.Text;
            }
            set
            {
                txtCustomerDeliveryBy.Value = value;
            }
        }

        public object PortOfLoading
        {
            get
            {
                return txtCustomerPortOfLoading.Text;
            }
            set
            {
                txtCustomerPortOfLoading.Value = value;
            }
        }

        public object FinalDestination
        {
            get
            {
                return txtCustomerFinalDistination.Text;
            }
            set 
            {
                txtCustomerFinalDistination.Value = value;
            }
        }

        public object BillOfLadingNumber
        {
            get
            {
                return txtCustomerBillOfLadingNumber.Text;
            }
            set
            {
                txtCustomerBillOfLadingNumber.Value = value;
            }
        }

        public object ContainerNumber
        {
            get
            {
                return txtCustomerContainerNumber.Text;
            }
            set 
            {
                txtCustomerContainerNumber.Value = value;
            }
        }

        public object TransportCompany
        {
            get
            {
                return txtCustomerTransportCompany.Text;
            }
            set
            {
                txtCustomerTransportCompany.Value = value;
            }
        }

        public object DeliveryContent
        {
            get
            {
                return txtCustomerDeliveryContent.Text;
            }
            set
            {
                txtCustomerDeliveryContent.Value = value;
            }
        }

        public object DiscountContent
        {
            get
            {
                return txtCustomerDiscountContent.Text;
            }
            set
            {
                txtCustomerDiscountContent.Value = value;
            }
        }

        public object InvoiceNotice
        {
            get
            {
                return txtCustomerInvoiceNotice.Text;
            }
            set
            {
                txtCustomerInvoiceNotice.Value = value;
            }
        }

        /// <summary>
        /// Returns Value from the hidden key box, which the search fills, so the caller gets the
        /// key of the original invoice chosen in the search.
        /// </summary>
        public object OriginalInvoiceKey
        {
            get
            {
                return textBoxControl2.Value;
            }
            set
            {
                textBoxControl2.Value = value;
            }
        }
        public object OriginalCertifieldId
        {
            get
            {
                return textBoxControl3.Value;
            }
            set
            {
                textBoxControl3.Value = value;
            }
        }

        public object OriginalInvoiceDate
        {
            get
            {
                return txtOriginalInvoiceDate.Value;
            }
            set
            {
                txtOriginalInvoiceDate.Value = value;
            }
        }

        /// <summary>
        /// Returns Value rather than Text from the search control, unlike the customer text fields.
        /// </summary>
        public object OriginalInvoiceNumber
        {
            get
            {
                return txtInvoiceNumberCustomControl.Value;
            }
            set
            {
                txtInvoiceNumberCustomControl.Value = value;
            }
        }

        public object OriginalInvoiceForm
        {
            get
            {
                return txtOriginalInvoiceForm.Value;
            }
            set
            {
                txtOriginalInvoiceForm.Value = value;
            }
        }

        public object OriginalInvoiceSeries
        {
            get
            {
                return txtOriginalInvoiceSeries.Value;
            }
            set
            {
                txtOriginalInvoiceSeries.Value = value;
            }
        }

        /// <summary>
        /// Backs the Date field in the Additional Reference group; btnAccept_Click rejects DBNull
        /// here when that group is editable.
        /// </summary>
        public object AdditionalReferenceDate
        {
            get
            {
                return dtInoviceDate.Value;
            }
            set
            {
                dtInoviceDate.Value = value;
            }
        }

        /// <summary>
        /// Backs the Number field in the Additional Reference group. Its typed text is upper-cased
        /// and trimmed by the control's settings before it is read here.
        /// </summary>
        public object AdditionalReferenceDesc
        {
            get
            {
                return txtInvoiceNumber.Value;
            }
            set
            {
                txtInvoiceNumber.Value = value;
            }
        }

        /// <summary>
        /// Ctrl+Enter runs the same accept path as the button, but only while btnAccept is enabled.
        /// The key is still passed to base.ProcessCmdKey afterwards, and that call's result decides
        /// whether the key counts as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter) && btnAccept.Enabled)
            {
                btnAccept_Click();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Delegates to the parameterless overload so the button click and Ctrl+Enter share one
        /// validation path.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            btnAccept_Click();
        }

        /// <summary>
        /// Closes with CheckAccepted left unchanged. The button is also the form's CancelButton
        /// with DialogResult.Cancel, so pressing Escape reaches the same outcome.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the checks in a fixed order: tax code, email, then the three reference fields. The
        /// first failure shows a localized message and returns, leaving the dialog open with
        /// CheckAccepted unchanged.
        /// </summary>
        private void btnAccept_Click()
        {
            // --- TaxCode Validation ---
            if (!EZInstance.TaxCodeValidate(txtCustomerTaxCode.Text))
            {
                // A failed check by EZInstance.TaxCodeValidate stops accept here, so no later
                // check runs and the dialog stays open for correction.
                MessageBox.Show(EZInstance.GetTextString(83), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // txtCustomerEmailAddress.Text validation
            if (string.IsNullOrEmpty(txtCustomerEmailAddress.Text))
            {
                // The email is only required to be non-empty; no format check is made on it here.
                MessageBox.Show(EZInstance.GetTextString(2333), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            // The reference checks apply only while the original-number box is editable, that is
            // when the invoice is unsigned and adjustmentType is not Inherit. In the other cases
            // these fields may be empty at accept.
            if (!txtInvoiceNumberCustomControl.ReadOnly)
            {
                // txtInvoiceNumberCustomControl.Text validation
                if (string.IsNullOrEmpty(txtInvoiceNumberCustomControl.Text))
                {
                    // An empty original number means no original invoice was chosen, so the boxes
                    // filled from the search row would be empty too.
                    MessageBox.Show(EZInstance.GetTextString(2024), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // txtInvoiceNumber.Text validation
                if (string.IsNullOrEmpty(txtInvoiceNumber.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(2025), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // dtInoviceDate.Value validation
                if (dtInoviceDate.Value == (object)DBNull.Value)
                {
                    // The check compares references with DBNull.Value, the single shared DBNull
                    // instance, so it catches exactly the empty-date state and not other values.
                    MessageBox.Show(EZInstance.GetTextString(2026), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // The flag is set before Close, so handlers that run during closing, and the caller
            // afterwards, see the accepted state.
            CheckAccepted = true;
            Close();
        }
    }
}
