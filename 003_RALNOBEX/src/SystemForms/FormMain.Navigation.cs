/*
 * Handles navigation for the main form. It turns menu item numbers into the forms they open and
 * switches the eight main-panel buttons between two modes. It also fills and opens the report list
 * and works out where keyboard focus moves next. The two mode methods write UserModulButton and
 * MenuItemNumber on each button, and the click handlers read those values back. When
 * UserModulButton is true, a handler switches software module; otherwise it opens a fixed lister
 * or passes the button's number to the menu dispatcher. The report list filler writes subitems in
 * a fixed column order that the report opener reads back by index, so the two must change
 * together. On close, the backup path and settings are saved before the base close logic runs.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;

using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using RALNOBEX.Lists;
using RALNOBEX.Opening;
using RALNOBEX.SystemForms;

using Excel = Microsoft.Office.Interop.Excel;

#pragma warning disable

namespace RALNOBEX.SystemForms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Central dispatcher from a menu item number to a form. Most cases build a FormControl
        /// that is shown once after the switch. A number with no case, including 0, leaves
        /// UserControl null, so nothing opens. Some constants are reused by different listers; for
        /// example, THBAN goes to FormCTKTLister (256), FormCTMHLister (281) and FormCTNXLister
        /// (341). Numbers 331 and 336 both open FormCTNXLister(PDC).
        /// </summary>
        private void UpdateMainUserControlAccess(long MenuItemNumber)
        {
            // Stays null for the cases that act directly (11, 58, 456), so the final Show call is
            // skipped for them.
            FormControl UserControl = null;

            switch (MenuItemNumber)
            {
                case 5:
                    UserControl = new FormSerialKey(this);
                    break;
                case 11:
                    // Opened modally with ShowDialog, so this call blocks until the dialog closes.
                    // It is not assigned to UserControl, so it is never shown a second time.
                    FormMemvars FormObject = new FormMemvars();
                    FormObject.ShowDialog();
                    break;
                case 16:
                    UserControl = new FormDmCtLister();
                    break;
                case 21:
                    UserControl = new FormDmFileLister();
                    break;
                case 26:
                    UserControl = new FormUserLister();
                    break;
                case 41:
                    UserControl = new FormDataLock();
                    break;
                case 56:
                    UserControl = new FormExportHTKK();
                    break;
                case 58:
                    // Runs the export straight away; no form is assigned for this number.
                    ExportETaxJSON();
                    break;
                case 216:
                    UserControl = new FormCDKHOLister(false);
                    break;
                case 241:
                    UserControl = new FormCTKTLister(PT);
                    break;
                case 246:
                    UserControl = new FormCTKTLister(PBC);
                    break;
                case 251:
                    UserControl = new FormCTKTLister(THUQUY);
                    break;
                case 256:
                    UserControl = new FormCTKTLister(THBAN);
                    break;
                case 276:
                    UserControl = new FormCTMHLister(XNB);
                    break;
                case 281:
                    UserControl = new FormCTMHLister(THBAN);
                    break;
                case 286:
                    UserControl = new FormCTMHLister(CTMH_286);
                    break;
                case 291:
                    UserControl = new FormCTNXLister(DONDH);
                    break;
                case 296:
                    UserControl = new FormCTNXLister(DONDH1);
                    break;
                case 301:
                    UserControl = new FormCTNXLister(PXKX);
                    break;
                case 371:
                    // The BarcodeReader setting chooses the form. A barcode editor takes a second
                    // argument, while the plain lister takes only the document constant.
                    if (EZInstance.BarcodeReader)
                    {
                        UserControl = new FormCTBHBarcodeEditor(HDBL, BAN_LE);
                    }
                    else
                    {
                        UserControl = new FormCTBHLister(HDBL);
                    }
                    break;
                case 374:
                    if (EZInstance.BarcodeReader)
                    {
                        UserControl = new FormCTBHBarcodeEditor(HD_BH, BAN_HANG);
                    }
                    else
                    {
                        UserControl = new FormCTBHLister(HD_BH);
                    }
                    break;
                case 376:
                    // Uses the HD_BH constant with "_TH" appended, so 374 and 376 open the same
                    // lister type on different keys.
                    UserControl = new FormCTBHLister(HD_BH + "_TH");
                    break;
                case 379:
                    UserControl = new FormCTKTLister(BH_BG);
                    break;
                case 306:
                    UserControl = new FormCTMHLister(MHANG);
                    break;
                case 446:
                    FormProductMain productMain = new FormProductMain();
                    UserControl = productMain;
                    break;
                case 311:
                    UserControl = new FormCTNXLister(NXKX);
                    break;
                case 316:
                    UserControl = new FormCTNXLister(CTNX_316);
                    break;
                case 321:
                    UserControl = new FormCTKTLister(CTKT_321);
                    break;
                case 326:
                    UserControl = new FormCTSXLister(CTSX_326);
                    break;
                case 331:
                    UserControl = new FormCTNXLister(PDC);
                    break;
                case 336:
                    UserControl = new FormCTNXLister(PDC);
                    break;
                case 381:
                    UserControl = new FormCTKTLister(BAN_LE);
                    break;

                case 341:
                    UserControl = new FormCTNXLister(THBAN);
                    break;
                case 346:
                    UserControl = new FormCTTPLister(CTTP_346);
                    break;
                case 348:
                    UserControl = new FormCTNXLister(CTNX_348);
                    break;
                case 350:
                    UserControl = new FormCTNXLister(CTNX_350);
                    break;
                case 351:
                    UserControl = new FormCTKTLister(CTKT_351);
                    break;
                case 436:
                    UserControl = new FormFACalculate();
                    break;
                case 441:
                    // GetSoftwareType is called again for each branch. Values 4, 5 and 6 each
                    // choose a different lister, and any other value falls to FormDmKsGTCT-style
                    // default below with KCGTCT_441.
                    if (GetSoftwareType() == 4)
                    {
                        UserControl = new FormDmPBTTCTLister(null, null, HD_BH);
                    }
                    else if (GetSoftwareType() == 5)
                    {
                        UserControl = new FormDmPBHSCTLister(null, null, XTRA);
                    }
                    else if (GetSoftwareType() == 6)
                    {
                        UserControl = new FormDmPBTLCTLister(null, null, PBTLCT_441);
                    }
                    else
                    {
                        UserControl = new FormDmKCGTCTLister(null, null, KCGTCT_441);
                    }
                    break;
                case 386:
                    UserControl = new FormCTKTLister(PK_HD);
                    break;
                case 391:
                    UserControl = new FormVATInput(HD_BH);
                    break;
                case 396:
                    UserControl = new FormVATInput(XTRA);
                    break;
                case 605:
                    UserControl = new FormCTGTGTLister("TGV");
                    break;
                case 401:
                    UserControl = new FormCTNBLister(NK_VK);
                    break;
                case 403:
                    UserControl = new FormCTNBLister(CTNB_403);
                    break;
                case 406:
                    UserControl = new FormCTKHOLister(NXK);
                    break;
                case 411:
                    if (EZInstance.BarcodeReader)
                    {
                        UserControl = new FormCTKHOBarcodeEditor(PNK, NHAP_KHO);
                    }
                    else
                    {
                        UserControl = new FormCTKHOLister(PNK);
                    }
                    break;
                case 416:
                    UserControl = new FormCTKHOLister(NXTH);
                    break;
                case 456:
                    // Raises buttonReport's Click handlers through code, as if the user had
                    // clicked it; UserControl stays null.
                    buttonReport.PerformClick();
                    break;
                case 166:
                    // Cases 166, 171, 176 and 181 all open FormDmNhTsLister as a parent form. They
                    // differ only in FixedAssetType and in whether CheckEdited is set, which
                    // happens for 171 and 181.
                    var f1 = new FormDmNhTsLister();
                    f1.IsParentForm = true;
                    f1.FixedAssetType = NHOM_DM_TAI_SAN_CO_DINH;
                    UserControl = f1;
                    break;

                case 171:
                    var fCheckTSCD = new FormDmNhTsLister();
                    fCheckTSCD.IsParentForm = true;
                    fCheckTSCD.FixedAssetType = NHOM_DM_TAI_SAN_CO_DINH;
                    fCheckTSCD.CheckEdited = true;
                    UserControl = fCheckTSCD;
                    break;

                case 176:
                    var f2 = new FormDmNhTsLister();
                    f2.IsParentForm = true;
                    f2.FixedAssetType = NHOM_KH_TAI_SAN_CO_DINH;
                    UserControl = f2;
                    break;
                case 181:
                    var fCheck = new FormDmNhTsLister();
                    fCheck.IsParentForm = true;
                    fCheck.FixedAssetType = NHOM_KH_TAI_SAN_CO_DINH;
                    fCheck.CheckEdited = true;
                    UserControl = fCheck;
                    break;
            }
            // Only a form built by one of the cases is shown here.
            if (UserControl != null)
                UserControl.Show();
        }


        /// <summary>
        /// Puts the eight buttons into module mode. Every button gets UserModulButton true, so the
        /// click handlers call UpdateSoftwareModul instead of opening a lister. SoftwareModulIndex
        /// runs 0 to 7 in button order.
        /// </summary>
        private void UpdateUserInputDataAccess(object sender, EventArgs e)
        {
            // The two tab images are swapped here, and UpdateUserWarehouseAccess swaps them back.
            tsReport.BackgroundImage = EZAppResources.UserButtonBackgroundImageSmall;
            tsSale.BackgroundImage = EZAppResources.MoneyExBackgroundImageSmall;
            // UTILITY_MODULE gets text 802, and the remaining seven buttons get 809 down to 803,
            // so buttonAccount ends on 803.
            UTILITY_MODULE.Text = EZInstance.GetTextString(802, true);
            buttonResidenceStatus.Text = EZInstance.GetTextString(809, true);
            buttonStore.Text = EZInstance.GetTextString(808, true);
            buttonInventory.Text = EZInstance.GetTextString(807, true);
            buttonProject.Text = EZInstance.GetTextString(806, true);
            buttonLocation.Text = EZInstance.GetTextString(805, true);
            buttonSection.Text = EZInstance.GetTextString(804, true);
            buttonAccount.Text = EZInstance.GetTextString(803, true);
            UTILITY_MODULE.UserModulButton = true;
            buttonResidenceStatus.UserModulButton = true;
            buttonStore.UserModulButton = true;
            buttonInventory.UserModulButton = true;
            buttonProject.UserModulButton = true;
            buttonLocation.UserModulButton = true;
            buttonSection.UserModulButton = true;
            buttonAccount.UserModulButton = true;
            UTILITY_MODULE.InputDataFunction = false;
            buttonResidenceStatus.InputDataFunction = false;
            buttonStore.InputDataFunction = false;
            buttonInventory.InputDataFunction = false;
            buttonProject.InputDataFunction = false;
            buttonLocation.InputDataFunction = false;
            buttonSection.InputDataFunction = false;
            buttonAccount.InputDataFunction = false;
            UTILITY_MODULE.SoftwareModulIndex = 0;
            buttonResidenceStatus.SoftwareModulIndex = 1;
            buttonStore.SoftwareModulIndex = 2;
            buttonInventory.SoftwareModulIndex = 3;
            buttonProject.SoftwareModulIndex = 4;
            buttonLocation.SoftwareModulIndex = 5;
            buttonSection.SoftwareModulIndex = 6;
            buttonAccount.SoftwareModulIndex = 7;
            // In this mode every MenuItemNumber is 0, which has no case in the dispatcher.
            UTILITY_MODULE.MenuItemNumber = 0;
            buttonResidenceStatus.MenuItemNumber = 0;
            buttonStore.MenuItemNumber = 0;
            buttonInventory.MenuItemNumber = 0;
            buttonProject.MenuItemNumber = 0;
            buttonLocation.MenuItemNumber = 0;
            buttonSection.MenuItemNumber = 0;
            buttonAccount.MenuItemNumber = 0;
            // This mode sets the last module button's focused image, while warehouse mode sets its
            // mouse-leave image.
            if (LastModulButton != null)
                LastModulButton.BackgroundImage = LastModulButton.UserFocusedImage;
        }

        /// <summary>
        /// Switches the buttons to warehouse mode. Only the first five get text (ids 849 to 853)
        /// and menu numbers. UTILITY_MODULE and buttonResidenceStatus share menu number 206. The last three buttons are blanked
        /// with menu number 0, which opens nothing.
        /// </summary>
        private void UpdateUserWarehouseAccess(object sender, EventArgs e)
        {
            tsReport.BackgroundImage = EZAppResources.MoneyExBackgroundImageSmall;
            tsSale.BackgroundImage = EZAppResources.UserButtonBackgroundImageSmall;
            UTILITY_MODULE.Text = EZInstance.GetTextString(849, true);
            buttonResidenceStatus.Text = EZInstance.GetTextString(850, true);
            buttonStore.Text = EZInstance.GetTextString(851, true);
            buttonInventory.Text = EZInstance.GetTextString(852, true);
            buttonProject.Text = EZInstance.GetTextString(853, true);
            buttonLocation.Text = string.Empty;
            buttonSection.Text = string.Empty;
            buttonAccount.Text = string.Empty;
            // With UserModulButton false, every click handler takes its non-module branch.
            UTILITY_MODULE.UserModulButton = false;
            buttonResidenceStatus.UserModulButton = false;
            buttonStore.UserModulButton = false;
            buttonInventory.UserModulButton = false;
            buttonProject.UserModulButton = false;
            buttonLocation.UserModulButton = false;
            buttonSection.UserModulButton = false;
            buttonAccount.UserModulButton = false;
            UTILITY_MODULE.InputDataFunction = true;
            buttonResidenceStatus.InputDataFunction = true;
            buttonStore.InputDataFunction = true;
            buttonInventory.InputDataFunction = true;
            buttonProject.InputDataFunction = true;
            buttonLocation.InputDataFunction = true;
            buttonSection.InputDataFunction = true;
            buttonAccount.InputDataFunction = true;
            // SoftwareModulIndex is 0 for all buttons in this mode, unlike the 0 to 7 spread in
            // module mode.
            UTILITY_MODULE.SoftwareModulIndex = 0;
            buttonResidenceStatus.SoftwareModulIndex = 0;
            buttonStore.SoftwareModulIndex = 0;
            buttonInventory.SoftwareModulIndex = 0;
            buttonProject.SoftwareModulIndex = 0;
            buttonLocation.SoftwareModulIndex = 0;
            buttonSection.SoftwareModulIndex = 0;
            buttonAccount.SoftwareModulIndex = 0;
            // Of the numbers set here, only 216 has a case in UpdateMainUserControlAccess, where
            // it opens FormCDKHOLister(false).
            UTILITY_MODULE.MenuItemNumber = 206;
            buttonResidenceStatus.MenuItemNumber = 206;
            buttonStore.MenuItemNumber = 211;
            buttonInventory.MenuItemNumber = 216;
            buttonProject.MenuItemNumber = 221;
            buttonLocation.MenuItemNumber = 0;
            buttonSection.MenuItemNumber = 0;
            buttonAccount.MenuItemNumber = 0;
            if (LastModulButton != null)
                LastModulButton.BackgroundImage = LastModulButton.UserMouseLeaveImage;
        }

        /// <summary>
        /// In module mode this switches to module 1. Otherwise it opens FormCDKTLister directly and
        /// ignores the button's MenuItemNumber. The cast assumes the sender is a MainButtonControl
        /// and throws InvalidCastException for any other sender. The next four handlers follow the
        /// same pattern for modules 2 to 5, each with its own lister.
        /// </summary>
        private void UpdateUserMainFormAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(1);
            else
            {
                FormCDKTLister OpeningButtonMenuForm = new FormCDKTLister(false);
                OpeningButtonMenuForm.Show();
            }
        }

        private void UpdateUserPurchaseAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(2);
            else
            {
                // FormCDKTNBLister and FormCDSLister (below) take two true flags, while the other
                // listers take a single false flag.
                FormCDKTNBLister OpeningButtonMenuForm = new FormCDKTNBLister(true, true);
                OpeningButtonMenuForm.Show();
            }
        }

        private void UpdateUserMomatAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(3);
            else
            {
                FormCDVTLister OpeningButtonMenuForm = new FormCDVTLister(false);
                OpeningButtonMenuForm.Show();
            }
        }

        private void UpdateUserWarehouseAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(4);
            else
            {
                FormCDKHOLister OpeningButtonMenuForm = new FormCDKHOLister(false);
                OpeningButtonMenuForm.Show();
            }
        }

        private void UpdateUserMomoneyAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(5);
            else
            {
                FormCDSLister OpeningButtonMenuForm = new FormCDSLister(true, true);
                OpeningButtonMenuForm.Show();
            }
        }

        /// <summary>
        /// Modules 6 to 8 differ from 1 to 5: outside module mode they fall back to the dispatcher
        /// with the button's MenuItemNumber instead of a fixed lister.
        /// </summary>
        private void buttonMain_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(6);
            else
                UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserOrtherReceAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(7);
            else
                UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserMoneyAccess_Click(object sender, EventArgs e)
        {
            if (((MainButtonControl)sender).UserModulButton == true)
                UpdateSoftwareModul(8);
            else
                UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        /// <summary>
        /// UpdateInputDataModul always runs first, before the form for the button's MenuItemNumber
        /// is built. The handlers below repeat this with input modules 2 to 10; their methods are
        /// not in numeric order.
        /// </summary>
        private void UpdateUserMomatReceAccess_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(1);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserWarehouseReceiptAccess_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(2);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserPurchaseReceiptAccess_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(3);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserPaySlipAccess_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(4);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserPaymentReceiptAccess_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(5);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserReceiptAccess_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(6);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserInputModul9Access_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(9);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserInputModul10Access_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(10);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserInputModul7Access_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(7);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        private void UpdateUserInputModul8Access_Click(object sender, EventArgs e)
        {
            UpdateInputDataModul(8);
            UpdateMainUserControlAccess(((MainButtonControl)sender).MenuItemNumber);
        }

        /// <summary>
        /// Opens FormPriceCalculate directly without going through the menu dispatcher.
        /// </summary>
        private void UpdateUserPriceCalculateAccess_Click(object sender, EventArgs e)
        {
            var PriceCalculateFormObject = new FormPriceCalculate();
            PriceCalculateFormObject.Show();
        }

        /// <summary>
        /// Opens FormFACalculate, the same form that menu number 436 opens through the dispatcher.
        /// </summary>
        private void buttonInputDataInvoiceAndRetail_Click(object sender, EventArgs e)
        {
            var FaCalFormObject = new FormFACalculate();
            FaCalFormObject.Show();
        }

        /// <summary>
        /// Opens FormDmKsLister directly; the handler name does not match the form it opens.
        /// </summary>
        private void buttonInputDataDelivery_Click(object sender, EventArgs e)
        {
            var Dm_KsFormObject = new FormDmKsLister();
            Dm_KsFormObject.Show();
        }

        private void EZNotificationClassSupport_Click(object sender, EventArgs e)
        {
            RALNOBEX.Notification.EZNotificationClass.Support();
        }

        private void buttonReportImportProductDetail_Click(object sender, EventArgs e)
        {
            // FormExchangeRate opens only when EZInstance.ExchangeRate equals exactly 2. Any other
            // value shows a stop message and opens nothing.
            if (EZInstance.ExchangeRate != 2)
            {
                MessageBox.Show(Localization.NOT_ALLOW_USING_SYSTEM, EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                var frm = new RALNOBEX.Invoices.FormExchangeRate();
                frm.Show();
            }

        }

        /// <summary>
        /// Calls the parameterless overload, which opens the selected report; it does not reload
        /// the list.
        /// </summary>
        private void OpenSelectedReport_Click(object sender, EventArgs e)
        {
            UpdateUserMainFormAccess();
        }


        /// <summary>
        /// Rebuilds listView1 from the rows ReportDataAccess returns for the current user and the
        /// given comments string. Each row becomes one item whose subitems hold, in order: index 0
        /// opening text, 1 input text, 2 name 1, 3 name 0, 4 text index, 5 file name, 6 module
        /// comments, 7 file serial, 8 client or server label, 9 tags and 10 image index. The direct
        /// (string) and (bool) casts throw on a DBNull value, whereas the ToString columns turn
        /// DBNull into an empty string.
        /// </summary>
        private void UpdateUserMainFormAccess(string MenuItemComments)
        {
            NorvaVel.ReportDataAccess repObject = new NorvaVel.ReportDataAccess();

            // Get DataTable
            DataTable ReportItemsTable = repObject.GetReportList(EZInstance.UserName, MenuItemComments);
            listView1.Items.Clear();
            // Index tracks the item just added. The list was cleared first, so the i-th row's item
            // is at position i.
            int Index = 0;
            foreach (DataRow row in ReportItemsTable.Rows)
            {
                listView1.Items.Add((string)row[C.REP_OPENING_TEXT]);
                listView1.Items[Index].SubItems.Add((string)row[C.REP_INPUT_TEXT]);
                listView1.Items[Index].SubItems.Add((string)row[C.REP_NAME_1]);
                listView1.Items[Index].SubItems.Add(row[C.REP_NAME_0].ToString());
                listView1.Items[Index].SubItems.Add(row[C.REP_TEXT_INDEX].ToString());
                listView1.Items[Index].SubItems.Add(row[C.REP_FILE_NAME].ToString());
                listView1.Items[Index].SubItems.Add((string)row[C.REP_SOFTWARE_MODULITEM_COMMENTS]);
                listView1.Items[Index].SubItems.Add(row[C.REPM_FILE_SERIAL].ToString());
                // The CLIENT_REPORTS flag is shown as a localized Client or Server label, not as
                // the raw boolean.
                listView1.Items[Index].SubItems.Add((bool)row[C.CLIENT_REPORTS] ? Localization.CLIENT : Localization.SERVER);
                listView1.Items[Index].SubItems.Add(row[C.REP_MODULITEM_TAGS].ToString());
                listView1.Items[Index].SubItems.Add(row[C.REP_MODULITEM_IMAGE_INDEX].ToString());
                Index++;
            }
            // Selecting the first item gives the opener a selection straight away. An empty table
            // leaves the list empty and unselected.
            if (listView1.Items.Count > 0)
                listView1.Items[0].Selected = true;
        }

        private void UpdateUserMainFormAccess()
        {
            // With no selection, nothing happens.
            if (listView1.SelectedIndices.Count > 0)
            {
                // The viewer type name is "RALNOBEX.ReportForms.Form" + the report's form column +
                // "Viewer", as in FormReportLister: a form value of "Sales" looks up
                // RALNOBEX.ReportForms.FormSalesViewer. Changing the subitem order filled in the
                // report list shifts which column becomes part of the type name.
                string ReportFile = "RALNOBEX.ReportForms.";
                ListViewItem ReportRow = listView1.Items[listView1.SelectedIndices[0]];
                string ReportType = "Form" + ReportRow.SubItems[4].Text + "Viewer";
                // Type.GetType with a name that carries no assembly searches only the calling
                // assembly and mscorlib. It returns null when the type is not found, and then
                // nothing opens.
                Type FormReportType = System.Type.GetType(ReportFile + ReportType);
                if (FormReportType != null)
                {
                    // CreateInstance needs a public parameterless constructor. The "as" cast
                    // yields null for a type that is not a FormReportViewer, so such a type is
                    // skipped silently.
                    var ReportForm = Activator.CreateInstance(FormReportType) as FormReportViewer;
                    if (ReportForm != null)
                    {
                        ReportForm.CurrencyIndex = EZInstance.ReportCurrency;
                        // Subitems 0 and 1 are merged into the window title, and 2 and 3 into the
                        // report title. Subitems 5 and 7 give the file and serial; subitems 6 and
                        // 8 to 10 are not read here.
                        ReportForm.TitleText = EZInstance.MergeTextString(ReportRow.SubItems[0].Text, ReportRow.SubItems[1].Text);
                        ReportForm.ReportTitle = EZInstance.MergeReportString(ReportRow.SubItems[2].Text, ReportRow.SubItems[3].Text);
                        ReportForm.ReportFile = ReportRow.SubItems[5].Text;
                        ReportForm.ReportSerial = ReportRow.SubItems[7].Text;
                        ReportForm.Show();
                    }
                }

            }
        }

        /// <summary>
        /// Unless this is the student version, the backup path returned by LastBackupOf3TSoft
        /// replaces the stored one and OnSave runs. This happens before base.OnClosed, so Closed
        /// event handlers run after the save.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!IsStudentVersion())
            {
                EZInstance.DatabaseBackupPath = NorvaVel.NorvaVel.LastBackupOf3TSoft(EZInstance.DatabaseName, EZInstance.DatabaseBackupPath);
                EZInstance.OnSave();
            }
            base.OnClosed(e);
        }

        /// <summary>
        /// Finds the next focus target after the active control. It picks the visible button with
        /// text, or any list view, that has the smallest TabIndex above the active one and below
        /// 27. A list view qualifies even when it is hidden. When nothing qualifies, focus wraps to
        /// UTILITY_MODULE.
        /// </summary>
        private Control UpdateControlFocured()
        {
            // 27 is an exclusive upper bound, so a control with TabIndex 27 or higher is never
            // chosen. Example: with the active control at 10, visible captioned buttons at 12 and
            // 15 and a list view at 20, IndexPrevious drops to 12 and that button wins whatever
            // the enumeration order. UserActiveControl must not be null once the panel has any
            // controls.
            int IndexPrevious = 27;
            Control TabIndexControl = null;
            foreach (Control controlObject in pnlMainBody.Controls)
            {
                // Both comparisons are strict, so a control with the same TabIndex as the active
                // one, or as the current best, is never taken. When two candidates share an index,
                // the first one found stays.
                if ((controlObject is Button) && !string.IsNullOrEmpty(((Button)controlObject).Text) &&
                   (controlObject.TabIndex > this.UserActiveControl.TabIndex && controlObject.Visible == true) &&
                   (controlObject.TabIndex < IndexPrevious))
                {
                    IndexPrevious = controlObject.TabIndex;
                    TabIndexControl = controlObject;
                }
                else if ((controlObject is ListView) && (controlObject.TabIndex > this.UserActiveControl.TabIndex) &&
                        (controlObject.TabIndex < IndexPrevious))
                {
                    IndexPrevious = controlObject.TabIndex;
                    TabIndexControl = controlObject;
                }
            }
            // With no qualifying control, for example when the active control already has the
            // highest candidate index, focus wraps to UTILITY_MODULE.
            if (TabIndexControl == null)
                TabIndexControl = UTILITY_MODULE;
            return TabIndexControl;
        }

        /// <summary>
        /// Mirror of the forward search. It picks the largest TabIndex below the active control and
        /// above 4, and falls back to mainButtonControl1 when nothing qualifies.
        /// </summary>
        private Control UpdateControlFocuredPrevious()
        {
            // 4 is an exclusive lower bound, so TabIndex 4 or below is never chosen. Example: with
            // the active control at 10 and candidates at 5 and 8, IndexNext rises to 8 and that
            // control wins.
            int IndexNext = 4;
            Control TabIndexControl = null;
            foreach (Control controlObject in pnlMainBody.Controls)
            {
                if ((controlObject is Button) && !string.IsNullOrEmpty(((Button)controlObject).Text) &&
                   (controlObject.TabIndex < this.UserActiveControl.TabIndex && controlObject.Visible == true) &&
                   (controlObject.TabIndex > IndexNext))
                {
                    IndexNext = controlObject.TabIndex;
                    TabIndexControl = controlObject;
                }
                else if ((controlObject is ListView) && (controlObject.TabIndex < this.UserActiveControl.TabIndex) &&
                        (controlObject.TabIndex > IndexNext))
                {
                    IndexNext = controlObject.TabIndex;
                    TabIndexControl = controlObject;
                }
            }
            // Wraps to mainButtonControl1 when nothing lies between index 4 and the active
            // control.
            if (TabIndexControl == null)
                TabIndexControl = mainButtonControl1;
            return TabIndexControl;
        }


    }
}
