using RALNOBEX.Invoices;
using System.Data;

namespace RALNOBEX
{
    /// <summary>
    /// Buyer block for the other provider. It is filled from the customer fields on _Lib and from
    /// ObjectCode on the row.
    /// </summary>
    public class Vbuyer
    {
        string _buyerName;
        string _buyerLegalName;
        string _buyerTaxCode;
        string _buyerCode;
        string _buyerAddressLine;
        string _buyerPhoneNumber;
        string _buyerFaxNumber;
        string _buyerEmail;
        string _buyerBankName;
        string _buyerBankAccount;
        string _buyerDistrictName;
        string _buyerCityName;
        string _buyerCountryCode;
        string _buyerIdNo;
        string _buyerIdType;
        string _buyerBirthDay;

        public Vbuyer(EZInvoiceLib _Lib, DataRow row)
        {
            this.buyerName = _Lib.CustomerContactName.ToString();
            this.buyerLegalName = _Lib.CustomerCompanyName.ToString();
            // The tax code goes through the same conversion that is used for the other service.
            this.buyerTaxCode = PublicClass.ConvertHTKKTTaxcode(_Lib.CustomerTaxcode.ToString());

            this.buyerCode = row["ObjectCode"].ToString();
            this.buyerAddressLine = _Lib.CustomerCompanyAddress.ToString();
            this.buyerPhoneNumber = _Lib.CustomerPhoneNumber.ToString();
            this.buyerFaxNumber = _Lib.CustomerFaxNumber.ToString();
            this.buyerEmail = _Lib.CustomerEmailAddress.ToString();
            this.buyerBankName = _Lib.CustomerBankName.ToString();
            this.buyerBankAccount = _Lib.CustomerBankAccount.ToString();

            // These fields have no source here and are always sent empty, never null.
            this.buyerDistrictName = string.Empty;
            this.buyerCityName = string.Empty;
            this.buyerCountryCode = string.Empty;
            this.buyerIdNo = string.Empty;
            this.buyerIdType = string.Empty;
            this.buyerBirthDay = string.Empty;
        }

        /// <summary>
        /// Tên người mua hàng									
        /// </summary>
        public string buyerName { get => _buyerName; set => _buyerName = value; }
        /// <summary>
        // Tên đơn vị của người mua									
        /// </summary>									
        public string buyerLegalName { get => _buyerLegalName; set => _buyerLegalName = value; }
        /// <summary>
        // Mã số thuế người mua									
        /// </summary>									
        public string buyerTaxCode { get => _buyerTaxCode; set => _buyerTaxCode = value; }				
        /// <summary>
        /// Mã định danh khách hàng hoặc mã khách hàng
        /// </summary>
        public string buyerCode { get => _buyerCode; set => _buyerCode = value; }
        /// <summary>
        /// Địa chỉ người mua									
        /// </summary>									
        public string buyerAddressLine { get => _buyerAddressLine; set => _buyerAddressLine = value; }
        /// <summary>
        /// Số điện thoại người mua									
        /// </summary>									
        public string buyerPhoneNumber { get => _buyerPhoneNumber; set => _buyerPhoneNumber = value; }
        /// <summary>
        /// Số fax của người mua									
        /// </summary>									
        public string buyerFaxNumber { get => _buyerFaxNumber; set => _buyerFaxNumber = value; }
        /// <summary>
        /// Email của người mua									
        /// </summary>									
        public string buyerEmail { get => _buyerEmail; set => _buyerEmail = value; }
        /// <summary>
        /// Tên ngân hàng của người mua									
        /// </summary>									
        public string buyerBankName { get => _buyerBankName; set => _buyerBankName = value; }
        /// <summary>
        /// Số tài khoản của người mua									
        /// </summary>									
        public string buyerBankAccount { get => _buyerBankAccount; set => _buyerBankAccount = value; }
        /// <summary>
        /// Tên quận của người mua									
        /// Tên quận huyện nơi người mua				
        /// </summary>									
        public string buyerDistrictName { get => _buyerDistrictName; set => _buyerDistrictName = value; }
        /// <summary>
        /// Tên thành phố của người mua									
        /// </summary>									
        public string buyerCityName { get => _buyerCityName; set => _buyerCityName = value; }
        /// <summary>
        /// Mã nước người mua									
        /// </summary>									
        public string buyerCountryCode { get => _buyerCountryCode; set => _buyerCountryCode = value; }
        /// <summary>
        /// So CMT/ Passport :Chứng minh thư/ Hộ chiếu của người mua hàng vãng lai	
        /// </summary>								
        public string buyerIdNo { get => _buyerIdNo; set => _buyerIdNo = value; }
        /// <summary>
        /// Loại CMT : CMT/ Passport							
        /// </summary>								
        public string buyerIdType { get => _buyerIdType; set => _buyerIdType = value; }								
        /// <summary>
        /// Ngày sinh người mua hàng	"					
        /// </summary>								
        public string buyerBirthDay { get => _buyerBirthDay; set => _buyerBirthDay = value; }
    }
}
