using System;
using System.Windows.Forms;
using RALNOBEX.SystemForms;

namespace RALNOBEX
{
    /// <summary>
    /// The start of the program: culture, database connection, log-on (user, memory variables,
    /// company and licence), then the main window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The period an update of the lists is stamped with (FormUpdateLists): the previous month
        /// and the current month, as MM/yyyy.
        /// </summary>
        public static string PreviousMonths = DateTime.Today.AddMonths(-1).ToString("MM/yyyy");

        public static string PreviousMonthsR = DateTime.Today.ToString("MM/yyyy");

        /// <summary>
        /// The version an update of the lists is stamped with: the version of this program.
        /// </summary>
        public static string TheUpdateVersions
        {
            get { return EZInstance.VersionInfoOfApplication; }
        }

        /// <summary>
        /// Messages of the report-indicator editor (FormKQT09Editor) when a required value is missing.
        /// </summary>
        public static string ErrorGivenInfo = "Chưa nhập số nhóm chỉ tiêu.";

        public static string ErrorGivenContentOfReport = "Chưa nhập mã nhóm chỉ tiêu.";

        public static string ErrorGivenBudget = "Chưa nhập niên độ hoặc giá trị.";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // CFGPACK.XML <Default_Culture> (true when the file or tag is missing) sets the
            // culture the program formats numbers and dates with.
            if (EZInstance.SetDefaultCulture)
            {
                PublicClass.SetCurrentCulture();
            }
            NorvaVel.NorvaVel.EZStartupPath = Application.StartupPath;
            // The server, database and credentials come from the settings (EZSettings).
            EZInstance.GetConnectionString(true);
            if (!NorvaVel.NorvaVel.CheckConnected)
            {
                MessageBox.Show(NorvaVel.NorvaVel.ERROR_SYSTEM_MSG, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The log-on registers the user, the memory variables and the company, and evaluates
            // the licence; the main window needs all of them.
            FormLogIn formLogIn = new FormLogIn();
            formLogIn.ShowDialog();
            if (!formLogIn.CheckAccepted)
            {
                return;
            }
            Application.Run(new FormMain());
        }
    }
}
