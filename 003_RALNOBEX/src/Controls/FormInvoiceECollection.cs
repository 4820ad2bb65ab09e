/*
 * Shows an invoice details dialog: customer, delivery, discount, original-invoice and
 * additional-reference fields, each kept in its own text control. The constructor fills every
 * control from the caller's values and locks editing when the invoice is signed. Under a discount
 * adjustment it also locks the original-invoice and reference inputs. The caller shows the form,
 * then reads the values back through the object properties and checks CheckAccepted. That flag
 * turns true only when the YES button or Ctrl+Enter passes validation. A hidden list box next to
 * the payment-method field acts as a drop-down of payment method keys.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Each public property below is a thin wrapper over one designer control, so the controls are
    /// the only storage for the dialog's data.
    /// </summary>
    public class FormInvoiceECollection : FormControl
    {

        /// <summary>
        /// Stays false unless ApplyButtonClicked passes every check, so closing through NO, Escape
        /// or the window frame leaves it false; callers read it through CheckAccepted after the
        /// dialog closes.
        /// </summary>
        private bool mNeedToAccept;
        public bool CheckAccepted { get => mNeedToAccept; set => mNeedToAccept = value; }


        /// <summary>
        /// Every value arrives as object and is written straight into a control's Value, so null or
        /// DBNull is passed on to the control as given; adjustmentType and signed decide which
        /// controls accept edits.
        /// </summary>
        public FormInvoiceECollection(
            object ps_CustomerCompanyName, object ps_CustomerContactName, object ps_CustomerCompayAddress, object ps_CustomerPhoneNumber,
            object ps_CustomerFaxNumber, object ps_CustomerEmailAddress, object ps_CustomerTaxCode, object ps_CustomerCC_C_Dan,
            object ps_CustomerMa_Nsach, object ps_CustomerHo_Chieu, object ps_CustomerPaymentMethod, object ps_CustomerBankAccount,
            object ps_CustomerBankName, object ps_CustomerContractNumber, object pd_CustomerContractDate,
            object ps_CustomerDeliveryBy, object ps_CustomerPortOfLoading, object ps_CustomerFinalDistination,
            object ps_CustomerBillOfLadingNumber, object ps_CustomerContainerNumber,
            object ps_CustomerTransportCompany, object ps_CustomerDeliveryContent, object ps_CustomerDiscountContent,
            object ps_CustomerInvoiceNotice,
            object ps_OriginalCertifiedId, object ps_OriginalKey, object pd_OriginalDate, object ps_OriginalNumber,
            object ps_OriginalForm, object ps_OriginalSeries,
            object pd_AdditionalReferenceDate, object ps_AdditionalReferenceDesc, object ps_AdditionalReferenceNote,
            object ps_AdditionalReferenceFile, string adjustmentType, bool signed
        )
        {
            // Must run before the property assignments below, because each setter writes into a
            // control that only exists after this call.
            InitializeComponent();

            // Customer Info

            CustomerCompanyName = ps_CustomerCompanyName;
            CustomerContactName = ps_CustomerContactName;

            CustomerCompanyAddress = ps_CustomerCompayAddress;
            CustomerPhoneNumber = ps_CustomerPhoneNumber;
            CustomerFaxNumber = ps_CustomerFaxNumber;
            CustomerEmailAddress = ps_CustomerEmailAddress;

            CustomerTaxCode = ps_CustomerTaxCode;
            CustomerCC_C_Dan = ps_CustomerCC_C_Dan;
            CustomerMa_Nsach = ps_CustomerMa_Nsach;
            CustomerHo_Chieu = ps_CustomerHo_Chieu;

            CustomerPaymentMethod = ps_CustomerPaymentMethod;
            CustomerBankAccount = ps_CustomerBankAccount;
            CustomerBankName = ps_CustomerBankName;

            ContractNumber = ps_CustomerContractNumber;
            ContractDate = pd_CustomerContractDate;
            DeliveryBy = ps_CustomerDeliveryBy;
            PortOfLoading = ps_CustomerPortOfLoading;
            FinalDestination = ps_CustomerFinalDistination;

            BillOfLadingNumber = ps_CustomerBillOfLadingNumber;
            ContainerNumber = ps_CustomerContainerNumber;
            TransportCompany = ps_CustomerTransportCompany;
            DeliveryContent = ps_CustomerDeliveryContent;

            DiscountContent = ps_CustomerDiscountContent;

            InvoiceNotice = ps_CustomerInvoiceNotice;

            OriginalCertifieldId = ps_OriginalCertifiedId;
            OriginalInvoiceKey = ps_OriginalKey;
            OriginalInvoiceDate = pd_OriginalDate;
            OriginalInvoiceNumber = ps_OriginalNumber;
            OriginalInvoiceForm = ps_OriginalForm;
            OriginalInvoiceSeries = ps_OriginalSeries;

            AdditionalReferenceDate = pd_AdditionalReferenceDate;
            AdditionalReferenceDesc = ps_AdditionalReferenceDesc;
            AdditionalReferenceNote = ps_AdditionalReferenceNote;
            AdditionalReferenceFile = ps_AdditionalReferenceFile;

            // Sets the starting filter of the original-invoice search box, with the current
            // EZInstance.Subsidiary number inserted into it.
            textboxOriginalInvoiceNumber.FirstFilter = $"ThueDaDuyet = 1 AND BTID = {EZInstance.Subsidiary}";
            // When signed is true every customer, delivery and discount field becomes read-only,
            // so a signed invoice's data can only be viewed.
            textboxCustomerContactName.ReadOnly = signed;
            textboxCustomerCompanyName.ReadOnly = signed;
            textboxCustomerCompanyAddress.ReadOnly = signed;
            textboxCustomerPhoneNumber.ReadOnly = signed;
            textboxCustomerFaxNumber.ReadOnly = signed;
            textboxCustomerEmailAddress.ReadOnly = signed;
            textboxCustomerTaxCode.ReadOnly = signed;
            textboxCustomerCCCD.ReadOnly = signed;
            textboxCustomerMaSoNoiSinh.ReadOnly = signed;
            textboxCustomerPassport.ReadOnly = signed;
            textboxCustomerPaymentMethod.ReadOnly = signed;
            textboxCustomerBankAccount.ReadOnly = signed;
            textboxCustomerBankName.ReadOnly = signed;
            textboxContractNumber.ReadOnly = signed;
            textboxContractDate.ReadOnly = signed;
            textboxDeliveryBy.ReadOnly = signed;
            textboxPortOfLoading.ReadOnly = signed;
            textboxFinalDestination.ReadOnly = signed;
            textboxBillOfLadingNumber.ReadOnly = signed;
            textboxContainerNumber.ReadOnly = signed;
            textboxTransportCompany.ReadOnly = signed;
            textboxDeliveryContent.ReadOnly = signed;
            textboxDiscountContent.ReadOnly = signed;
            textboxInvoiceNotice.ReadOnly = signed;
            // A discount adjustment forces this and the four reference fields below to read-only
            // even on an unsigned invoice; ApplyButtonClicked skips their required-field checks
            // whenever this box is read-only.
            textboxOriginalInvoiceNumber.ReadOnly = adjustmentType == ModifiedTypeName.INVOICE_DISCOUNT ? true : signed;
            textboxAdditionalReferenceDate.ReadOnly = adjustmentType == ModifiedTypeName.INVOICE_DISCOUNT ? true : signed;
            textboxAdditionalReferenceDesc.ReadOnly = adjustmentType == ModifiedTypeName.INVOICE_DISCOUNT ? true : signed;
            textboxDeliveryNote.ReadOnly = adjustmentType == ModifiedTypeName.INVOICE_DISCOUNT ? true : signed;
            textboxAdditionalReferenceFile.ReadOnly = adjustmentType == ModifiedTypeName.INVOICE_DISCOUNT ? true : signed;

            // Disabling YES also blocks the Ctrl+Enter shortcut, because ProcessCmdKey checks
            // buttonYES.Enabled before applying, so a signed invoice can only be closed without
            // acceptance.
            if (signed)
            {
                buttonYES.Enabled = false;
            }

            // Binding the payment method dictionary replaces the designer's placeholder items with
            // the dictionary's key/value pairs; ShowPaymentMethodList and
            // TextBoxPaymentmethodAddItem depend on the items being KeyValuePair<string, int>.
            listboxPaymentMethod.DataSource = new BindingSource(BSECUS.BkavBusiness.EPaymentMethodDictionary, null);
            // Display and value both use the pair's Key, so the list shows the keys and the
            // numeric values stay hidden.
            listboxPaymentMethod.DisplayMember = "Key";
            listboxPaymentMethod.ValueMember = "Key";
        }


        /// <summary>
        /// The AddButtonMST helper attaches its button to the tax code box before base.OnLoad runs,
        /// so the button already exists when Load handlers fire.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AddButtonMST addButtonMST = new AddButtonMST();
            addButtonMST.AddButtonToTextbox(textboxCustomerTaxCode, null);
            base.OnLoad(e);
        }

        #region Public Field

        /// <summary>
        /// Most getters return the control's Text (a string), while setters assign Value, so a
        /// value set as null can read back as the control's text form rather than null.
        /// </summary>
        public object CustomerContactName
        {
            get => textboxCustomerContactName.Text;
            set => textboxCustomerContactName.Value = value;
        }

        public object CustomerCompanyName
        {
            get => textboxCustomerCompanyName.Text;
            set => textboxCustomerCompanyName.Value = value;
        }

        public object CustomerCompanyAddress
        {
            get => textboxCustomerCompanyAddress.Text;
            set => textboxCustomerCompanyAddress.Value = value;
        }

        public object CustomerPhoneNumber
        {
            get => textboxCustomerPhoneNumber.Text;
            set => textboxCustomerPhoneNumber.Value = value;
        }

        public object CustomerFaxNumber
        {
            get => textboxCustomerFaxNumber.Text;
            set => textboxCustomerFaxNumber.Value = value;
        }

        public object CustomerEmailAddress
        {
            get => textboxCustomerEmailAddress.Text;
            set => textboxCustomerEmailAddress.Value = value;
        }

        public object CustomerTaxCode
        {
            get => textboxCustomerTaxCode.Text;
            set => textboxCustomerTaxCode.Value = value;
        }

        public object CustomerCC_C_Dan
        {
            get => textboxCustomerCCCD.Text;
            set => textboxCustomerCCCD.Value = value;
        }

        public object CustomerMa_Nsach
        {
            get => textboxCustomerMaSoNoiSinh.Text;
            set => textboxCustomerMaSoNoiSinh.Value = value;
        }

        public object CustomerHo_Chieu
        {
            get => textboxCustomerPassport.Text;
            set => textboxCustomerPassport.Value = value;
        }

        public object CustomerPaymentMethod
        {
            get => textboxCustomerPaymentMethod.Text;
            set => textboxCustomerPaymentMethod.Value = value;
        }

        public object CustomerBankAccount
        {
            get => textboxCustomerBankAccount.Text;
            set => textboxCustomerBankAccount.Value = value;
        }

        public object CustomerBankName
        {
            get => textboxCustomerBankName.Text;
            set => textboxCustomerBankName.Value = value;
        }

        public object ContractNumber
        {
            get => textboxContractNumber.Text;
            set => textboxContractNumber.Value = value;
        }

        /// <summary>
        /// Unlike the plain text fields, the date reads back Value rather than Text, so the caller
        /// gets the date control's object and not a formatted string.
        /// </summary>
        public object ContractDate
        {
            get => textboxContractDate.Value;
            set => textboxContractDate.Value = value;
        }

        public object DeliveryBy
        {
            get => textboxDeliveryBy.Text;
            set => textboxDeliveryBy.Value = value;
        }

        public object PortOfLoading
        {
            get => textboxPortOfLoading.Text;
            set => textboxPortOfLoading.Value = value;
        }

        public object FinalDestination
        {
            get => textboxFinalDestination.Text;
            set => textboxFinalDestination.Value = value;
        }

        public object BillOfLadingNumber
        {
            get => textboxBillOfLadingNumber.Text;
            set => textboxBillOfLadingNumber.Value = value;
        }

        public object ContainerNumber
        {
            get => textboxContainerNumber.Text;
            set => textboxContainerNumber.Value = value;
        }

        public object TransportCompany
        {
            get => textboxTransportCompany.Text;
            set => textboxTransportCompany.Value = value;
        }

        public object DeliveryContent
        {
            get => textboxDeliveryContent.Text;
            set => textboxDeliveryContent.Value = value;
        }

        public object DiscountContent
        {
            get => textboxDiscountContent.Text;
            set => textboxDiscountContent.Value = value;
        }

        public object InvoiceNotice
        {
            get => textboxInvoiceNotice.Text;
            set => textboxInvoiceNotice.Value = value;
        }

        /// <summary>
        /// The original-invoice group reads and writes Value on both sides, matching the boxes the
        /// search control fills in when an original invoice is picked.
        /// </summary>
        public object OriginalInvoiceKey
        {
            get => textboxOriginalInvoiceKey.Value;
            set => textboxOriginalInvoiceKey.Value = value;
        }

        public object OriginalCertifieldId
        {
            get => textboxOriginalCertifiedID.Value;
            set => textboxOriginalCertifiedID.Value = value;
        }

        public object OriginalInvoiceDate
        {
            get => textboxOriginalInvoiceDate.Value;
            set => textboxOriginalInvoiceDate.Value = value;
        }

        public object OriginalInvoiceNumber
        {
            get => textboxOriginalInvoiceNumber.Value;
            set => textboxOriginalInvoiceNumber.Value = value;
        }

        public object OriginalInvoiceForm
        {
            get => textboxOriginalInvoiceForm.Value;
            set => textboxOriginalInvoiceForm.Value = value;
        }

        public object OriginalInvoiceSeries
        {
            get => textboxOriginalInvoiceSeries.Value;
            set => textboxOriginalInvoiceSeries.Value = value;
        }

        public object AdditionalReferenceDate
        {
            get => textboxAdditionalReferenceDate.Value;
            set => textboxAdditionalReferenceDate.Value = value;
        }

        public object AdditionalReferenceDesc
        {
            get => textboxAdditionalReferenceDesc.Value;
            set => textboxAdditionalReferenceDesc.Value = value;
        }

        /// <summary>
        /// This property is backed by textboxDeliveryNote, the box in the additional-reference
        /// group, not by a delivery-group control.
        /// </summary>
        public object AdditionalReferenceNote
        {
            get => textboxDeliveryNote.Value;
            set => textboxDeliveryNote.Value = value;
        }

        public object AdditionalReferenceFile
        {
            get => textboxAdditionalReferenceFile.Value;
            set => textboxAdditionalReferenceFile.Value = value;
        }

        #endregion Public Field


        #region Event

        /// <summary>
        /// Ctrl+Enter runs the same apply path as clicking YES, but only while YES is enabled; the
        /// key is still passed to the base handler afterwards, whether or not the dialog closed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter) && buttonYES.Enabled)
            {
                ApplyButtonClicked();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ButtonYESClicked(object sender, EventArgs e)
        {
            ApplyButtonClicked();
        }

        /// <summary>
        /// Closes without touching mNeedToAccept, so the caller sees CheckAccepted as false; this
        /// button is also the form's CancelButton, so Escape takes the same route.
        /// </summary>
        private void ButtonNOClicked(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a localized error
        /// box and keeps the dialog open. The order is tax code format, then a non-empty email,
        /// then the three reference fields when they are editable.
        /// </summary>
        private void ApplyButtonClicked()
        {
            // EZInstance.TaxCodeValidate decides validity; an empty or malformed tax code stops
            // acceptance here.
            if (!EZInstance.TaxCodeValidate(textboxCustomerTaxCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(EnumStringtable.InvalidCustomerTaxCodeError), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrEmpty(textboxCustomerEmailAddress.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(EnumStringtable.InvalidCustomerEmailAddressError), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The read-only state set in the constructor serves as the switch: signed invoices and
            // discount adjustments skip these three required-field checks.
            if (!textboxOriginalInvoiceNumber.ReadOnly)
            {
                if (string.IsNullOrEmpty(textboxOriginalInvoiceNumber.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(EnumStringtable.InvalidOriginalInvoiceNumberError), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (string.IsNullOrEmpty(textboxAdditionalReferenceDesc.Text))
                {
                    MessageBox.Show(EZInstance.GetTextString(EnumStringtable.InvalidAdditionalReferenceDescError), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The date control reports an unset date as DBNull.Value, which is why this check
                // compares against DBNull rather than testing for null or empty text.
                if (textboxAdditionalReferenceDate.Value == DBNull.Value)
                {
                    MessageBox.Show(EZInstance.GetTextString(EnumStringtable.InvalidAdditionalReferenceDateError), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The flag is set before Close so that it is already true when the caller resumes
            // after the modal dialog returns.
            mNeedToAccept = true;
            Close();
        }

        /// <summary>
        /// Opens a file picker limited to .xls files; if the user cancels, FileName stays empty and
        /// the reference file field keeps its previous value.
        /// </summary>
        private void FileBrowse(object sender, EventArgs e)
        {
            OpenFileDialog OpenStream = new OpenFileDialog();
            OpenStream.InitialDirectory = string.Empty;
            OpenStream.Filter = "Excell Files|*.xls";
            OpenStream.CheckFileExists = true;
            OpenStream.ShowDialog();
            if (!string.IsNullOrEmpty(OpenStream.FileName))
            {
                textboxAdditionalReferenceFile.Value = OpenStream.FileName;
            }

        }

        private void ButtonPaymentMethodClicked(object sender, EventArgs e)
        {
            ShowPaymentMethodList();
        }

        /// <summary>
        /// Copies the selected key into the payment method box, hides the list and returns focus to
        /// the text box; the designer wires this handler to the list box's Click event.
        /// </summary>
        private void ListBoxPaymentmethodDoubleClick(object sender, EventArgs e)
        {
            TextBoxPaymentmethodAddItem();
            HidePaymentMethodList();
            textboxCustomerPaymentMethod.Focus();
        }

        private void OnListboxLeave(object sender, EventArgs e)
        {
            HidePaymentMethodList();
        }

        /// <summary>
        /// Enter copies the selection and Escape only dismisses; in both cases focus goes back to
        /// the payment method box before the list is hidden, which also sets IsDropDownListVisibled
        /// to false. The designer wires this handler to KeyDown.
        /// </summary>
        private void KeyUpListboxPaymentmethod(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    TextBoxPaymentmethodAddItem();
                }
                textboxCustomerPaymentMethod.Focus();
                HidePaymentMethodList();
            }
        }

        /** AddItem to Paymentmethod TextboxCustomerPaymentMethod */
        private void TextBoxPaymentmethodAddItem()
        {
            // Writes only when the target box is editable, so a signed invoice's payment method
            // cannot change through the list. The cast assumes the selected item is one of the
            // bound dictionary pairs.
            if (!textboxCustomerPaymentMethod.ReadOnly && textboxCustomerPaymentMethod.Enabled)
                textboxCustomerPaymentMethod.Value = ((KeyValuePair<string, int>)listboxPaymentMethod.SelectedItem).Key;
        }

        /** Show List Paymentmethod */
        public void ShowPaymentMethodList()
        {
            // Pre-selects the entry that matches the current text by rebuilding the same key/value
            // pair and finding it with IndexOf. For example, text equal to an existing key K with
            // value 3 selects the item (K, 3). Unknown text leaves the selection as it was.
            if (BSECUS.BkavBusiness.EPaymentMethodDictionary.ContainsKey(textboxCustomerPaymentMethod.Text))
                listboxPaymentMethod.SelectedIndex = listboxPaymentMethod.Items.IndexOf(new KeyValuePair<string, int>(textboxCustomerPaymentMethod.Text,
                    BSECUS.BkavBusiness.EPaymentMethodDictionary[textboxCustomerPaymentMethod.Text]));

            // The list is shown and focused, so its Leave event later hides it when focus moves
            // elsewhere.
            listboxPaymentMethod.Visible = true;
            IsDropDownListVisibled = true;
            listboxPaymentMethod.Focus();
        }

        /** Hide List Paymentmethod */
        public void HidePaymentMethodList()
        {
            listboxPaymentMethod.Visible = false;
            IsDropDownListVisibled = false;
        }

        /// <summary>
        /// F4 in the payment method box opens the same list as the box's embedded button.
        /// </summary>
        private void TextBoxPaymentmethodKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
                ShowPaymentMethodList();
        }

        #endregion Event

        #region Designer

        /// <summary>
        /// Holds designer-created components and is disposed in Dispose; the designer code in this
        /// class never assigns it, so it stays null and only the base disposal runs.
        /// </summary>
        private IContainer components = null;
        private BtnControl buttonYES;
        private GBoxControl groupboxCustomer;
        private TextControl textboxCustomerPaymentMethod;
        private LabelControl labelCustomerPaymentMethod;
        private TextControl textboxCustomerTaxCode;
        private LabelControl labelCustomerTaxCode;
        private TextControl textboxCustomerBankAccount;
        private LabelControl labelCustomerBankAccount;
        private BtnControl buttonNO;
        private TextControl textboxCustomerCompanyName;
        private LabelControl labelCustomerCompanyName;
        private TextControl textboxCustomerPhoneNumber;
        private LabelControl labelCustomerPhoneNumber;
        private TextControl textboxCustomerBankName;
        private LabelControl labelCustomerBankName;
        private GBoxControl groupboxDelivery;
        private TextControl textboxTransportCompany;
        private TextControl textboxPortOfLoading;
        private LabelControl labelTransportCompany;
        private LabelControl labelPortOfLoading;
        private TextControl textboxContractNumber;
        private LabelControl labelContractNumber;
        private TextControl textboxBillOfLadingNumber;
        private TextControl textboxContainerNumber;
        private LabelControl labelBillOfLadingNumber;
        private LabelControl labelContainerNumber;
        private TextControl textboxFinalDestination;
        private LabelControl labelFinalDestination;
        /// <summary>
        /// TextDate controls hold dates in Value; the contract, additional reference and original
        /// invoice dates all use this type.
        /// </summary>
        private TextDate textboxContractDate;
        private LabelControl labelContractDate;
        private TextControl textboxCustomerContactName;
        private LabelControl labelCustomerContactName;
        private TextControl textboxCustomerCompanyAddress;
        private LabelControl labelCustomerCompanyAddress;
        private TextControl textboxCustomerFaxNumber;
        private LabelControl labelCustomerFaxNumber;
        private TextControl textboxDeliveryBy;
        private LabelControl labelDeliveryBy;
        private TextControl textboxDeliveryContent;
        private LabelControl labelDeliveryContent;
        private GBoxControl groupboxAdditionalReference;
        private TextDate textboxAdditionalReferenceDate;
        private TextControl textboxAdditionalReferenceDesc;
        private LabelControl labelAdditionalReferenceDesc;
        private LabelControl labelAdditionalReferenceDate;
        private GBoxControl groupboxOriginalInvoice;
        private TextDate textboxOriginalInvoiceDate;
        private TextControl textboxOriginalInvoiceSeries;
        private LabelControl labelOriginalInvoiceSeries;
        /// <summary>
        /// Search control for the original invoice number; the constructor sets its starting
        /// filter, and InitializeComponent registers the five read-only original-invoice boxes as
        /// its display targets.
        /// </summary>
        private TextSearchCustomControl textboxOriginalInvoiceNumber;
        private TextControl textboxOriginalInvoiceKey;
        private TextControl textboxOriginalCertifiedID;
        private LabelControl labelOriginalInvoiceNumber;
        private LabelControl labelOriginalInvoiceDate;
        private GBoxControl groupboxDiscount;
        private TextControl textboxInvoiceNotice;
        private LabelControl labelInvoiceNotice;
        private TextControl textboxDiscountContent;
        private LabelControl labelDiscountContent;
        private TextControl textboxCustomerEmailAddress;
        private LabelControl labelCustomerEmailAddress;
        private TextControl textboxOriginalInvoiceForm;
        private TextControl textboxAdditionalReferenceFile;
        private LabelControl labelAdditionalReferenceFile;
        private TextControl textboxDeliveryNote;
        private LabelControl labelDeliveryNote;
        /// <summary>
        /// Hidden pop-up list placed under the payment method field; it is added to the form itself
        /// rather than a group box, so it can overlap the other groups when shown.
        /// </summary>
        private LBoxControl listboxPaymentMethod;
        private TextControl textboxCustomerPassport;
        private LabelControl labelCustomerPassport;
        private TextControl textboxCustomerMaSoNoiSinh;
        private LabelControl labelCustomerMaSoNoiSinh;
        private TextControl textboxCustomerCCCD;
        private LabelControl labelCustomerCCCD;

        /// <summary>
        /// Disposes the components container when present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets positions, tab order, lengths and localized string IDs, and
        /// groups them into five group boxes. Five DynamicFieldDisplaysClass entries link the
        /// original invoice number search box to the date, series, key, certified-ID and form
        /// boxes, all of which start read-only. Handlers are wired for YES, NO, the payment method
        /// button, F4 and the list box, and for the file browse button. The final SetChildIndex
        /// calls bring the list box to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormInvoiceECollection));
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass1 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass2 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass3 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass4 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass dynamicFieldDisplaysClass5 = new PublicClass.DynamicFieldDisplaysClass();
            textboxOriginalInvoiceDate = new TextDate();
            textboxOriginalInvoiceSeries = new TextControl();
            textboxOriginalInvoiceKey = new TextControl();
            textboxOriginalCertifiedID = new TextControl();
            textboxOriginalInvoiceForm = new TextControl();
            buttonYES = new BtnControl();
            groupboxCustomer = new GBoxControl();
            textboxCustomerPassport = new TextControl();
            labelCustomerPassport = new LabelControl();
            textboxCustomerEmailAddress = new TextControl();
            labelCustomerEmailAddress = new LabelControl();
            textboxCustomerMaSoNoiSinh = new TextControl();
            labelCustomerMaSoNoiSinh = new LabelControl();
            textboxCustomerFaxNumber = new TextControl();
            labelCustomerFaxNumber = new LabelControl();
            textboxCustomerContactName = new TextControl();
            labelCustomerContactName = new LabelControl();
            textboxCustomerCompanyAddress = new TextControl();
            labelCustomerCompanyAddress = new LabelControl();
            textboxCustomerBankName = new TextControl();
            textboxCustomerPaymentMethod = new TextControl();
            labelCustomerBankName = new LabelControl();
            labelCustomerPaymentMethod = new LabelControl();
            textboxCustomerCompanyName = new TextControl();
            labelCustomerCompanyName = new LabelControl();
            textboxCustomerCCCD = new TextControl();
            textboxCustomerPhoneNumber = new TextControl();
            labelCustomerCCCD = new LabelControl();
            textboxCustomerTaxCode = new TextControl();
            labelCustomerPhoneNumber = new LabelControl();
            labelCustomerTaxCode = new LabelControl();
            textboxCustomerBankAccount = new TextControl();
            labelCustomerBankAccount = new LabelControl();
            buttonNO = new BtnControl();
            groupboxDelivery = new GBoxControl();
            textboxDeliveryContent = new TextControl();
            labelDeliveryContent = new LabelControl();
            textboxDeliveryBy = new TextControl();
            labelDeliveryBy = new LabelControl();
            textboxContractDate = new TextDate();
            textboxTransportCompany = new TextControl();
            labelTransportCompany = new LabelControl();
            labelPortOfLoading = new LabelControl();
            textboxContractNumber = new TextControl();
            labelContractDate = new LabelControl();
            labelContractNumber = new LabelControl();
            textboxBillOfLadingNumber = new TextControl();
            textboxContainerNumber = new TextControl();
            labelBillOfLadingNumber = new LabelControl();
            labelContainerNumber = new LabelControl();
            textboxFinalDestination = new TextControl();
            labelFinalDestination = new LabelControl();
            textboxPortOfLoading = new TextControl();
            groupboxAdditionalReference = new GBoxControl();
            textboxAdditionalReferenceFile = new TextControl();
            textboxAdditionalReferenceDate = new TextDate();
            labelAdditionalReferenceFile = new LabelControl();
            textboxAdditionalReferenceDesc = new TextControl();
            textboxDeliveryNote = new TextControl();
            labelAdditionalReferenceDesc = new LabelControl();
            labelDeliveryNote = new LabelControl();
            labelAdditionalReferenceDate = new LabelControl();
            groupboxOriginalInvoice = new GBoxControl();
            labelOriginalInvoiceSeries = new LabelControl();
            textboxOriginalInvoiceNumber = new TextSearchCustomControl();
            labelOriginalInvoiceNumber = new LabelControl();
            labelOriginalInvoiceDate = new LabelControl();
            groupboxDiscount = new GBoxControl();
            textboxInvoiceNotice = new TextControl();
            labelInvoiceNotice = new LabelControl();
            textboxDiscountContent = new TextControl();
            labelDiscountContent = new LabelControl();
            listboxPaymentMethod = new LBoxControl();
            groupboxCustomer.SuspendLayout();
            groupboxDelivery.SuspendLayout();
            groupboxAdditionalReference.SuspendLayout();
            groupboxOriginalInvoice.SuspendLayout();
            groupboxDiscount.SuspendLayout();
            SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new Font("", 8.25f);
            // 
            // textboxOriginalInvoiceDate
            // 
            textboxOriginalInvoiceDate.Font = new Font("", 8.25f);
            textboxOriginalInvoiceDate.InsertKeyMode = InsertKeyMode.Overwrite;
            textboxOriginalInvoiceDate.Location = new Point(120, 22);
            textboxOriginalInvoiceDate.Mask = "";
            textboxOriginalInvoiceDate.Name = "textboxOriginalInvoiceDate";
            textboxOriginalInvoiceDate.OldValue = null;
            textboxOriginalInvoiceDate.ReadOnly = true;
            textboxOriginalInvoiceDate.Size = new Size(68, 20);
            textboxOriginalInvoiceDate.TabIndex = 1;
            textboxOriginalInvoiceDate.Value = resources.GetObject("textboxOriginalInvoiceDate.Value");
            // 
            // textboxOriginalInvoiceSeries
            // 
            textboxOriginalInvoiceSeries.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textboxOriginalInvoiceSeries.Font = new Font("", 8.25f);
            textboxOriginalInvoiceSeries.Location = new Point(518, 22);
            textboxOriginalInvoiceSeries.MaxLength = 20;
            textboxOriginalInvoiceSeries.Name = "textboxOriginalInvoiceSeries";
            textboxOriginalInvoiceSeries.OldValue = null;
            textboxOriginalInvoiceSeries.ReadOnly = true;
            textboxOriginalInvoiceSeries.Size = new Size(100, 20);
            textboxOriginalInvoiceSeries.TabIndex = 5;
            textboxOriginalInvoiceSeries.TargetTranslatorTextBox = null;
            textboxOriginalInvoiceSeries.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            textboxOriginalInvoiceSeries.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxOriginalInvoiceSeries.Value = resources.GetObject("textboxOriginalInvoiceSeries.Value");
            // 
            // textboxOriginalInvoiceKey
            // 
            textboxOriginalInvoiceKey.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textboxOriginalInvoiceKey.Font = new Font("", 8.25f);
            textboxOriginalInvoiceKey.Location = new Point(518, 22);
            textboxOriginalInvoiceKey.MaxLength = 20;
            textboxOriginalInvoiceKey.Name = "textboxOriginalInvoiceKey";
            textboxOriginalInvoiceKey.OldValue = null;
            textboxOriginalInvoiceKey.ReadOnly = true;
            textboxOriginalInvoiceKey.Size = new Size(100, 20);
            textboxOriginalInvoiceKey.TabIndex = 5;
            textboxOriginalInvoiceKey.TabStop = false;
            textboxOriginalInvoiceKey.TargetTranslatorTextBox = null;
            textboxOriginalInvoiceKey.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            textboxOriginalInvoiceKey.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxOriginalInvoiceKey.Value = resources.GetObject("textboxOriginalInvoiceKey.Value");
            // 
            // textboxOriginalCertifiedID
            // 
            textboxOriginalCertifiedID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textboxOriginalCertifiedID.Font = new Font("", 8.25f);
            textboxOriginalCertifiedID.Location = new Point(518, 22);
            textboxOriginalCertifiedID.MaxLength = 20;
            textboxOriginalCertifiedID.Name = "textboxOriginalCertifiedID";
            textboxOriginalCertifiedID.OldValue = null;
            textboxOriginalCertifiedID.ReadOnly = true;
            textboxOriginalCertifiedID.Size = new Size(100, 20);
            textboxOriginalCertifiedID.TabIndex = 5;
            textboxOriginalCertifiedID.TabStop = false;
            textboxOriginalCertifiedID.TargetTranslatorTextBox = null;
            textboxOriginalCertifiedID.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            textboxOriginalCertifiedID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxOriginalCertifiedID.Value = resources.GetObject("textboxOriginalCertifiedID.Value");
            // 
            // textboxOriginalInvoiceForm
            // 
            textboxOriginalInvoiceForm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxOriginalInvoiceForm.Font = new Font("", 8.25f);
            textboxOriginalInvoiceForm.Location = new Point(518, 22);
            textboxOriginalInvoiceForm.MaxLength = 20;
            textboxOriginalInvoiceForm.Name = "textboxOriginalInvoiceForm";
            textboxOriginalInvoiceForm.OldValue = null;
            textboxOriginalInvoiceForm.ReadOnly = true;
            textboxOriginalInvoiceForm.Size = new Size(100, 20);
            textboxOriginalInvoiceForm.TabIndex = 5;
            textboxOriginalInvoiceForm.TabStop = false;
            textboxOriginalInvoiceForm.TargetTranslatorTextBox = null;
            textboxOriginalInvoiceForm.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            textboxOriginalInvoiceForm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxOriginalInvoiceForm.Value = resources.GetObject("textboxOriginalInvoiceForm.Value");
            // 
            // buttonYES
            // 
            buttonYES.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonYES.Font = new Font("", 8.25f);
            buttonYES.Location = new Point(662, 458);
            buttonYES.Name = "buttonYES";
            buttonYES.Size = new Size(120, 23);
            buttonYES.TabIndex = 5;
            buttonYES.Text = "";
            buttonYES.TextStringID = 275;
            buttonYES.UseVisualStyleBackColor = true;
            buttonYES.Click += new EventHandler(ButtonYESClicked);
            // 
            // groupboxCustomer
            // 
            groupboxCustomer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupboxCustomer.Controls.Add(textboxCustomerPassport);
            groupboxCustomer.Controls.Add(labelCustomerPassport);
            groupboxCustomer.Controls.Add(textboxCustomerEmailAddress);
            groupboxCustomer.Controls.Add(labelCustomerEmailAddress);
            groupboxCustomer.Controls.Add(textboxCustomerMaSoNoiSinh);
            groupboxCustomer.Controls.Add(labelCustomerMaSoNoiSinh);
            groupboxCustomer.Controls.Add(textboxCustomerFaxNumber);
            groupboxCustomer.Controls.Add(labelCustomerFaxNumber);
            groupboxCustomer.Controls.Add(textboxCustomerContactName);
            groupboxCustomer.Controls.Add(labelCustomerContactName);
            groupboxCustomer.Controls.Add(textboxCustomerCompanyAddress);
            groupboxCustomer.Controls.Add(labelCustomerCompanyAddress);
            groupboxCustomer.Controls.Add(textboxCustomerBankName);
            groupboxCustomer.Controls.Add(textboxCustomerPaymentMethod);
            groupboxCustomer.Controls.Add(labelCustomerBankName);
            groupboxCustomer.Controls.Add(labelCustomerPaymentMethod);
            groupboxCustomer.Controls.Add(textboxCustomerCompanyName);
            groupboxCustomer.Controls.Add(labelCustomerCompanyName);
            groupboxCustomer.Controls.Add(textboxCustomerCCCD);
            groupboxCustomer.Controls.Add(textboxCustomerPhoneNumber);
            groupboxCustomer.Controls.Add(labelCustomerCCCD);
            groupboxCustomer.Controls.Add(textboxCustomerTaxCode);
            groupboxCustomer.Controls.Add(labelCustomerPhoneNumber);
            groupboxCustomer.Controls.Add(labelCustomerTaxCode);
            groupboxCustomer.Controls.Add(textboxCustomerBankAccount);
            groupboxCustomer.Controls.Add(labelCustomerBankAccount);
            groupboxCustomer.Font = new Font("", 8.25f);
            groupboxCustomer.Location = new Point(12, 12);
            groupboxCustomer.Name = "groupboxCustomer";
            groupboxCustomer.Size = new Size(770, 216);
            groupboxCustomer.TabIndex = 0;
            groupboxCustomer.TabStop = false;
            groupboxCustomer.Text = "";
            groupboxCustomer.TextStringID = 1523;
            // 
            // textboxCustomerPassport
            // 
            textboxCustomerPassport.Font = new Font("", 8.25f);
            textboxCustomerPassport.Location = new Point(643, 118);
            textboxCustomerPassport.MaxLength = 128;
            textboxCustomerPassport.Name = "textboxCustomerPassport";
            textboxCustomerPassport.OldValue = null;
            textboxCustomerPassport.Size = new Size(120, 20);
            textboxCustomerPassport.TabIndex = 14;
            textboxCustomerPassport.TargetTranslatorTextBox = null;
            textboxCustomerPassport.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerPassport.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerPassport.Value = resources.GetObject("textboxCustomerPassport.Value");
            // 
            // labelCustomerPassport
            // 
            labelCustomerPassport.Font = new Font("", 8.25f);
            labelCustomerPassport.Location = new Point(529, 114);
            labelCustomerPassport.Name = "labelCustomerPassport";
            labelCustomerPassport.Size = new Size(108, 28);
            labelCustomerPassport.TabIndex = 13;
            labelCustomerPassport.Text = "";
            labelCustomerPassport.TextAlign = ContentAlignment.MiddleRight;
            labelCustomerPassport.TextStringID = 2353;
            // 
            // textboxCustomerEmailAddress
            // 
            textboxCustomerEmailAddress.Font = new Font("", 8.25f);
            textboxCustomerEmailAddress.Location = new Point(643, 150);
            textboxCustomerEmailAddress.MaxLength = 128;
            textboxCustomerEmailAddress.Name = "textboxCustomerEmailAddress";
            textboxCustomerEmailAddress.OldValue = null;
            textboxCustomerEmailAddress.Size = new Size(120, 20);
            textboxCustomerEmailAddress.TabIndex = 20;
            textboxCustomerEmailAddress.TargetTranslatorTextBox = null;
            textboxCustomerEmailAddress.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerEmailAddress.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerEmailAddress.Value = resources.GetObject("textboxCustomerEmailAddress.Value");
            // 
            // labelCustomerEmailAddress
            // 
            labelCustomerEmailAddress.Font = new Font("", 8.25f);
            labelCustomerEmailAddress.Location = new Point(529, 146);
            labelCustomerEmailAddress.Name = "labelCustomerEmailAddress";
            labelCustomerEmailAddress.Size = new Size(108, 28);
            labelCustomerEmailAddress.TabIndex = 19;
            labelCustomerEmailAddress.Text = "";
            labelCustomerEmailAddress.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textboxCustomerMaSoNoiSinh
            // 
            textboxCustomerMaSoNoiSinh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textboxCustomerMaSoNoiSinh.Font = new Font("", 8.25f);
            textboxCustomerMaSoNoiSinh.Location = new Point(382, 118);
            textboxCustomerMaSoNoiSinh.MaxLength = 128;
            textboxCustomerMaSoNoiSinh.Name = "textboxCustomerMaSoNoiSinh";
            textboxCustomerMaSoNoiSinh.OldValue = null;
            textboxCustomerMaSoNoiSinh.Size = new Size(120, 20);
            textboxCustomerMaSoNoiSinh.TabIndex = 12;
            textboxCustomerMaSoNoiSinh.TargetTranslatorTextBox = null;
            textboxCustomerMaSoNoiSinh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerMaSoNoiSinh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerMaSoNoiSinh.Value = resources.GetObject("textboxCustomerMaSoNoiSinh.Value");
            // 
            // labelCustomerMaSoNoiSinh
            // 
            labelCustomerMaSoNoiSinh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelCustomerMaSoNoiSinh.Font = new Font("", 8.25f);
            labelCustomerMaSoNoiSinh.Location = new Point(268, 114);
            labelCustomerMaSoNoiSinh.Name = "labelCustomerMaSoNoiSinh";
            labelCustomerMaSoNoiSinh.Size = new Size(108, 28);
            labelCustomerMaSoNoiSinh.TabIndex = 11;
            labelCustomerMaSoNoiSinh.Text = "";
            labelCustomerMaSoNoiSinh.TextAlign = ContentAlignment.MiddleRight;
            labelCustomerMaSoNoiSinh.TextStringID = 2352;
            // 
            // textboxCustomerFaxNumber
            // 
            textboxCustomerFaxNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textboxCustomerFaxNumber.Font = new Font("", 8.25f);
            textboxCustomerFaxNumber.Location = new Point(382, 150);
            textboxCustomerFaxNumber.MaxLength = 128;
            textboxCustomerFaxNumber.Name = "textboxCustomerFaxNumber";
            textboxCustomerFaxNumber.OldValue = null;
            textboxCustomerFaxNumber.Size = new Size(120, 20);
            textboxCustomerFaxNumber.TabIndex = 18;
            textboxCustomerFaxNumber.TargetTranslatorTextBox = null;
            textboxCustomerFaxNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerFaxNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerFaxNumber.Value = resources.GetObject("textboxCustomerFaxNumber.Value");
            // 
            // labelCustomerFaxNumber
            // 
            labelCustomerFaxNumber.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            labelCustomerFaxNumber.Font = new Font("", 8.25f);
            labelCustomerFaxNumber.Location = new Point(268, 146);
            labelCustomerFaxNumber.Name = "labelCustomerFaxNumber";
            labelCustomerFaxNumber.Size = new Size(108, 28);
            labelCustomerFaxNumber.TabIndex = 17;
            labelCustomerFaxNumber.Text = "";
            labelCustomerFaxNumber.TextAlign = ContentAlignment.MiddleRight;
            labelCustomerFaxNumber.TextStringID = 1032;
            // 
            // textboxCustomerContactName
            // 
            textboxCustomerContactName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerContactName.Font = new Font("", 8.25f);
            textboxCustomerContactName.Location = new Point(121, 22);
            textboxCustomerContactName.MaxLength = 254;
            textboxCustomerContactName.Name = "textboxCustomerContactName";
            textboxCustomerContactName.OldValue = null;
            textboxCustomerContactName.Size = new Size(643, 20);
            textboxCustomerContactName.TabIndex = 2;
            textboxCustomerContactName.TargetTranslatorTextBox = null;
            textboxCustomerContactName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            textboxCustomerContactName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerContactName.Value = resources.GetObject("textboxCustomerContactName.Value");
            // 
            // labelCustomerContactName
            // 
            labelCustomerContactName.Font = new Font("", 8.25f);
            labelCustomerContactName.Location = new Point(6, 18);
            labelCustomerContactName.Name = "labelCustomerContactName";
            labelCustomerContactName.Size = new Size(108, 28);
            labelCustomerContactName.TabIndex = 1;
            labelCustomerContactName.Text = "";
            labelCustomerContactName.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerContactName.TextStringID = 1619;
            // 
            // textboxCustomerCompanyAddress
            // 
            textboxCustomerCompanyAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerCompanyAddress.Font = new Font("", 8.25f);
            textboxCustomerCompanyAddress.Location = new Point(120, 86);
            textboxCustomerCompanyAddress.MaxLength = 254;
            textboxCustomerCompanyAddress.Name = "textboxCustomerCompanyAddress";
            textboxCustomerCompanyAddress.OldValue = null;
            textboxCustomerCompanyAddress.Size = new Size(383, 20);
            textboxCustomerCompanyAddress.TabIndex = 6;
            textboxCustomerCompanyAddress.TargetTranslatorTextBox = null;
            textboxCustomerCompanyAddress.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            textboxCustomerCompanyAddress.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerCompanyAddress.Value = resources.GetObject("textboxCustomerCompanyAddress.Value");
            // 
            // labelCustomerCompanyAddress
            // 
            labelCustomerCompanyAddress.Font = new Font("", 8.25f);
            labelCustomerCompanyAddress.Location = new Point(6, 82);
            labelCustomerCompanyAddress.Name = "labelCustomerCompanyAddress";
            labelCustomerCompanyAddress.Size = new Size(108, 28);
            labelCustomerCompanyAddress.TabIndex = 5;
            labelCustomerCompanyAddress.Text = "";
            labelCustomerCompanyAddress.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerCompanyAddress.TextStringID = 327;
            // 
            // textboxCustomerBankName
            // 
            textboxCustomerBankName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerBankName.Font = new Font("", 8.25f);
            textboxCustomerBankName.Location = new Point(644, 182);
            textboxCustomerBankName.MaxLength = 128;
            textboxCustomerBankName.Name = "textboxCustomerBankName";
            textboxCustomerBankName.OldValue = null;
            textboxCustomerBankName.Size = new Size(120, 20);
            textboxCustomerBankName.TabIndex = 26;
            textboxCustomerBankName.TargetTranslatorTextBox = null;
            textboxCustomerBankName.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerBankName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerBankName.Value = resources.GetObject("textboxCustomerBankName.Value");
            // 
            // textboxCustomerPaymentMethod
            // 
            textboxCustomerPaymentMethod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerPaymentMethod.ButtonIsShowed = true;
            textboxCustomerPaymentMethod.Font = new Font("", 8.25f);
            textboxCustomerPaymentMethod.Location = new Point(121, 182);
            textboxCustomerPaymentMethod.MaxLength = 128;
            textboxCustomerPaymentMethod.Name = "textboxCustomerPaymentMethod";
            textboxCustomerPaymentMethod.OldValue = null;
            textboxCustomerPaymentMethod.Size = new Size(142, 20);
            textboxCustomerPaymentMethod.TabIndex = 22;
            textboxCustomerPaymentMethod.TargetTranslatorTextBox = null;
            textboxCustomerPaymentMethod.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerPaymentMethod.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerPaymentMethod.Value = resources.GetObject("textboxCustomerPaymentMethod.Value");
            textboxCustomerPaymentMethod.KeyDown += new KeyEventHandler(TextBoxPaymentmethodKeyDown);
            textboxCustomerPaymentMethod.ButtonInTextboxClicked += new EventHandler(ButtonPaymentMethodClicked);
            // 
            // labelCustomerBankName
            // 
            labelCustomerBankName.Font = new Font("", 8.25f);
            labelCustomerBankName.Location = new Point(530, 178);
            labelCustomerBankName.Name = "labelCustomerBankName";
            labelCustomerBankName.Size = new Size(108, 28);
            labelCustomerBankName.TabIndex = 25;
            labelCustomerBankName.Text = "";
            labelCustomerBankName.TextAlign = ContentAlignment.MiddleRight;
            labelCustomerBankName.TextStringID = 472;
            // 
            // labelCustomerPaymentMethod
            // 
            labelCustomerPaymentMethod.Font = new Font("", 8.25f);
            labelCustomerPaymentMethod.Location = new Point(7, 178);
            labelCustomerPaymentMethod.Name = "labelCustomerPaymentMethod";
            labelCustomerPaymentMethod.Size = new Size(108, 28);
            labelCustomerPaymentMethod.TabIndex = 21;
            labelCustomerPaymentMethod.Text = "";
            labelCustomerPaymentMethod.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerPaymentMethod.TextStringID = 1524;
            // 
            // textboxCustomerCompanyName
            // 
            textboxCustomerCompanyName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerCompanyName.Font = new Font("", 8.25f);
            textboxCustomerCompanyName.Location = new Point(120, 54);
            textboxCustomerCompanyName.MaxLength = 254;
            textboxCustomerCompanyName.Name = "textboxCustomerCompanyName";
            textboxCustomerCompanyName.OldValue = null;
            textboxCustomerCompanyName.Size = new Size(643, 20);
            textboxCustomerCompanyName.TabIndex = 4;
            textboxCustomerCompanyName.TargetTranslatorTextBox = null;
            textboxCustomerCompanyName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            textboxCustomerCompanyName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerCompanyName.Value = resources.GetObject("textboxCustomerCompanyName.Value");
            // 
            // labelCustomerCompanyName
            // 
            labelCustomerCompanyName.Font = new Font("", 8.25f);
            labelCustomerCompanyName.Location = new Point(6, 50);
            labelCustomerCompanyName.Name = "labelCustomerCompanyName";
            labelCustomerCompanyName.Size = new Size(108, 28);
            labelCustomerCompanyName.TabIndex = 3;
            labelCustomerCompanyName.Text = "";
            labelCustomerCompanyName.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerCompanyName.TextStringID = 470;
            // 
            // textboxCustomerCCCD
            // 
            textboxCustomerCCCD.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerCCCD.Font = new Font("", 8.25f);
            textboxCustomerCCCD.Location = new Point(121, 118);
            textboxCustomerCCCD.MaxLength = 128;
            textboxCustomerCCCD.Name = "textboxCustomerCCCD";
            textboxCustomerCCCD.OldValue = null;
            textboxCustomerCCCD.Size = new Size(142, 20);
            textboxCustomerCCCD.TabIndex = 10;
            textboxCustomerCCCD.TargetTranslatorTextBox = null;
            textboxCustomerCCCD.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerCCCD.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerCCCD.Value = resources.GetObject("textboxCustomerCCCD.Value");
            // 
            // textboxCustomerPhoneNumber
            // 
            textboxCustomerPhoneNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerPhoneNumber.Font = new Font("", 8.25f);
            textboxCustomerPhoneNumber.Location = new Point(120, 150);
            textboxCustomerPhoneNumber.MaxLength = 128;
            textboxCustomerPhoneNumber.Name = "textboxCustomerPhoneNumber";
            textboxCustomerPhoneNumber.OldValue = null;
            textboxCustomerPhoneNumber.Size = new Size(142, 20);
            textboxCustomerPhoneNumber.TabIndex = 16;
            textboxCustomerPhoneNumber.TargetTranslatorTextBox = null;
            textboxCustomerPhoneNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxCustomerPhoneNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerPhoneNumber.Value = resources.GetObject("textboxCustomerPhoneNumber.Value");
            // 
            // labelCustomerCCCD
            // 
            labelCustomerCCCD.Font = new Font("", 8.25f);
            labelCustomerCCCD.Location = new Point(7, 114);
            labelCustomerCCCD.Name = "labelCustomerCCCD";
            labelCustomerCCCD.Size = new Size(108, 28);
            labelCustomerCCCD.TabIndex = 9;
            labelCustomerCCCD.Text = "";
            labelCustomerCCCD.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerCCCD.TextStringID = 2351;
            // 
            // textboxCustomerTaxCode
            // 
            textboxCustomerTaxCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerTaxCode.Font = new Font("", 8.25f);
            textboxCustomerTaxCode.Location = new Point(643, 86);
            textboxCustomerTaxCode.MaxLength = 20;
            textboxCustomerTaxCode.Name = "textboxCustomerTaxCode";
            textboxCustomerTaxCode.OldValue = null;
            textboxCustomerTaxCode.Size = new Size(120, 20);
            textboxCustomerTaxCode.TabIndex = 8;
            textboxCustomerTaxCode.TargetTranslatorTextBox = null;
            textboxCustomerTaxCode.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            textboxCustomerTaxCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerTaxCode.Value = resources.GetObject("textboxCustomerTaxCode.Value");
            // 
            // labelCustomerPhoneNumber
            // 
            labelCustomerPhoneNumber.Font = new Font("", 8.25f);
            labelCustomerPhoneNumber.Location = new Point(6, 146);
            labelCustomerPhoneNumber.Name = "labelCustomerPhoneNumber";
            labelCustomerPhoneNumber.Size = new Size(108, 28);
            labelCustomerPhoneNumber.TabIndex = 15;
            labelCustomerPhoneNumber.Text = "";
            labelCustomerPhoneNumber.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerPhoneNumber.TextStringID = 1031;
            // 
            // labelCustomerTaxCode
            // 
            labelCustomerTaxCode.Font = new Font("", 8.25f);
            labelCustomerTaxCode.Location = new Point(529, 82);
            labelCustomerTaxCode.Name = "labelCustomerTaxCode";
            labelCustomerTaxCode.Size = new Size(108, 28);
            labelCustomerTaxCode.TabIndex = 7;
            labelCustomerTaxCode.Text = "";
            labelCustomerTaxCode.TextAlign = ContentAlignment.MiddleRight;
            labelCustomerTaxCode.TextStringID = 567;
            // 
            // textboxCustomerBankAccount
            // 
            textboxCustomerBankAccount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxCustomerBankAccount.Font = new Font("", 8.25f);
            textboxCustomerBankAccount.Location = new Point(382, 182);
            textboxCustomerBankAccount.MaxLength = 32;
            textboxCustomerBankAccount.Name = "textboxCustomerBankAccount";
            textboxCustomerBankAccount.OldValue = null;
            textboxCustomerBankAccount.Size = new Size(120, 20);
            textboxCustomerBankAccount.TabIndex = 24;
            textboxCustomerBankAccount.TargetTranslatorTextBox = null;
            textboxCustomerBankAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
            textboxCustomerBankAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxCustomerBankAccount.Value = resources.GetObject("textboxCustomerBankAccount.Value");
            // 
            // labelCustomerBankAccount
            // 
            labelCustomerBankAccount.Font = new Font("", 8.25f);
            labelCustomerBankAccount.Location = new Point(268, 178);
            labelCustomerBankAccount.Name = "labelCustomerBankAccount";
            labelCustomerBankAccount.Size = new Size(108, 28);
            labelCustomerBankAccount.TabIndex = 23;
            labelCustomerBankAccount.Text = "";
            labelCustomerBankAccount.TextAlign = ContentAlignment.MiddleLeft;
            labelCustomerBankAccount.TextStringID = 1525;
            // 
            // buttonNO
            // 
            buttonNO.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonNO.DialogResult = DialogResult.Cancel;
            buttonNO.Font = new Font("", 8.25f);
            buttonNO.Location = new Point(662, 486);
            buttonNO.Name = "buttonNO";
            buttonNO.Size = new Size(120, 23);
            buttonNO.TabIndex = 6;
            buttonNO.Text = "";
            buttonNO.TextStringID = 274;
            buttonNO.UseVisualStyleBackColor = true;
            buttonNO.Click += new EventHandler(ButtonNOClicked);
            // 
            // groupboxDelivery
            // 
            groupboxDelivery.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupboxDelivery.Controls.Add(textboxDeliveryContent);
            groupboxDelivery.Controls.Add(labelDeliveryContent);
            groupboxDelivery.Controls.Add(textboxDeliveryBy);
            groupboxDelivery.Controls.Add(labelDeliveryBy);
            groupboxDelivery.Controls.Add(textboxContractDate);
            groupboxDelivery.Controls.Add(textboxTransportCompany);
            groupboxDelivery.Controls.Add(labelTransportCompany);
            groupboxDelivery.Controls.Add(labelPortOfLoading);
            groupboxDelivery.Controls.Add(textboxContractNumber);
            groupboxDelivery.Controls.Add(labelContractDate);
            groupboxDelivery.Controls.Add(labelContractNumber);
            groupboxDelivery.Controls.Add(textboxBillOfLadingNumber);
            groupboxDelivery.Controls.Add(textboxContainerNumber);
            groupboxDelivery.Controls.Add(labelBillOfLadingNumber);
            groupboxDelivery.Controls.Add(labelContainerNumber);
            groupboxDelivery.Controls.Add(textboxFinalDestination);
            groupboxDelivery.Controls.Add(labelFinalDestination);
            groupboxDelivery.Controls.Add(textboxPortOfLoading);
            groupboxDelivery.Font = new Font("", 8.25f);
            groupboxDelivery.Location = new Point(12, 234);
            groupboxDelivery.Name = "groupboxDelivery";
            groupboxDelivery.Size = new Size(770, 151);
            groupboxDelivery.TabIndex = 1;
            groupboxDelivery.TabStop = false;
            groupboxDelivery.Text = "";
            groupboxDelivery.TextStringID = 2018;
            // 
            // textboxDeliveryContent
            // 
            textboxDeliveryContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxDeliveryContent.Font = new Font("", 8.25f);
            textboxDeliveryContent.Location = new Point(120, 118);
            textboxDeliveryContent.MaxLength = 128;
            textboxDeliveryContent.Name = "textboxDeliveryContent";
            textboxDeliveryContent.OldValue = null;
            textboxDeliveryContent.Size = new Size(643, 20);
            textboxDeliveryContent.TabIndex = 17;
            textboxDeliveryContent.TargetTranslatorTextBox = null;
            textboxDeliveryContent.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxDeliveryContent.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxDeliveryContent.Value = resources.GetObject("textboxDeliveryContent.Value");
            // 
            // labelDeliveryContent
            // 
            labelDeliveryContent.Font = new Font("", 8.25f);
            labelDeliveryContent.Location = new Point(6, 112);
            labelDeliveryContent.Name = "labelDeliveryContent";
            labelDeliveryContent.Size = new Size(108, 28);
            labelDeliveryContent.TabIndex = 16;
            labelDeliveryContent.Text = "";
            labelDeliveryContent.TextAlign = ContentAlignment.MiddleLeft;
            labelDeliveryContent.TextStringID = 2020;
            // 
            // textboxDeliveryBy
            // 
            textboxDeliveryBy.Font = new Font("", 8.25f);
            textboxDeliveryBy.Location = new Point(644, 22);
            textboxDeliveryBy.MaxLength = 128;
            textboxDeliveryBy.Name = "textboxDeliveryBy";
            textboxDeliveryBy.OldValue = null;
            textboxDeliveryBy.Size = new Size(120, 20);
            textboxDeliveryBy.TabIndex = 5;
            textboxDeliveryBy.TargetTranslatorTextBox = null;
            textboxDeliveryBy.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxDeliveryBy.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxDeliveryBy.Value = resources.GetObject("textboxDeliveryBy.Value");
            // 
            // labelDeliveryBy
            // 
            labelDeliveryBy.Font = new Font("", 8.25f);
            labelDeliveryBy.Location = new Point(530, 18);
            labelDeliveryBy.Name = "labelDeliveryBy";
            labelDeliveryBy.Size = new Size(108, 28);
            labelDeliveryBy.TabIndex = 4;
            labelDeliveryBy.Text = "";
            labelDeliveryBy.TextAlign = ContentAlignment.MiddleRight;
            labelDeliveryBy.TextStringID = 2019;
            // 
            // textboxContractDate
            // 
            textboxContractDate.Font = new Font("", 8.25f);
            textboxContractDate.InsertKeyMode = InsertKeyMode.Overwrite;
            textboxContractDate.Location = new Point(382, 22);
            textboxContractDate.Mask = "";
            textboxContractDate.Name = "textboxContractDate";
            textboxContractDate.OldValue = null;
            textboxContractDate.Size = new Size(120, 20);
            textboxContractDate.TabIndex = 3;
            textboxContractDate.Value = resources.GetObject("textboxContractDate.Value");
            // 
            // textboxTransportCompany
            // 
            textboxTransportCompany.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxTransportCompany.Font = new Font("", 8.25f);
            textboxTransportCompany.Location = new Point(644, 54);
            textboxTransportCompany.MaxLength = 128;
            textboxTransportCompany.Name = "textboxTransportCompany";
            textboxTransportCompany.OldValue = null;
            textboxTransportCompany.Size = new Size(120, 20);
            textboxTransportCompany.TabIndex = 11;
            textboxTransportCompany.TargetTranslatorTextBox = null;
            textboxTransportCompany.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxTransportCompany.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxTransportCompany.Value = resources.GetObject("textboxTransportCompany.Value");
            // 
            // labelTransportCompany
            // 
            labelTransportCompany.Font = new Font("", 8.25f);
            labelTransportCompany.Location = new Point(530, 50);
            labelTransportCompany.Name = "labelTransportCompany";
            labelTransportCompany.Size = new Size(108, 28);
            labelTransportCompany.TabIndex = 10;
            labelTransportCompany.Text = "";
            labelTransportCompany.TextAlign = ContentAlignment.MiddleRight;
            labelTransportCompany.TextStringID = 1551;
            // 
            // labelPortOfLoading
            // 
            labelPortOfLoading.Font = new Font("", 8.25f);
            labelPortOfLoading.Location = new Point(387, 82);
            labelPortOfLoading.Name = "labelPortOfLoading";
            labelPortOfLoading.Size = new Size(108, 28);
            labelPortOfLoading.TabIndex = 14;
            labelPortOfLoading.Text = "";
            labelPortOfLoading.TextAlign = ContentAlignment.MiddleRight;
            labelPortOfLoading.TextStringID = 433;
            // 
            // textboxContractNumber
            // 
            textboxContractNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxContractNumber.CharacterCasing = CharacterCasing.Upper;
            textboxContractNumber.Font = new Font("", 8.25f);
            textboxContractNumber.Location = new Point(120, 22);
            textboxContractNumber.MaxLength = 128;
            textboxContractNumber.Name = "textboxContractNumber";
            textboxContractNumber.OldValue = null;
            textboxContractNumber.Size = new Size(142, 20);
            textboxContractNumber.TabIndex = 1;
            textboxContractNumber.TargetTranslatorTextBox = null;
            textboxContractNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxContractNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxContractNumber.Value = resources.GetObject("textboxContractNumber.Value");
            // 
            // labelContractDate
            // 
            labelContractDate.Font = new Font("", 8.25f);
            labelContractDate.Location = new Point(268, 18);
            labelContractDate.Name = "labelContractDate";
            labelContractDate.Size = new Size(108, 28);
            labelContractDate.TabIndex = 2;
            labelContractDate.Text = "";
            labelContractDate.TextAlign = ContentAlignment.MiddleRight;
            labelContractDate.TextStringID = 1547;
            // 
            // labelContractNumber
            // 
            labelContractNumber.Font = new Font("", 8.25f);
            labelContractNumber.Location = new Point(6, 18);
            labelContractNumber.Name = "labelContractNumber";
            labelContractNumber.Size = new Size(108, 28);
            labelContractNumber.TabIndex = 0;
            labelContractNumber.Text = "";
            labelContractNumber.TextAlign = ContentAlignment.MiddleLeft;
            labelContractNumber.TextStringID = 1546;
            // 
            // textboxBillOfLadingNumber
            // 
            textboxBillOfLadingNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxBillOfLadingNumber.CharacterCasing = CharacterCasing.Upper;
            textboxBillOfLadingNumber.Font = new Font("", 8.25f);
            textboxBillOfLadingNumber.Location = new Point(120, 54);
            textboxBillOfLadingNumber.MaxLength = 128;
            textboxBillOfLadingNumber.Name = "textboxBillOfLadingNumber";
            textboxBillOfLadingNumber.OldValue = null;
            textboxBillOfLadingNumber.Size = new Size(142, 20);
            textboxBillOfLadingNumber.TabIndex = 7;
            textboxBillOfLadingNumber.TargetTranslatorTextBox = null;
            textboxBillOfLadingNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxBillOfLadingNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxBillOfLadingNumber.Value = resources.GetObject("textboxBillOfLadingNumber.Value");
            // 
            // textboxContainerNumber
            // 
            textboxContainerNumber.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxContainerNumber.CharacterCasing = CharacterCasing.Upper;
            textboxContainerNumber.Font = new Font("", 8.25f);
            textboxContainerNumber.Location = new Point(382, 54);
            textboxContainerNumber.MaxLength = 128;
            textboxContainerNumber.Name = "textboxContainerNumber";
            textboxContainerNumber.OldValue = null;
            textboxContainerNumber.Size = new Size(120, 20);
            textboxContainerNumber.TabIndex = 9;
            textboxContainerNumber.TargetTranslatorTextBox = null;
            textboxContainerNumber.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxContainerNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxContainerNumber.Value = resources.GetObject("textboxContainerNumber.Value");
            // 
            // labelBillOfLadingNumber
            // 
            labelBillOfLadingNumber.Font = new Font("", 8.25f);
            labelBillOfLadingNumber.Location = new Point(6, 50);
            labelBillOfLadingNumber.Name = "labelBillOfLadingNumber";
            labelBillOfLadingNumber.Size = new Size(108, 28);
            labelBillOfLadingNumber.TabIndex = 6;
            labelBillOfLadingNumber.Text = "";
            labelBillOfLadingNumber.TextAlign = ContentAlignment.MiddleLeft;
            labelBillOfLadingNumber.TextStringID = 1549;
            // 
            // labelContainerNumber
            // 
            labelContainerNumber.Font = new Font("", 8.25f);
            labelContainerNumber.Location = new Point(268, 50);
            labelContainerNumber.Name = "labelContainerNumber";
            labelContainerNumber.Size = new Size(108, 28);
            labelContainerNumber.TabIndex = 8;
            labelContainerNumber.Text = "";
            labelContainerNumber.TextAlign = ContentAlignment.MiddleRight;
            labelContainerNumber.TextStringID = 1550;
            // 
            // textboxFinalDestination
            // 
            textboxFinalDestination.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxFinalDestination.Font = new Font("", 8.25f);
            textboxFinalDestination.Location = new Point(120, 86);
            textboxFinalDestination.MaxLength = 128;
            textboxFinalDestination.Name = "textboxFinalDestination";
            textboxFinalDestination.OldValue = null;
            textboxFinalDestination.Size = new Size(263, 20);
            textboxFinalDestination.TabIndex = 13;
            textboxFinalDestination.TargetTranslatorTextBox = null;
            textboxFinalDestination.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxFinalDestination.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxFinalDestination.Value = resources.GetObject("textboxFinalDestination.Value");
            // 
            // labelFinalDestination
            // 
            labelFinalDestination.Font = new Font("", 8.25f);
            labelFinalDestination.Location = new Point(6, 82);
            labelFinalDestination.Name = "labelFinalDestination";
            labelFinalDestination.Size = new Size(108, 28);
            labelFinalDestination.TabIndex = 12;
            labelFinalDestination.Text = "";
            labelFinalDestination.TextAlign = ContentAlignment.MiddleLeft;
            labelFinalDestination.TextStringID = 1548;
            // 
            // textboxPortOfLoading
            // 
            textboxPortOfLoading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxPortOfLoading.Font = new Font("", 8.25f);
            textboxPortOfLoading.Location = new Point(501, 86);
            textboxPortOfLoading.MaxLength = 128;
            textboxPortOfLoading.Name = "textboxPortOfLoading";
            textboxPortOfLoading.OldValue = null;
            textboxPortOfLoading.Size = new Size(263, 20);
            textboxPortOfLoading.TabIndex = 15;
            textboxPortOfLoading.TargetTranslatorTextBox = null;
            textboxPortOfLoading.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxPortOfLoading.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxPortOfLoading.Value = resources.GetObject("textboxPortOfLoading.Value");
            // 
            // groupboxAdditionalReference
            // 
            groupboxAdditionalReference.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupboxAdditionalReference.Controls.Add(textboxAdditionalReferenceFile);
            groupboxAdditionalReference.Controls.Add(textboxAdditionalReferenceDate);
            groupboxAdditionalReference.Controls.Add(labelAdditionalReferenceFile);
            groupboxAdditionalReference.Controls.Add(textboxAdditionalReferenceDesc);
            groupboxAdditionalReference.Controls.Add(textboxDeliveryNote);
            groupboxAdditionalReference.Controls.Add(labelAdditionalReferenceDesc);
            groupboxAdditionalReference.Controls.Add(labelDeliveryNote);
            groupboxAdditionalReference.Controls.Add(labelAdditionalReferenceDate);
            groupboxAdditionalReference.Font = new Font("", 8.25f);
            groupboxAdditionalReference.Location = new Point(12, 513);
            groupboxAdditionalReference.Name = "groupboxAdditionalReference";
            groupboxAdditionalReference.Size = new Size(770, 87);
            groupboxAdditionalReference.TabIndex = 4;
            groupboxAdditionalReference.TabStop = false;
            groupboxAdditionalReference.Text = "";
            // 
            // textboxAdditionalReferenceFile
            // 
            textboxAdditionalReferenceFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxAdditionalReferenceFile.ButtonIsShowed = true;
            textboxAdditionalReferenceFile.Font = new Font("", 8.25f);
            textboxAdditionalReferenceFile.Location = new Point(501, 54);
            textboxAdditionalReferenceFile.MaxLength = 254;
            textboxAdditionalReferenceFile.Name = "textboxAdditionalReferenceFile";
            textboxAdditionalReferenceFile.OldValue = null;
            textboxAdditionalReferenceFile.Size = new Size(262, 20);
            textboxAdditionalReferenceFile.TabIndex = 7;
            textboxAdditionalReferenceFile.TargetTranslatorTextBox = null;
            textboxAdditionalReferenceFile.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            textboxAdditionalReferenceFile.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxAdditionalReferenceFile.Value = resources.GetObject("textboxAdditionalReferenceFile.Value");
            textboxAdditionalReferenceFile.ButtonInTextboxClicked += new EventHandler(FileBrowse);
            // 
            // textboxAdditionalReferenceDate
            // 
            textboxAdditionalReferenceDate.Font = new Font("", 8.25f);
            textboxAdditionalReferenceDate.InsertKeyMode = InsertKeyMode.Overwrite;
            textboxAdditionalReferenceDate.Location = new Point(120, 22);
            textboxAdditionalReferenceDate.Mask = "";
            textboxAdditionalReferenceDate.Name = "textboxAdditionalReferenceDate";
            textboxAdditionalReferenceDate.OldValue = null;
            textboxAdditionalReferenceDate.Size = new Size(68, 20);
            textboxAdditionalReferenceDate.TabIndex = 1;
            textboxAdditionalReferenceDate.Value = resources.GetObject("textboxAdditionalReferenceDate.Value");
            // 
            // labelAdditionalReferenceFile
            // 
            labelAdditionalReferenceFile.Font = new Font("", 8.25f);
            labelAdditionalReferenceFile.Location = new Point(387, 50);
            labelAdditionalReferenceFile.Name = "labelAdditionalReferenceFile";
            labelAdditionalReferenceFile.Size = new Size(108, 28);
            labelAdditionalReferenceFile.TabIndex = 6;
            labelAdditionalReferenceFile.Text = "";
            labelAdditionalReferenceFile.TextAlign = ContentAlignment.MiddleRight;
            labelAdditionalReferenceFile.TextStringID = 0;
            // 
            // textboxAdditionalReferenceDesc
            // 
            textboxAdditionalReferenceDesc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxAdditionalReferenceDesc.CharacterCasing = CharacterCasing.Upper;
            textboxAdditionalReferenceDesc.Font = new Font("", 8.25f);
            textboxAdditionalReferenceDesc.Location = new Point(283, 22);
            textboxAdditionalReferenceDesc.MaxLength = 128;
            textboxAdditionalReferenceDesc.Name = "textboxAdditionalReferenceDesc";
            textboxAdditionalReferenceDesc.OldValue = null;
            textboxAdditionalReferenceDesc.Size = new Size(480, 20);
            textboxAdditionalReferenceDesc.TabIndex = 3;
            textboxAdditionalReferenceDesc.TargetTranslatorTextBox = null;
            textboxAdditionalReferenceDesc.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxAdditionalReferenceDesc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxAdditionalReferenceDesc.Value = resources.GetObject("textboxAdditionalReferenceDesc.Value");
            // 
            // textboxDeliveryNote
            // 
            textboxDeliveryNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxDeliveryNote.Font = new Font("", 8.25f);
            textboxDeliveryNote.Location = new Point(120, 54);
            textboxDeliveryNote.MaxLength = 128;
            textboxDeliveryNote.Name = "textboxDeliveryNote";
            textboxDeliveryNote.OldValue = null;
            textboxDeliveryNote.Size = new Size(263, 20);
            textboxDeliveryNote.TabIndex = 5;
            textboxDeliveryNote.TargetTranslatorTextBox = null;
            textboxDeliveryNote.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxDeliveryNote.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxDeliveryNote.Value = resources.GetObject("textboxDeliveryNote.Value");
            // 
            // labelAdditionalReferenceDesc
            // 
            labelAdditionalReferenceDesc.Font = new Font("", 8.25f);
            labelAdditionalReferenceDesc.Location = new Point(227, 18);
            labelAdditionalReferenceDesc.Name = "labelAdditionalReferenceDesc";
            labelAdditionalReferenceDesc.Size = new Size(50, 28);
            labelAdditionalReferenceDesc.TabIndex = 2;
            labelAdditionalReferenceDesc.Text = "";
            labelAdditionalReferenceDesc.TextAlign = ContentAlignment.MiddleRight;
            labelAdditionalReferenceDesc.TextStringID = 270;
            // 
            // labelDeliveryNote
            // 
            labelDeliveryNote.Font = new Font("", 8.25f);
            labelDeliveryNote.Location = new Point(6, 50);
            labelDeliveryNote.Name = "labelDeliveryNote";
            labelDeliveryNote.Size = new Size(108, 28);
            labelDeliveryNote.TabIndex = 4;
            labelDeliveryNote.Text = "";
            labelDeliveryNote.TextAlign = ContentAlignment.MiddleLeft;
            labelDeliveryNote.TextStringID = 330;
            // 
            // labelAdditionalReferenceDate
            // 
            labelAdditionalReferenceDate.Font = new Font("", 8.25f);
            labelAdditionalReferenceDate.Location = new Point(6, 18);
            labelAdditionalReferenceDate.Name = "labelAdditionalReferenceDate";
            labelAdditionalReferenceDate.Size = new Size(108, 28);
            labelAdditionalReferenceDate.TabIndex = 0;
            labelAdditionalReferenceDate.Text = "";
            labelAdditionalReferenceDate.TextAlign = ContentAlignment.MiddleLeft;
            labelAdditionalReferenceDate.TextStringID = 284;
            // 
            // groupboxOriginalInvoice
            // 
            groupboxOriginalInvoice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupboxOriginalInvoice.Controls.Add(textboxOriginalInvoiceSeries);
            groupboxOriginalInvoice.Controls.Add(textboxOriginalInvoiceDate);
            groupboxOriginalInvoice.Controls.Add(labelOriginalInvoiceSeries);
            groupboxOriginalInvoice.Controls.Add(textboxOriginalInvoiceNumber);
            groupboxOriginalInvoice.Controls.Add(labelOriginalInvoiceNumber);
            groupboxOriginalInvoice.Controls.Add(labelOriginalInvoiceDate);
            groupboxOriginalInvoice.Controls.Add(textboxOriginalInvoiceKey);
            groupboxOriginalInvoice.Controls.Add(textboxOriginalCertifiedID);
            groupboxOriginalInvoice.Controls.Add(textboxOriginalInvoiceForm);
            groupboxOriginalInvoice.Font = new Font("", 8.25f);
            groupboxOriginalInvoice.Location = new Point(12, 452);
            groupboxOriginalInvoice.Name = "groupboxOriginalInvoice";
            groupboxOriginalInvoice.Size = new Size(624, 55);
            groupboxOriginalInvoice.TabIndex = 3;
            groupboxOriginalInvoice.TabStop = false;
            groupboxOriginalInvoice.Text = "";
            groupboxOriginalInvoice.TextStringID = 2023;
            // 
            // labelOriginalInvoiceSeries
            // 
            labelOriginalInvoiceSeries.Font = new Font("", 8.25f);
            labelOriginalInvoiceSeries.Location = new Point(453, 18);
            labelOriginalInvoiceSeries.Name = "labelOriginalInvoiceSeries";
            labelOriginalInvoiceSeries.Size = new Size(50, 28);
            labelOriginalInvoiceSeries.TabIndex = 4;
            labelOriginalInvoiceSeries.Text = "";
            labelOriginalInvoiceSeries.TextAlign = ContentAlignment.MiddleRight;
            labelOriginalInvoiceSeries.TextStringID = 562;
            // 
            // textboxOriginalInvoiceNumber
            // 
            textboxOriginalInvoiceNumber.CharacterCasing = CharacterCasing.Upper;
            textboxOriginalInvoiceNumber.FieldName = "";
            textboxOriginalInvoiceNumber.FieldOrders = "";
            textboxOriginalInvoiceNumber.FilterFieldList = "";
            textboxOriginalInvoiceNumber.FirstFilter = "";
            textboxOriginalInvoiceNumber.Font = new Font("", 8.25f);
            textboxOriginalInvoiceNumber.Location = new Point(283, 22);
            textboxOriginalInvoiceNumber.MatchCase = true;
            textboxOriginalInvoiceNumber.MaxLength = 20;
            textboxOriginalInvoiceNumber.Name = "textboxOriginalInvoiceNumber";
            textboxOriginalInvoiceNumber.OldValue = null;
            textboxOriginalInvoiceNumber.Size = new Size(100, 20);
            textboxOriginalInvoiceNumber.SourceDisplayedFields = "";
            textboxOriginalInvoiceNumber.SQLSelectCommand = "";
            textboxOriginalInvoiceNumber.TabIndex = 3;
            textboxOriginalInvoiceNumber.TargetTranslatorTextBox = null;
            textboxOriginalInvoiceNumber.TextCharacterCasing = CharacterCasing.Upper;
            dynamicFieldDisplaysClass1.DynamicFieldName = "";
            dynamicFieldDisplaysClass1.DynamicTextbox = textboxOriginalInvoiceDate;
            dynamicFieldDisplaysClass2.DynamicFieldName = "";
            dynamicFieldDisplaysClass2.DynamicTextbox = textboxOriginalInvoiceSeries;
            dynamicFieldDisplaysClass3.DynamicFieldName = "";
            dynamicFieldDisplaysClass3.DynamicTextbox = textboxOriginalInvoiceKey;
            dynamicFieldDisplaysClass4.DynamicFieldName = "";
            dynamicFieldDisplaysClass4.DynamicTextbox = textboxOriginalCertifiedID;
            dynamicFieldDisplaysClass5.DynamicFieldName = "";
            dynamicFieldDisplaysClass5.DynamicTextbox = textboxOriginalInvoiceForm;
            textboxOriginalInvoiceNumber.TextDisplays.Add(dynamicFieldDisplaysClass1);
            textboxOriginalInvoiceNumber.TextDisplays.Add(dynamicFieldDisplaysClass2);
            textboxOriginalInvoiceNumber.TextDisplays.Add(dynamicFieldDisplaysClass3);
            textboxOriginalInvoiceNumber.TextDisplays.Add(dynamicFieldDisplaysClass4);
            textboxOriginalInvoiceNumber.TextDisplays.Add(dynamicFieldDisplaysClass5);
            textboxOriginalInvoiceNumber.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            textboxOriginalInvoiceNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxOriginalInvoiceNumber.Value = resources.GetObject("textboxOriginalInvoiceNumber.Value");
            // 
            // labelOriginalInvoiceNumber
            // 
            labelOriginalInvoiceNumber.Font = new Font("", 8.25f);
            labelOriginalInvoiceNumber.Location = new Point(227, 18);
            labelOriginalInvoiceNumber.Name = "labelOriginalInvoiceNumber";
            labelOriginalInvoiceNumber.Size = new Size(50, 28);
            labelOriginalInvoiceNumber.TabIndex = 2;
            labelOriginalInvoiceNumber.Text = "";
            labelOriginalInvoiceNumber.TextAlign = ContentAlignment.MiddleRight;
            labelOriginalInvoiceNumber.TextStringID = 270;
            // 
            // labelOriginalInvoiceDate
            // 
            labelOriginalInvoiceDate.Font = new Font("", 8.25f);
            labelOriginalInvoiceDate.Location = new Point(6, 18);
            labelOriginalInvoiceDate.Name = "labelOriginalInvoiceDate";
            labelOriginalInvoiceDate.Size = new Size(108, 28);
            labelOriginalInvoiceDate.TabIndex = 0;
            labelOriginalInvoiceDate.Text = "";
            labelOriginalInvoiceDate.TextAlign = ContentAlignment.MiddleLeft;
            labelOriginalInvoiceDate.TextStringID = 284;
            // 
            // groupboxDiscount
            // 
            groupboxDiscount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupboxDiscount.Controls.Add(textboxInvoiceNotice);
            groupboxDiscount.Controls.Add(labelInvoiceNotice);
            groupboxDiscount.Controls.Add(textboxDiscountContent);
            groupboxDiscount.Controls.Add(labelDiscountContent);
            groupboxDiscount.Font = new Font("", 8.25f);
            groupboxDiscount.Location = new Point(12, 391);
            groupboxDiscount.Name = "groupboxDiscount";
            groupboxDiscount.Size = new Size(770, 55);
            groupboxDiscount.TabIndex = 2;
            groupboxDiscount.TabStop = false;
            groupboxDiscount.Text = "";
            groupboxDiscount.TextStringID = 2021;
            // 
            // textboxInvoiceNotice
            // 
            textboxInvoiceNotice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxInvoiceNotice.Font = new Font("", 8.25f);
            textboxInvoiceNotice.Location = new Point(501, 22);
            textboxInvoiceNotice.MaxLength = 254;
            textboxInvoiceNotice.Name = "textboxInvoiceNotice";
            textboxInvoiceNotice.OldValue = null;
            textboxInvoiceNotice.Size = new Size(262, 20);
            textboxInvoiceNotice.TabIndex = 3;
            textboxInvoiceNotice.TargetTranslatorTextBox = null;
            textboxInvoiceNotice.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            textboxInvoiceNotice.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxInvoiceNotice.Value = resources.GetObject("textboxInvoiceNotice.Value");
            // 
            // labelInvoiceNotice
            // 
            labelInvoiceNotice.Font = new Font("", 8.25f);
            labelInvoiceNotice.Location = new Point(387, 18);
            labelInvoiceNotice.Name = "labelInvoiceNotice";
            labelInvoiceNotice.Size = new Size(108, 28);
            labelInvoiceNotice.TabIndex = 2;
            labelInvoiceNotice.Text = "";
            labelInvoiceNotice.TextAlign = ContentAlignment.MiddleRight;
            labelInvoiceNotice.TextStringID = 330;
            // 
            // textboxDiscountContent
            // 
            textboxDiscountContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textboxDiscountContent.Font = new Font("", 8.25f);
            textboxDiscountContent.Location = new Point(120, 22);
            textboxDiscountContent.MaxLength = 128;
            textboxDiscountContent.Name = "textboxDiscountContent";
            textboxDiscountContent.OldValue = null;
            textboxDiscountContent.Size = new Size(263, 20);
            textboxDiscountContent.TabIndex = 1;
            textboxDiscountContent.TargetTranslatorTextBox = null;
            textboxDiscountContent.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            textboxDiscountContent.UserTrimMode = EZInstance.TextControlTrimMode.All;
            textboxDiscountContent.Value = resources.GetObject("textboxDiscountContent.Value");
            // 
            // labelDiscountContent
            // 
            labelDiscountContent.Font = new Font("", 8.25f);
            labelDiscountContent.Location = new Point(6, 18);
            labelDiscountContent.Name = "labelDiscountContent";
            labelDiscountContent.Size = new Size(108, 28);
            labelDiscountContent.TabIndex = 0;
            labelDiscountContent.Text = "";
            labelDiscountContent.TextAlign = ContentAlignment.MiddleLeft;
            labelDiscountContent.TextStringID = 2022;
            // 
            // listboxPaymentMethod
            // 
            listboxPaymentMethod.Font = new Font("", 8.25f);
            listboxPaymentMethod.FormattingEnabled = true;
            listboxPaymentMethod.ItemHeight = 14;
            listboxPaymentMethod.Items.AddRange(new object[] {
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                ""});
            listboxPaymentMethod.Location = new Point(132, 215);
            listboxPaymentMethod.Name = "listboxPaymentMethod";
            listboxPaymentMethod.ScrollAlwaysVisible = true;
            listboxPaymentMethod.Size = new Size(142, 116);
            listboxPaymentMethod.TabIndex = 16;
            listboxPaymentMethod.TabStop = false;
            listboxPaymentMethod.Visible = false;
            listboxPaymentMethod.Leave += new EventHandler(OnListboxLeave);
            listboxPaymentMethod.KeyDown += new KeyEventHandler(KeyUpListboxPaymentmethod);
            listboxPaymentMethod.Click += new EventHandler(ListBoxPaymentmethodDoubleClick);
            // 
            // FormInvoiceECollection
            // 
            CancelButton = buttonNO;
            ClientSize = new Size(794, 612);
            Controls.Add(listboxPaymentMethod);
            Controls.Add(groupboxAdditionalReference);
            Controls.Add(groupboxOriginalInvoice);
            Controls.Add(groupboxDiscount);
            Controls.Add(buttonNO);
            Controls.Add(buttonYES);
            Controls.Add(groupboxDelivery);
            Controls.Add(groupboxCustomer);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(270, 0);
            Name = "FormInvoiceECollection";
            Text = "";
            TextStringID = 2027;
            Controls.SetChildIndex(groupboxCustomer, 0);
            Controls.SetChildIndex(groupboxDelivery, 0);
            Controls.SetChildIndex(buttonYES, 0);
            Controls.SetChildIndex(buttonNO, 0);
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(groupboxDiscount, 0);
            Controls.SetChildIndex(groupboxOriginalInvoice, 0);
            Controls.SetChildIndex(groupboxAdditionalReference, 0);
            Controls.SetChildIndex(listboxPaymentMethod, 0);
            groupboxCustomer.ResumeLayout(false);
            groupboxCustomer.PerformLayout();
            groupboxDelivery.ResumeLayout(false);
            groupboxDelivery.PerformLayout();
            groupboxAdditionalReference.ResumeLayout(false);
            groupboxAdditionalReference.PerformLayout();
            groupboxOriginalInvoice.ResumeLayout(false);
            groupboxOriginalInvoice.PerformLayout();
            groupboxDiscount.ResumeLayout(false);
            groupboxDiscount.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
