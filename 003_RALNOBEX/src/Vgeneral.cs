using RALNOBEX.Invoices;
using System.Data;

namespace RALNOBEX
{
    /// <summary>
    /// General invoice block for the other provider. paymentStatus and cusGetInvoiceRight always
    /// end up true.
    /// </summary>
    public class Vgeneral
    {
        string _invoiceType;
        string _templateCode;
        string _invoiceSeries;
        string _transactionUuid;
        string _invoiceIssuedDate;
        string _currencyCode;
        decimal _exchangeRate;
        string _adjustmentType;
        string _invoiceNo;
        string _invoiceNote;
        string _originalInvoiceId;
        string _adjustmentInvoiceType;
        string _originalInvoiceIssueDate;
        string _additionalReferenceDesc;
        string _additionalReferenceDate;
        bool _paymentStatus = true;
        string _paymentType;
        string _paymentTypeName;
        bool _cusGetInvoiceRight = true;
        string _userName;
        string _certificateSerial;

        public Vgeneral(EZInvoiceLib _Lib, DataRow row)
        {
            this.invoiceType = _Lib.RedInvoiceCode.ToString();
            this.templateCode = _Lib.RedInvoiceForm.ToString();
            this.invoiceSeries = row["InvoiceSeries"].ToString();
            this.transactionUuid = row["TransactionUUID"].ToString();
            // Under setting 32 the date is sent as yyyy-MM-dd. Otherwise it is sent as
            // milliseconds since 1970-01-01 with no time-zone conversion, for example 2024-01-01
            // gives "1704067200000".
            this.invoiceIssuedDate = EZInstance.Invoice_UAT_32_78 == 32 ? ((System.DateTime)row["InvoiceIssuedDate"]).ToString("yyyy-MM-dd") : ((System.DateTime)row["InvoiceIssuedDate"]).Subtract(new System.DateTime(1970, 1, 1)).TotalMilliseconds.ToString();

            this.currencyCode = row["CurrencyCode"].ToString();
            // The exchange rate is rounded to two decimals before it is sent.
            this.exchangeRate = System.Math.Round((decimal)row["ExchangeRate"], 2);
            // A REPLACE of a posted master invoice becomes "REPLACEMENT" and skips the reference
            // fields below.
            if (_Lib.InvoiceAdjustmentType.ToString() == "REPLACE" && (int)_Lib.MasterInvoicePosted != 0)
            {
                this.adjustmentType = "REPLACEMENT";
            }
            else
            {
                // Contains is a substring test on the list, so any fragment such as "ADD" or ""
                // also matches. The same holds for the mapping on the next line.
                if ("ADVERTISE,ADD_NEW,ADJUST,DELETE,REPLACE".Contains(_Lib.InvoiceAdjustmentType.ToString()))
                {
                    // ADVERTISE and ADD_NEW map to ADD_NEW, ADJUST and DELETE map to ADJUST, and
                    // other values pass through unchanged.
                    this.adjustmentType = "ADVERTISE,ADD_NEW".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "ADD_NEW" : "ADJUST,DELETE".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "ADJUST" : _Lib.InvoiceAdjustmentType.ToString();
                    
                    this.adjustmentInvoiceType = "ADJUST,DELETE".Contains(_Lib.InvoiceAdjustmentType.ToString()) ? "REPLACE" : string.Empty;
                    // The original id is the series and the number joined with no separator.
                    this.originalInvoiceId = _Lib.OriginalInvoiceSeries.ToString() + _Lib.OriginalInvoiceNumber.ToString();
                    this.invoiceNote = row["Description"].ToString();
                }

                // This runs for every non-replacement invoice. When OriginalInvoiceDate holds no
                // DateTime, as for new invoices, the date is left empty.
                this.originalInvoiceIssueDate = _Lib.OriginalInvoiceDate is System.DateTime originalDate ? originalDate.ToString("yyyy-MM-dd") : string.Empty;
                this.additionalReferenceDesc = _Lib.AdditionalReferenceDesc.ToString();
                this.additionalReferenceDate = !string.IsNullOrEmpty(_Lib.AdditionalReferenceDate.ToString()) ? ((System.DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd") : string.Empty;
            }
            this.cusGetInvoiceRight = true;
            this.paymentStatus = true;
            this.paymentType = _Lib.CustomerPaymentMethod.ToString();
            this.paymentTypeName = _Lib.CustomerPaymentMethod.ToString();
            this.userName = ViettelBusiness.UserName;

            // The certificate serial is set only in mode 0. Otherwise it stays null.
            if (EZInstance.InvoiceTokenOrHsm == 0)
            {
                certificateSerial = EZInstance.UserCertificate.GetSerialNumberString();
            }
        }

        /// <summary>
        /// Loại hóa đơn, giá trị cố định: 01GTKT		
        /// </summary>			
        public string invoiceType { get => _invoiceType; set => _invoiceType = value; }
        /// <summary>
        /// Ký hiệu mẫu hóa đơn, ví dụ: 1/001		
        /// </summary>			
        public string templateCode { get => _templateCode; set => _templateCode = value; }
        /// <summary>
        /// Ký hiệu hóa đơn điện tử,ví dụ: C18TAA. Độ dài: Chuỗi (tối đa 8 ký tự). Tiền tố mẫu số hóa đơn gồm 7 ký tự có 2 phần
        /// </summary>			
        public string invoiceSeries { get => _invoiceSeries; set => _invoiceSeries = value; }
        /// <summary>
        /// Mã định danh hóa đơn. Cấu trúc: Mã nhà cung cấp giải pháp hóa đơn điện tử + Ngày phát hành hóa đơn + Nội dung mã định danh (18 ký tự)	
        /// </summary>			
        public string transactionUuid { get => _transactionUuid; set => _transactionUuid = value; }
        /// <summary>
        /// Ngày hóa đơn, định dạng: yyyy-MM-dd		
        /// </summary>			
        public string invoiceIssuedDate { get => _invoiceIssuedDate; set => _invoiceIssuedDate = value; }
        /// <summary>
        /// Mã tiền tệ		
        /// </summary>			
        public string currencyCode { get => _currencyCode; set => _currencyCode = value; }
        /// <summary>
        /// Tỷ giá		
        /// </summary>			
        public decimal exchangeRate { get => _exchangeRate; set => _exchangeRate = value; }
        /// <summary>
        /// Loại hóa đơn điều chỉnh. Trong đó: 1: hóa đơn thương; 2: hóa đơn điều chỉnh; 3: hóa đơn thay thế	
        /// </summary>			
        public string adjustmentType { get => _adjustmentType; set => _adjustmentType = value; }
        /// <summary>
        /// Số hóa đơn. Trường hợp có số hóa đơn set = "??" nếu chưa có số		
        /// </summary>		
        public string invoiceNo { get => _invoiceNo; set => _invoiceNo = value; }
        /// <summary>
        /// Ghi chú hóa đơn		
        /// </summary>			
        public string invoiceNote { get => _invoiceNote; set => _invoiceNote = value; }
        /// <summary>
        /// Số hóa đơn gốc : Sử dụng khi điều chỉnh, thay thế hóa đơn. Id hóa đơn là "Ký hiệu hóa đơn" + "." + "Số hóa đơn”	
        /// </summary>			
        public string originalInvoiceId { get => _originalInvoiceId; set => _originalInvoiceId = value; }
        /// <summary>
        /// Nếu hóa đơn gốc là hóa đơn thuế xuất khẩu điều chỉnh mới cần truyền thông tin này		
        /// </summary>			
        public string adjustmentInvoiceType { get => _adjustmentInvoiceType; set => _adjustmentInvoiceType = value; }
        /// <summary>
        /// Ngày phát hành hóa đơn gốc		
        /// </summary>			
        public string originalInvoiceIssueDate { get => _originalInvoiceIssueDate; set => _originalInvoiceIssueDate = value; }
        /// <summary>
        /// Lý do điều chỉnh, thay thế hóa đơn		
        /// </summary>			
        public string additionalReferenceDesc { get => _additionalReferenceDesc; set => _additionalReferenceDesc = value; }
        /// <summary>
        /// Ngày điều chỉnh, thay thế hóa đơn		
        /// </summary>			
        public string additionalReferenceDate { get => _additionalReferenceDate; set => _additionalReferenceDate = value; }
        /// <summary>
        /// Thông tin thanh toán :false: Chua thanh toán; true: Đã thanh toán
        /// </summary>			
        public bool paymentStatus { get => _paymentStatus; set => _paymentStatus = value; }
        /// <summary>
        /// Mã phương thức thanh toán. Trường dữ liệu này nếu không bắt buộc phải có: 2: Chuyển khoản; 3: Tiền mặt; 4: Chuyển khoản/Tiền mặt	
        /// </summary>			
        public string paymentType { get => _paymentType; set => _paymentType = value; }
        /// <summary>
        /// Tên phương thức thanh toán
        /// </summary>			
        public string paymentTypeName { get => _paymentTypeName; set => _paymentTypeName = value; }
        /// <summary>
        /// cus_get_invoice_right: true-Khách hàng được quyền xem hóa đơn, false - Ẩn toàn bộ thông tin hóa đơn đối với khách hàng. Mặc định là true		
        /// </summary>			
        public bool cusGetInvoiceRight { get => _cusGetInvoiceRight; set => _cusGetInvoiceRight = value; }
        /// <summary>
        /// Username đăng nhập web
        /// </summary>			
        public string userName { get => _userName; set => _userName = value; }
        /// <summary>
        /// Thông tin serialcert thực hiện kí , bỏ trống là ký ở cấp tổng cục, cso giá trị là ký ở cấp CQT
        /// </summary>
        public string certificateSerial { get => _certificateSerial; set => _certificateSerial = value; }
    }
}
