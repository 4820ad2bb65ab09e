/*
 * Carries seller details as a set of string properties, each backed by a private field with a
 * plain getter and setter. The constructor fills every property once when an instance is built.
 * Most values are copied straight from EZInstance, the tax code first goes through
 * PublicClass.ConvertHTKKTTaxcode, and district name and country code are set to empty strings.
 * After construction any property can still be overwritten by callers.
 */
using NorvaVel;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
public class Vseller
    {
        /// <summary>
        /// Backing fields are plain strings, so a property not assigned after construction keeps
        /// the value the constructor gave it.
        /// </summary>
        string _sellerLegalName;
        public string sellerLegalName
        {
            get { return _sellerLegalName; }
            set { _sellerLegalName = value; }
        }
        string _sellerTaxCode;
        public string sellerTaxCode
        {
            get { return _sellerTaxCode; }
            set { _sellerTaxCode = value; }
        }
        string _sellerAddressLine;
        public string sellerAddressLine
        {
            get { return _sellerAddressLine; }
            set { _sellerAddressLine = value; }
        }
        string _sellerPhoneNumber;
        public string sellerPhoneNumber
        {
            get { return _sellerPhoneNumber; }
            set { _sellerPhoneNumber = value; }
        }
        string _sellerFaxNumber;
        public string sellerFaxNumber
        {
            get { return _sellerFaxNumber; }
            set { _sellerFaxNumber = value; }
        }
        string _sellerEmail;
        public string sellerEmail
        {
            get { return _sellerEmail; }
            set { _sellerEmail = value; }
        }
        string _sellerBankName;
        public string sellerBankName
        {
            get { return _sellerBankName; }
            set { _sellerBankName = value; }
        }
        string _sellerBankAccount;
        public string sellerBankAccount
        {
            get { return _sellerBankAccount; }
            set { _sellerBankAccount = value; }
        }
        string _sellerDistrictName;
        public string sellerDistrictName
        {
            get { return _sellerDistrictName; }
            set { _sellerDistrictName = value; }
        }
        string _sellerCityName;
        public string sellerCityName
        {
            get { return _sellerCityName; }
            set { _sellerCityName = value; }
        }
        string _sellerCountryCode;
        public string sellerCountryCode
        {
            get { return _sellerCountryCode; }
            set { _sellerCountryCode = value; }
        }
        string _sellerWebsite;
        public string sellerWebsite
        {
            get { return _sellerWebsite; }
            set { _sellerWebsite = value; }
        }
        /// <summary>
        /// Builds the seller record in a fixed order; if any read or the conversion call throws,
        /// the exception propagates and no instance is produced.
        /// </summary>
        public Vseller(RALNOBEX.Invoices.EZInvoiceLib _Lib)
        {
            sellerLegalName = EZInstance.NameOfEnterprise;
            // The tax code is the only value passed through a conversion call instead of being
            // copied as read from EZInstance.
            sellerTaxCode = PublicClass.ConvertHTKKTTaxcode(EZInstance.TaxCodeOfEnterprise);
            sellerAddressLine = EZInstance.AddressOfEnterprise;
            sellerPhoneNumber = EZInstance.PhoneNumbers;
            sellerFaxNumber = EZInstance.FaxNumbers;
            sellerEmail = EZInstance.EmailAddress;
            sellerBankName = EZInstance.BankName;
            sellerBankAccount = EZInstance.BankAccount;
            // District name and country code have no source here, so they start as empty strings
            // rather than null.
            sellerDistrictName = string.Empty;
            sellerCityName = EZInstance.BankCapital;
            sellerCountryCode = string.Empty;
            sellerWebsite = EZInstance.WebsiteAddress;
        }
    }
}
