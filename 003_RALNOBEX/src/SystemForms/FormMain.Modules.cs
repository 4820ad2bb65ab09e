using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public partial class FormMain
    {
        /// <summary>
        /// Voucher codes the module buttons open their listers and editors with (menu-number
        /// dispatcher). Each code is its own name; the voucher types of the database carry them.
        /// </summary>
        private const string PT = "PT";
        private const string PBC = "PBC";
        private const string THUQUY = "THUQUY";
        private const string THBAN = "THBAN";
        private const string XNB = "XNB";
        private const string CTMH_286 = "CTMH_286";
        private const string DONDH = "DONDH";
        private const string DONDH1 = "DONDH1";
        private const string PXKX = "PXKX";
        private const string HDBL = "HDBL";
        private const string HD_BH = "HD_BH";
        private const string BH_BG = "BH_BG";
        private const string MHANG = "MHANG";
        private const string NXKX = "NXKX";
        private const string CTNX_316 = "CTNX_316";
        private const string CTKT_321 = "CTKT_321";
        private const string CTSX_326 = "CTSX_326";
        private const string PDC = "PDC";
        private const string CTTP_346 = "CTTP_346";
        private const string CTNX_348 = "CTNX_348";
        private const string CTNX_350 = "CTNX_350";
        private const string CTKT_351 = "CTKT_351";
        private const string XTRA = "XTRA";
        private const string PBTLCT_441 = "PBTLCT_441";
        private const string KCGTCT_441 = "KCGTCT_441";
        private const string PK_HD = "PK_HD";
        private const string NK_VK = "NK_VK";
        private const string CTNB_403 = "CTNB_403";
        private const string NXK = "NXK";
        private const string PNK = "PNK";
        private const string NXTH = "NXTH";

        /// <summary>
        /// Master orders the barcode editors open with: a retail sale, a sale, a receipt into stock.
        /// </summary>
        private const string BAN_LE = "BAN_LE";
        private const string BAN_HANG = "BAN_HANG";
        private const string NHAP_KHO = "NHAP_KHO";

        /// <summary>
        /// Kinds of fixed-asset group the asset-group lister shows: the asset catalogue groups
        /// ("A", the lister's own default) and the depreciation groups ("C").
        /// </summary>
        private const string NHOM_DM_TAI_SAN_CO_DINH = "A";
        private const string NHOM_KH_TAI_SAN_CO_DINH = "C";

        /// <summary>
        /// Version name (licence tag VT) of the student version, which keeps no backup on closing.
        /// </summary>
        private const string STUDENT_VERSION_NAME = "STUDENT";

        /// <summary>
        /// Starts the screen in module-selection mode with the given module's buttons shown.
        /// </summary>
        private void InitializeModule(int pi_Modul)
        {
            UpdateUserInputDataAccess(tsReport, EventArgs.Empty);
            UpdateSoftwareModul(pi_Modul);
        }

        /// <summary>
        /// Switches to module pi_Modul (1 to 8) when the licence's module map allows its index
        /// (pi_Modul - 1); marks its module button as the last chosen one.
        /// </summary>
        private void UpdateSoftwareModul(int pi_Modul)
        {
            MainButtonControl[] modulButtons = { UTILITY_MODULE, buttonResidenceStatus, buttonStore, buttonInventory,
                buttonProject, buttonLocation, buttonSection, buttonAccount };
            if (pi_Modul < 1 || pi_Modul > modulButtons.Length)
            {
                return;
            }
            if (EZInstance.SoftwareModulAccessed(modulButtons[pi_Modul - 1].SoftwareModulIndex))
            {
                MessageBox.Show(Localization.NOT_ALLOW_USING_SYSTEM, EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (LastModulButton != null && !object.ReferenceEquals(LastModulButton, modulButtons[pi_Modul - 1]))
            {
                LastModulButton.UserMouseLeave();
            }
            LastModulButton = modulButtons[pi_Modul - 1];
            ShowModulButtons(pi_Modul);
        }

        /// <summary>
        /// Records which input function (1 to 10) of the module is opened, before the dispatcher
        /// opens it.
        /// </summary>
        private void UpdateInputDataModul(int pi_InputModul)
        {
            SetSubModulIndex(pi_InputModul);
        }

        /// <summary>
        /// The input function last opened: menu 441 opens the allocation lister of that function
        /// (4, 5, 6, or any other).
        /// </summary>
        private int GetSoftwareType()
        {
            return GetSubModulIndex();
        }

        private bool IsStudentVersion()
        {
            return EZInstance.SoftwareVersionName == STUDENT_VERSION_NAME;
        }

        /// <summary>
        /// Menu 58. The layout of the eTax JSON file is written nowhere in the program, so the
        /// function is refused like any function the session may not use.
        /// </summary>
        private void ExportETaxJSON()
        {
            MessageBox.Show(Localization.NOT_ALLOW_USING_SYSTEM, EZInstance.SoftwareName,
                MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
    }
}
