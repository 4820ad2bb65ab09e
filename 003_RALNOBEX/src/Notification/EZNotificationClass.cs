namespace RALNOBEX.Notification
{
    /// <summary>
    /// Shows the invoice notifications window (FormNotificationInvoice). The half of this class
    /// that opens the window, EZNotificationClass.Window.cs, joins the build with the window.
    /// Nothing in the code fills the window's InvoiceTable yet.
    /// </summary>
    public static partial class EZNotificationClass
    {
        public static void MakeRequest()
        {
            ShowNotifications();
        }

        static partial void ShowNotifications();

        /// <summary>
        /// Opens the support target, as FormMain's OpenSupportTicket does: the hidden text is
        /// handed to the shell.
        /// </summary>
        public static void Support()
        {
            System.Diagnostics.Process.Start(d.dv(-2038364127));
        }
    }
}
