namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Kind of transaction a production voucher is opened for (its Tran_Type column). A new
    /// voucher takes 1; the sales order screen opens it with 2, the production screen with 3.
    /// </summary>
    public enum EZTransactionType
    {
        KetChuyenPhaiThu = 2
    }
}
