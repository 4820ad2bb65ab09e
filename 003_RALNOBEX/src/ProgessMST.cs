using System;
using System.Windows.Forms;

namespace RALNOBEX
{
    /// <summary>
    /// Wait dialog shown while AddButtonMST looks tax codes up on a worker thread. The worker
    /// closes it through Exit from its own thread, also when it ends before the dialog is shown.
    /// </summary>
    public class ProgessMST : Form
    {
        private volatile bool ib_Exited = false;

        public ProgessMST()
        {
            ProgressBar progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Dock = DockStyle.Fill;
            this.Controls.Add(progressBar);
            this.ClientSize = new System.Drawing.Size(300, 24);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Closes the dialog; callable from any thread.
        /// </summary>
        public void Exit()
        {
            ib_Exited = true;
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Exit came before the window existed.
            if (ib_Exited)
            {
                this.Close();
            }
        }
    }
}
