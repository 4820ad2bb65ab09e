using RALNOBEX.Invoices;

namespace RALNOBEX
{
    /// <summary>
    /// Delivery block taken from the customer shipping fields on _Lib. transportationMethod is
    /// never set, so it stays null.
    /// </summary>
    public class VdeliveryInfo
    {
        string _deliveryOrderNumber;
        string _deliveryOrderDate;
        string _deliveryOrderBy;
        string _deliveryBy;
        string _fromWarehouseName;
        string _toWarehouseName;
        string _transportationMethod;
        string _containerNumber;
        string _deliveryOrderContent;

        public VdeliveryInfo(EZInvoiceLib _Lib)
        {
            this.deliveryOrderNumber = _Lib.CustomerBillOfLadingNumber.ToString();		//Số lệnh vận chuyển/phiếu xuất kho	
            // The date is formatted only when its text is non-empty. A value that is not a
            // DateTime still fails the cast.
            this.deliveryOrderDate = !string.IsNullOrEmpty(_Lib.CustomerContractDate.ToString()) ? ((System.DateTime)_Lib.CustomerContractDate).ToString("yyyy-MM-dd") : string.Empty;			//Ngày lập lệnh vận chuyển/ngày xuất hàng
            this.deliveryOrderBy = _Lib.CustomerDeliveryBy.ToString();					//Người tạo lệnh vận chuyển	
            this.deliveryBy = _Lib.CustomerTransportCompany.ToString();						//Người chuyển hàng	
            this.fromWarehouseName = _Lib.CustomerPortOfLoading.ToString();						//Tên kho hàng xuất phát	
            this.toWarehouseName = _Lib.CustomerFinalDestination.ToString();						//Tên kho hàng chuyển đến	
            this.containerNumber = _Lib.CustomerContainerNumber.ToString();								//Số Container	
            this.deliveryOrderContent = _Lib.CustomerDeliveryContent.ToString();				//Nội dung vận chuyển hàng dịch vụ
        }

        /// <summary>
        /// Số lệnh vận chuyển/phiếu xuất kho
        /// </summary>							
        public string deliveryOrderNumber { get => _deliveryOrderNumber; set => _deliveryOrderNumber = value; }
        /// <summary>
        /// Ngày lập lệnh vận chuyển/ngày xuất hàng
        /// </summary>							
        public string deliveryOrderDate { get => _deliveryOrderDate; set => _deliveryOrderDate = value; }
        /// <summary>						
        /// Người tạo lệnh vận chuyển	
        /// </summary>							
        public string deliveryOrderBy { get => _deliveryOrderBy; set => _deliveryOrderBy = value; }
        /// <summary>						
        /// Người chuyển hàng	
        /// </summary>							
        public string deliveryBy { get => _deliveryBy; set => _deliveryBy = value; }
        /// <summary>						
        /// Tên kho hàng xuất phát	
        /// </summary>							
        public string fromWarehouseName { get => _fromWarehouseName; set => _fromWarehouseName = value; }
        /// <summary>						
        /// Tên kho hàng chuyển đến	
        /// </summary>							
        public string toWarehouseName { get => _toWarehouseName; set => _toWarehouseName = value; }
        /// <summary>						
        /// Hình thức vận chuyển	
        /// </summary>							
        public string transportationMethod { get => _transportationMethod; set => _transportationMethod = value; }
        /// <summary>						
        /// Số Container
        /// </summary>							
        public string containerNumber { get => _containerNumber; set => _containerNumber = value; }
        /// <summary>						
        /// Nội dung vận chuyển hàng dịch vụ
        /// </summary>							
        public string deliveryOrderContent { get => _deliveryOrderContent; set => _deliveryOrderContent = value; }
    }
}
