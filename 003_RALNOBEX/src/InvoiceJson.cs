/*
 * Data holders for an invoice: a payment-method list, the seller block, money totals, per-rate tax
 * rows, signing data and a result wrapper. Only Vpayments and Vseller fill themselves in their
 * constructors, from an EZInvoiceLib and from the enterprise settings in RALNOBEX.EZInstance; the
 * other classes start empty for their callers to fill. Members use lower-camel names, and Vresult
 * and Vsigned expose public fields where the others wrap private fields in properties.
 */
using System.Collections.Generic;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// One payment entry, holding the method as display text.
    /// </summary>
    public class Vpayment
    {
        private string _paymentMethodName;
        public Vpayment() { }

        public string paymentMethodName
        {
            get { return _paymentMethodName; }
            set { _paymentMethodName = value; }
        }
    }

    /// <summary>
    /// The constructor always adds exactly one entry, the ToString text of
    /// _Lib.CustomerPaymentMethod, so _Lib must not be null.
    /// </summary>
    public class Vpayments
    {
        /// <summary>
        /// Starts as an empty list, so data is only null if a caller assigns null.
        /// </summary>
        private IList<Vpayment> _data = new List<Vpayment>();

        public Vpayments(EZInvoiceLib _Lib)
        {
            Vpayment _p = new Vpayment();
            _p.paymentMethodName = _Lib.CustomerPaymentMethod.ToString();
            data.Add(_p);
        }

        public IList<Vpayment> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }


    /// <summary>
    /// Public fields rather than properties, so code that reflects over properties alone will not
    /// see errorCode, description or result.
    /// </summary>
    public class Vresult
    {
        public string errorCode;
        public string description;
        public VinvoiceResult result;
        public Vresult() { }
    }

    /// <summary>
    /// Seller details copied from EZInstance when the object is constructed; later changes to the
    /// settings are not picked up.
    /// </summary>
    public class Vseller
    {
        private string _sellerLegalName;
        private string _sellerTaxCode;
        private string _sellerAddressLine;
        private string _sellerPhoneNumber;
        private string _sellerFaxNumber;
        private string _sellerEmail;
        private string _sellerBankName;
        private string _sellerBankAccount;
        private string _sellerDistrictName;
        private string _sellerCityName;
        private string _sellerCountryCode;
        private string _sellerWebsite;

        public Vseller(EZInvoiceLib _Lib)
        {
            sellerLegalName = RALNOBEX.EZInstance.NameOfEnterprise;
            // The stored enterprise tax code goes through PublicClass.ConvertHTKKTTaxcode instead
            // of being copied as is.
            sellerTaxCode = RALNOBEX.PublicClass.ConvertHTKKTTaxcode(RALNOBEX.EZInstance.TaxCodeOfEnterprise);
            sellerAddressLine = RALNOBEX.EZInstance.AddressOfEnterprise;
            sellerPhoneNumber = RALNOBEX.EZInstance.PhoneNumbers;
            sellerFaxNumber = RALNOBEX.EZInstance.FaxNumbers;
            sellerEmail = RALNOBEX.EZInstance.EmailAddress;
            sellerBankName = RALNOBEX.EZInstance.BankName;
            sellerBankAccount = RALNOBEX.EZInstance.BankAccount;
            // District and country are empty strings rather than null.
            sellerDistrictName = string.Empty;
            sellerCityName = RALNOBEX.EZInstance.BankCapital;
            sellerCountryCode = string.Empty;
            sellerWebsite = RALNOBEX.EZInstance.WebsiteAddress;
        }
        public string sellerLegalName
        {
            get { return _sellerLegalName; }
            set { _sellerLegalName = value; }
        }

        public string sellerTaxCode
        {
            get { return _sellerTaxCode; }
            set { _sellerTaxCode = value; }
        }

        public string sellerAddressLine
        {
            get { return _sellerAddressLine; }
            set { _sellerAddressLine = value; }
        }

        public string sellerPhoneNumber
        {
            get { return _sellerPhoneNumber; }
            set { _sellerPhoneNumber = value; }
        }

        public string sellerFaxNumber
        {
            get { return _sellerFaxNumber; }
            set { _sellerFaxNumber = value; }
        }

        public string sellerEmail
        {
            get { return _sellerEmail; }
            set { _sellerEmail = value; }
        }

        public string sellerBankName
        {
            get { return _sellerBankName; }
            set { _sellerBankName = value; }
        }

        public string sellerBankAccount
        {
            get { return _sellerBankAccount; }
            set { _sellerBankAccount = value; }
        }

        public string sellerDistrictName
        {
            get { return _sellerDistrictName; }
            set { _sellerDistrictName = value; }
        }

        public string sellerCityName
        {
            get { return _sellerCityName; }
            set { _sellerCityName = value; }
        }

        public string sellerCountryCode
        {
            get { return _sellerCountryCode; }
            set { _sellerCountryCode = value; }
        }

        public string sellerWebsite
        {
            get { return _sellerWebsite; }
            set { _sellerWebsite = value; }
        }
    }

    /// <summary>
    /// Signing data as four public string fields; all start null and the constructor sets nothing.
    /// </summary>
    public class Vsigned
    {
        public string supplierTaxCode;
        public string templateCode;
        public string hashString;
        public string signature;

        public Vsigned() { }
        
    }

    /// <summary>
    /// Invoice totals; amounts and flags are nullable so unset values stay null, except
    /// discountAmount.
    /// </summary>
    public class Vsummarize
    {
        private decimal? _sumOfTotalLineAmountWithoutTax;
        private decimal? _totalAmountWithoutTax;
        private decimal? _totalTaxAmount;
        private decimal? _totalAmountWithTax;
        private decimal? _totalAmountWithTaxFrn;
        private string _totalAmountWithTaxInWords;
        /// <summary>
        /// Nullable flags, so null, true and false are three separate states.
        /// </summary>
        private bool? _isTotalAmountPos;
        private bool? _isTotalTaxAmountPos;
        private bool? _isTotalAmtWithoutTaxPos;
        /// <summary>
        /// A plain decimal, unlike its neighbours: a new instance reads 0, and 0 cannot be told
        /// apart from unset.
        /// </summary>
        private decimal _discountAmount;
        private decimal? _settlementDiscountAmount;
        private bool? _isDiscountAmtPos;

        public Vsummarize() { }
        public decimal? sumOfTotalLineAmountWithoutTax
        {
            get { return _sumOfTotalLineAmountWithoutTax; }
            set { _sumOfTotalLineAmountWithoutTax = value; }
        }

        public decimal? totalAmountWithoutTax
        {
            get { return _totalAmountWithoutTax; }
            set { _totalAmountWithoutTax = value; }
        }

        public decimal? totalTaxAmount
        {
            get { return _totalTaxAmount; }
            set { _totalTaxAmount = value; }
        }

        public decimal? totalAmountWithTax
        {
            get { return _totalAmountWithTax; }
            set { _totalAmountWithTax = value; }
        }

        public decimal? totalAmountWithTaxFrn
        {
            get { return _totalAmountWithTaxFrn; }
            set { _totalAmountWithTaxFrn = value; }
        }

        public string totalAmountWithTaxInWords
        {
            get { return _totalAmountWithTaxInWords; }
            set { _totalAmountWithTaxInWords = value; }
        }

        public bool? isTotalAmountPos
        {
            get { return _isTotalAmountPos; }
            set { _isTotalAmountPos = value; }
        }

        public bool? isTotalTaxAmountPos
        {
            get { return _isTotalTaxAmountPos; }
            set { _isTotalTaxAmountPos = value; }
        }

        public bool? isTotalAmtWithoutTaxPos
        {
            get { return _isTotalAmtWithoutTaxPos; }
            set { _isTotalAmtWithoutTaxPos = value; }
        }

        public decimal discountAmount
        {
            get { return _discountAmount; }
            set { _discountAmount = value; }
        }

        public decimal? settlementDiscountAmount
        {
            get { return _settlementDiscountAmount; }
            set { _settlementDiscountAmount = value; }
        }

        public bool? isDiscountAmtPos
        {
            get { return _isDiscountAmtPos; }
            set { _isDiscountAmtPos = value; }
        }
    }

    /// <summary>
    /// One tax-breakdown row; every member but taxExemptionReason is a value type, so a new row
    /// reads 0 and false rather than null.
    /// </summary>
    public class VtaxBreakdown
    {
        /// <summary>
        /// A whole number: 10 fits but 10.5 cannot be stored.
        /// </summary>
        private int _taxPercentage;
        private decimal _taxableAmount;
        private decimal _taxAmount;
        private bool _taxableAmountPos;
        private bool _taxAmountPos;
        private string _taxExemptionReason;

        public VtaxBreakdown() { }
        public int taxPercentage
        {
            get { return _taxPercentage; }
            set { _taxPercentage = value; }
        }

        public decimal taxableAmount
        {
            get { return _taxableAmount; }
            set { _taxableAmount = value; }
        }

        public decimal taxAmount
        {
            get { return _taxAmount; }
            set { _taxAmount = value; }
        }

        public bool taxableAmountPos
        {
            get { return _taxableAmountPos; }
            set { _taxableAmountPos = value; }
        }

        public bool taxAmountPos
        {
            get { return _taxAmountPos; }
            set { _taxAmountPos = value; }
        }

        /// <summary>
        /// Null unless a caller sets it.
        /// </summary>
        public string taxExemptionReason
        {
            get { return _taxExemptionReason; }
            set { _taxExemptionReason = value; }
        }
    }
}
