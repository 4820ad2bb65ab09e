namespace RALNOBEX
{
    /// <summary>
    /// Messages of the e-invoice services (CyberBusiness); the same text ids as EASY/EInvoiceAPI.cs.
    /// </summary>
    public static class C_MESSAGE
    {
        public static readonly string ERR_UNKNOW_ERROR = StringDecryptor.Get(405548530);
    }
}
