namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Stored status of a voucher as CheckInvoiceStatus returns it; EZInvoiceLib.StatusMessage
    /// gives the text of each.
    /// </summary>
    public enum EZStatus
    {
        Locked = 5,
        Posted = 6,
        Cleared = 7,
        Temporary = 8,
        Deleted = 9
    }
}
