namespace RALNOBEX.Notification
{
    /// <summary>
    /// Shows the invoice notifications window (FormNotificationInvoice).
    /// Nothing in the code fills the window's InvoiceTable yet.
    /// </summary>
    public static class EZNotificationClass
    {
        private static FormNotificationInvoice io_FormNotification;

        public static void MakeRequest()
        {
            // The window hides itself on Escape or on a user close, so the same one is shown
            // again; a disposed one is made anew.
            if (io_FormNotification == null || io_FormNotification.IsDisposed)
            {
                io_FormNotification = new FormNotificationInvoice();
            }
            io_FormNotification.Show();
            io_FormNotification.Activate();
        }

        /// <summary>
        /// Opens the support target, as FormMain's OpenSupportTicket does: the hidden text is
        /// handed to the shell.
        /// </summary>
        public static void Support()
        {
            System.Diagnostics.Process.Start(StringDecryptor.Get(-2038364127));
        }
    }
}
