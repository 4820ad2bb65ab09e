namespace RALNOBEX.Notification
{
    public static partial class EZNotificationClass
    {
        private static FormNotificationInvoice io_FormNotification;

        static partial void ShowNotifications()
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
    }
}
