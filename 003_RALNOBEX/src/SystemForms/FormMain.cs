/*
 * Main window of the application. It lays out the menus, tool strip, module buttons and status
 * strip, sets their captions from EZInstance text lookups, and opens lister, report, data-transfer
 * and database forms from its click handlers. Shared state goes through EZInstance: this form
 * reads captions, company names, working dates, invoice settings and user rights from it, and
 * writes back the working year and the logo path. SetMainCaption is the refresh point. It rebuilds
 * the title, the working-year list and the status labels, and runs at construction and again after
 * logging on or picking another company. A successful database restore sets a flag and then closes
 * the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using System.Security.Cryptography;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Set to true by tsmiDataRestore_Click just before the form closes after a successful
        /// restore. It is read and written through the RestoredBeforeClose overloads.
        /// </summary>
        private bool restoredBeforeClose;

        private MainButtonControl pButton = null;

        private MainButtonControl pBackButton = null;

        private Control pControl = null;

        private int currentModulIndex;

        private int currentSubModulIndex;

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStrip toolStrip1;
        private ToolStripComboBox cbxWorkingYear;
        private ToolStripButton tsbDanhSachChungTu;
        private MenuItemControl process_Toolstrip;
        private MenuItemControl processToolStripMenuItem;
        private MenuItemControl databaseManagementToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private MenuItemControl translatorToolStripMenuItem;
        private MenuItemControl lockDataToolStripMenuItem;
        private MenuItemControl file_Toolstrip;
        private MenuItemControl manageToolStripMenuItem;
        private MenuItemControl categoryToolStripMenuItem;
        private MenuItemControl accountToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private MenuItemControl sectionToolStripMenuItem;
        private MenuItemControl locationSectionToolStripMenuItem;
        private MenuItemControl supplierToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private MenuItemControl projectToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private MenuItemControl inventoryToolStripMenuItem;
        private MenuItemControl storeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private MenuItemControl residenceStatusToolStripMenuItem;
        private MenuItemControl hoaDonGiaTriGiaTangToolStripMenuItem;
        private MenuItemControl bangKeBanRaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private MenuItemControl bangKeMuaVaoToolStripMenuItem;
        private MenuItemControl bangKeThanhToanToolStripMenuItem;
        private MenuItemControl bangKeTemXuatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private MenuItemControl tongHopHoaDonToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private MenuItemControl danhSachHoaDonThamChieuToolStripMenuItem;
        private MenuItemControl xemBaoCaoToolStripMenuItem;
        private MenuItemControl nhmucToolStripMenuItem;
        private MenuItemControl tsmiDanhSachHangHetHan;
        private ToolStripSeparator toolStripSeparator9;
        private MenuItemControl xlyVaPhatHanhHDDTToolStripMenuItem;
        private MenuItemControl baoCaoPhanTichNgayToolStripMenuItem;
        private MenuItemControl tongHopPhanTichNgayToolStripMenuItem;
        private MenuItemControl chiTietBanRaToolStripMenuItem;
        private MenuItemControl INVEST_MODULE;
        private MenuItemControl buttonAddNewInvoice;
        private ToolStripSeparator toolStripSeparator10;
        private MenuItemControl tsbNhapMua;
        private MenuItemControl tsbBanHang;
        private MenuItemControl tsbTaoSp;
        private MenuItemControl tsbBaoCaPhatSinhKho;
        private MenuItemControl tsbDanhSachHoaDon_ThamChieu;
        private ToolStripSeparator toolStripSeparator11;
        private MenuItemControl btnDanhSachChungTu;
        private MenuItemControl tsbOpenBaoCaoHangHetHan;
        private ToolStripSeparator toolStripSeparator12;
        private MenuItemControl tsbInvoiceSummary;
        private MenuItemControl tsbInput_OutputSummary;
        private ToolStripSeparator toolStripSeparator13;
        private MenuItemControl tsbSQL;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private MenuItemControl uservarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private MenuItemControl bangDanhSachDonMuaToolStripMenuItem;
        private MenuItemControl otherReport1ToolStripMenuItem;
        private MenuItemControl otherReport2ToolStripMenuItem;
        private MenuItemControl otherReport3ToolStripMenuItem;
        private Panel pnlMainBody;
        private Label label1;
        private PictureBox pictureBox1;
        private PictureBox pctDMHangHoa;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private MainButtonControl mainButtonControl1;
        private MainButtonControl buttonProduct;
        private MainButtonControl buttonCustomer;
        private MainButtonControl buttonSupplier;
        private MainButtonControl mainButtonControl2;
        private Button tsPurchase;
        private Button tsSale;
        private Button tsTransfer;
        private Button tsDecrease;
        private Button tsReport;
        private MainButtonControl UTILITY_MODULE;
        private MainButtonControl buttonAccount;
        private MainButtonControl buttonSection;
        private MainButtonControl buttonLocation;
        private MainButtonControl buttonProject;
        private MainButtonControl buttonInventory;
        private MainButtonControl buttonStore;
        private MainButtonControl buttonResidenceStatus;
        private MainButtonControl mainButtonControl3;
        private MainButtonControl buttonProcess;
        private MainButtonControl mainButtonControl4;
        private MainButtonControl buttonCheckData;
        private MainButtonControl mainButtonControl5;
        private MainButtonControl buttonUserList;
        private MainButtonControl mainButtonControl6;
        private MainButtonControl buttonUserManagement;
        private ToolTip toolTip1;
        private MenuItemControl tsbUserList;
        private MenuItemControl tsbUserManagement;
        private ToolStripSeparator toolStripSeparator17;
        private MenuItemControl memvarToolStripMenuItem;
        private MenuItemControl buttonReport;
        private ToolStripSeparator toolStripSeparator18;
        private HelpProvider helpProvider1;
        private ToolStripSeparator toolStripSeparator19;
        private MenuItemControl changeDatabaseToolStripMenuItem;
        private MenuItemControl changePasswordToolStripMenuItem;
        private MenuItemControl kiemKeHangHoaToolStripMenuItem;
        private ColumnHeader columnHeader2;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSplitButton databaseSplitButton;
        private ToolStripMenuItem tsmiUnChagneProductInfo;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem restoreDatabaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripSplitButton databaseSplitButton2;
        private ToolStripMenuItem cmsDatabase;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem tsmiDataBackup;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem tsmiDataRestore;
        private MainButtonControl buttonSendData;
        private MainButtonControl buttonReceiveData;
        private Label label2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblUserName;
        private ToolStripStatusLabel lblDatabaseName;
        private ToolStripStatusLabel lblEMail;
        private ToolStripStatusLabel lblSoftware;
        private ToolStripStatusLabel lblCompanyAddress;
        private ToolStripStatusLabel lblLicense;
        private ToolStripStatusLabel lblBuild;
        private MenuItemControl tsbNhapHangTam;
        private MenuItemControl tsbPhieuNhapHangGuiDiBan;
        private MenuItemControl tsbDanhSachNhaCungCap;
        private MenuItemControl viewDeleteCheckingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator26;
        private MenuItemControl extendedMenu_Toolstrip;
        private MenuItemControl extendedMenuItem1;
        private ToolStripSeparator toolStripSeparator27;
        private MenuItemControl extendedMenuItem2;
        private ToolStripSeparator toolStripSeparator28;
        private MenuItemControl extendedMenuItem3;
        private MenuItemControl extendedMenuItem4;
        private ToolStripSeparator toolStripSeparator29;
        private MenuItemControl extendedMenuItem5;
        private MenuItemControl extendedMenuItem6;
        private ToolStripSeparator toolStripSeparator30;
        private MenuItemControl extendedMenuItem7;
        private ToolStripSeparator toolStripSeparator31;
        private MenuItemControl extendedMenuItem8;
        private MenuItemControl extendedMenuItem9;
        private ToolStripSeparator toolStripSeparator32;
        private MenuItemControl extendedMenuItem10;
        private ToolStripSeparator toolStripSeparator33;
        private MenuItemControl extendedMenuItem11;
        private MenuItemControl extendedMenuItem12;
        private ToolStripSeparator toolStripSeparator34;
        private MenuItemControl extendedMenuItem13;
        private MenuItemControl extendedMenuItem14;
        private MenuItemControl extendedMenuItem15;
        private MenuItemControl additionalMenu_Toolstrip;
        private MenuItemControl additionalMenuItem1;
        private MenuItemControl additionalMenuItem2;
        private ToolStripSeparator toolStripSeparator35;
        private MenuItemControl additionalMenuItem3;
        private MenuItemControl additionalMenuItem4;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator36;

        /// <summary>
        /// The last form and report languages set here start at -1, so the first set always updates the labels.
        /// </summary>
        private int formLanguage = -1;

        private int reportLanguage = -1;

        /// <summary>
        /// The order matters. InitializeComponent must create the controls before
        /// InitializeLanguage sets their text. SetMainCaption needs the combo box and status labels
        /// to exist. UTILITY_MODULE is recorded as the last and active button only after
        /// InitializeModule(1) has run.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            InitializeLanguage();
            // The help file path is built from the executable's startup folder, so the help file
            // must sit in a Guide subfolder next to the program. SetHelpNavigator makes F1 on this
            // form open that file at its table of contents.
            helpProvider1.HelpNamespace = Application.StartupPath + @"/Guide/ZALNODORGuide.chm";
            helpProvider1.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            InitializePictureControl();
            this.SetMainCaption();
            this.InitializeModule(1);
            // LastModulButton, LastButton and UserActiveControl all start on UTILITY_MODULE, so
            // the first button interaction is measured against the utility module.
            this.LastModulButton = UTILITY_MODULE;
            this.LastButton = this.UTILITY_MODULE;
            this.UserActiveControl = UTILITY_MODULE;
        }

        /// <summary>
        /// Every caption comes from EZInstance.GetTextString using a numeric text key, so changing
        /// the interface language only changes the lookup result, not this code. Top-level menu
        /// headers get the bare text. Items under them get two or three leading spaces, which
        /// indents them visually beneath their header. Some keys are reused, so paired controls
        /// always show the same wording.
        /// </summary>
        private void InitializeLanguage()
        {
            // Several keys are reused, so paired controls always show identical wording. Key 740
            // feeds both btnDanhSachChungTu and the tsbDanhSachChungTu tooltip. Keys 622, 623 and
            // 1541 feed both database split-button menus.
            INVEST_MODULE.Text = EZInstance.GetTextString(741);
            buttonAddNewInvoice.Text = "    " + EZInstance.GetTextString(742);
            tsbNhapMua.Text = "   " + EZInstance.GetTextString(854);
            tsbBanHang.Text = "   " + EZInstance.GetTextString(1594);
            tsbTaoSp.Text = "   " + EZInstance.GetTextString(620);
            tsbNhapHangTam.Text = "   " + EZInstance.GetTextString(1634);
            tsbPhieuNhapHangGuiDiBan.Text = "   " + EZInstance.GetTextString(1633);
            tsbBaoCaPhatSinhKho.Text = "   " + EZInstance.GetTextString(745);
            tsbDanhSachHoaDon_ThamChieu.Text = "  " + EZInstance.GetTextString(845);
            tsbDanhSachNhaCungCap.Text = "  " + EZInstance.GetTextString(724);
            btnDanhSachChungTu.Text = "  " + EZInstance.GetTextString(740);
            tsbOpenBaoCaoHangHetHan.Text = "  " + EZInstance.GetTextString(748);
            buttonReport.Text = "  " + EZInstance.GetTextString(814);
            tsbInvoiceSummary.Text = "   " + EZInstance.GetTextString(590);
            tsbInput_OutputSummary.Text = "   " + EZInstance.GetTextString(709);
            tsbUserList.Text = "   " + EZInstance.GetTextString(752);
            tsbUserManagement.Text = "  " + EZInstance.GetTextString(753);
            tsbSQL.Text = "   " + EZInstance.GetTextString(277);
            file_Toolstrip.Text = EZInstance.GetTextString(755);
            hoaDonGiaTriGiaTangToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1211);
            bangKeBanRaToolStripMenuItem.Text = "   " + EZInstance.GetTextString(757);
            bangKeMuaVaoToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1114);
            bangKeThanhToanToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1057);
            bangKeTemXuatToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1058);
            tongHopHoaDonToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1003);
            danhSachHoaDonThamChieuToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1295);
            xemBaoCaoToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1107);
            nhmucToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1091);
            tsmiDanhSachHangHetHan.Text = "   " + EZInstance.GetTextString(1189);
            xlyVaPhatHanhHDDTToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1145);
            baoCaoPhanTichNgayToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1086);
            kiemKeHangHoaToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1081);
            tongHopPhanTichNgayToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1122);
            chiTietBanRaToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1283);
            bangDanhSachDonMuaToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1118);
            otherReport1ToolStripMenuItem.Text = "   " + EZInstance.GetTextString(772);
            otherReport2ToolStripMenuItem.Text = "   " + EZInstance.GetTextString(773);
            otherReport3ToolStripMenuItem.Text = "   " + EZInstance.GetTextString(774);
            extendedMenu_Toolstrip.Text = EZInstance.GetTextString(2327);
            extendedMenuItem1.Text = "   " + EZInstance.GetTextString(881);
            extendedMenuItem2.Text = "   " + EZInstance.GetTextString(2138);
            extendedMenuItem3.Text = "   " + EZInstance.GetTextString(2189);
            extendedMenuItem4.Text = "   " + EZInstance.GetTextString(2256);
            extendedMenuItem5.Text = "   " + EZInstance.GetTextString(2328);
            extendedMenuItem8.Text = "   " + EZInstance.GetTextString(2329);
            extendedMenuItem9.Text = "   " + EZInstance.GetTextString(2232);
            extendedMenuItem10.Text = "   " + EZInstance.GetTextString(1540);
            extendedMenuItem6.Text = "   " + EZInstance.GetTextString(2330);
            extendedMenuItem7.Text = "   " + EZInstance.GetTextString(2220);
            extendedMenuItem11.Text = "   " + EZInstance.GetTextString(2331);
            extendedMenuItem12.Text = "   " + EZInstance.GetTextString(2332);
            extendedMenuItem13.Text = "   " + EZInstance.GetTextString(2206);
            extendedMenuItem14.Text = "   " + EZInstance.GetTextString(2290);
            extendedMenuItem15.Text = "   " + EZInstance.GetTextString(2274);
            additionalMenu_Toolstrip.Text = EZInstance.GetTextString(2334);
            additionalMenuItem1.Text = "   " + EZInstance.GetTextString(2335);
            additionalMenuItem2.Text = "   " + EZInstance.GetTextString(2336);
            additionalMenuItem3.Text = "   " + EZInstance.GetTextString(2337);
            additionalMenuItem4.Text = "   " + EZInstance.GetTextString(2338);
            manageToolStripMenuItem.Text = EZInstance.GetTextString(775);
            categoryToolStripMenuItem.Text = "   " + EZInstance.GetTextString(776);
            accountToolStripMenuItem.Text = "   " + EZInstance.GetTextString(777);
            supplierToolStripMenuItem.Text = "   " + EZInstance.GetTextString(778);
            sectionToolStripMenuItem.Text = "   " + EZInstance.GetTextString(779);
            locationSectionToolStripMenuItem.Text = "   " + EZInstance.GetTextString(780);
            projectToolStripMenuItem.Text = "   " + EZInstance.GetTextString(781);
            inventoryToolStripMenuItem.Text = "   " + EZInstance.GetTextString(782);
            storeToolStripMenuItem.Text = "   " + EZInstance.GetTextString(783);
            residenceStatusToolStripMenuItem.Text = "   " + EZInstance.GetTextString(784);
            process_Toolstrip.Text = EZInstance.GetTextString(785);
            processToolStripMenuItem.Text = "   " + EZInstance.GetTextString(786);
            lockDataToolStripMenuItem.Text = "   " + EZInstance.GetTextString(787);
            viewDeleteCheckingToolStripMenuItem.Text = "   " + EZInstance.GetTextString(1864);
            memvarToolStripMenuItem.Text = "   " + EZInstance.GetTextString(788);
            uservarToolStripMenuItem.Text = "   " + EZInstance.GetTextString(789);
            changeDatabaseToolStripMenuItem.Text = "   " + EZInstance.GetTextString(790);
            changePasswordToolStripMenuItem.Text = "   " + EZInstance.GetTextString(791);
            databaseManagementToolStripMenuItem.Text = "   " + EZInstance.GetTextString(792);
            translatorToolStripMenuItem.Text = "   " + EZInstance.GetTextString(793);
            tsmiUnChagneProductInfo.Text = EZInstance.GetTextString(622);
            backupDatabaseToolStripMenuItem.Text = EZInstance.GetTextString(623);
            restoreDatabaseToolStripMenuItem.Text = EZInstance.GetTextString(1541);
            cmsDatabase.Text = EZInstance.GetTextString(622);
            tsmiDataBackup.Text = EZInstance.GetTextString(623);
            tsmiDataRestore.Text = EZInstance.GetTextString(1541);
            // Copies EZInstance's current form and report languages into this form's language
            // properties. The backing fields start at -1, so this first assignment always differs
            // from the stored value.
            LocalFormLanguage = EZInstance.LocalFormLanguage;
            LocalReportLanguage = EZInstance.LocalReportLanguage;
            tsbDanhSachChungTu.ToolTipText = EZInstance.GetTextString(740);
            // The module buttons pass true as a second argument to GetTextString, unlike the menu
            // items and the plain Button controls below. Each group keeps its own call form.
            buttonProduct.Text = EZInstance.GetTextString(794, true);
            buttonCustomer.Text = EZInstance.GetTextString(795, true);
            buttonSupplier.Text = EZInstance.GetTextString(796, true);
            tsPurchase.Text = EZInstance.GetTextString(797);
            tsSale.Text = EZInstance.GetTextString(798);
            tsTransfer.Text = EZInstance.GetTextString(799);
            tsDecrease.Text = EZInstance.GetTextString(800);
            tsReport.Text = EZInstance.GetTextString(801);
            UTILITY_MODULE.Text = EZInstance.GetTextString(802, true);
            buttonAccount.Text = EZInstance.GetTextString(803, true);
            buttonSection.Text = EZInstance.GetTextString(804, true);
            buttonLocation.Text = EZInstance.GetTextString(805, true);
            buttonProject.Text = EZInstance.GetTextString(806, true);
            buttonInventory.Text = EZInstance.GetTextString(807, true);
            buttonStore.Text = EZInstance.GetTextString(808, true);
            buttonResidenceStatus.Text = EZInstance.GetTextString(809, true);
            buttonProcess.Text = EZInstance.GetTextString(810, true);
            buttonCheckData.Text = EZInstance.GetTextString(811, true);
            buttonUserList.Text = EZInstance.GetTextString(812, true);
            buttonUserManagement.Text = EZInstance.GetTextString(813, true);
            buttonSendData.Text = EZInstance.GetTextString(1590, true);
            buttonReceiveData.Text = EZInstance.GetTextString(1591, true);
        }

        /// <summary>
        /// Getter and setter for restoredBeforeClose are written as two overloads of one method
        /// rather than a property. The bool argument selects the setter.
        /// </summary>
        private bool RestoredBeforeClose()
        {
            return restoredBeforeClose;
        }

        private void RestoredBeforeClose(bool value)
        {
            restoredBeforeClose = value;
        }

        /// <summary>
        /// Centres pnlMainBody vertically in the space left below the menu strip and tool strip.
        /// Example: client height 700, menu 24, tool strip 40 and panel 500 give a free space of
        /// 700 - 500 - 24 - 40 = 136. Half of that, 68 by integer division, is added to 64, so the
        /// panel's top becomes 132. If the panel is taller than the free space, the offset goes
        /// negative and the panel starts above the bottom of the tool strip.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resize can be raised while the designer code is still assigning size. These checks
            // skip the calculation until the panel and both strips are all assigned.
            if (this != null && this.pnlMainBody != null)
            {
                if (this.menuStrip1 != null && this.toolStrip1 != null)
                {
                    this.pnlMainBody.Top = this.menuStrip1.Height + this.toolStrip1.Height + (this.ClientSize.Height - this.pnlMainBody.Height - this.menuStrip1.Height - this.toolStrip1.Height) / 2;
                }
            }
        }

        /// <summary>
        /// The tooltip on the logo picture is set here in code rather than through
        /// InitializeLanguage, so it does not follow the language lookup. A stored logo is loaded
        /// only when its path is non-empty and the file still exists. Otherwise the designer's
        /// image stays.
        /// </summary>
        private void InitializePictureControl()
        {
            toolTip1.SetToolTip(pctDMHangHoa, "Click để chọn hình");
            if (!String.IsNullOrEmpty(EZInstance.LOGOPicturePath) && System.IO.File.Exists(EZInstance.LOGOPicturePath))
            {
                pctDMHangHoa.BackgroundImage = new Bitmap(EZInstance.LOGOPicturePath);
            }
        }

        /// <summary>
        /// The dialog result is not checked, so the logo path is saved whatever the user does. If
        /// the dialog is dismissed without a choice, FileName is empty. That empty path is saved,
        /// and the else branch puts the built-in template icon back.
        /// </summary>
        private void pctDMHangHoa_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.InitialDirectory = string.Empty;
            od.Filter = "All Image Files (*.bmp;*.jpg;*.jpeg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
            od.CheckFileExists = true;
            od.ShowDialog();

            EZInstance.LOGOPicturePath = od.FileName;
            // OnSave is called right after the path changes, so the chosen logo is stored even
            // when it fails the existence check below.
            EZInstance.OnSave();
            if (!String.IsNullOrEmpty(EZInstance.LOGOPicturePath) && System.IO.File.Exists(EZInstance.LOGOPicturePath))
            {
                pctDMHangHoa.BackgroundImage = new Bitmap(EZInstance.LOGOPicturePath);
            }
            else
            {
                pctDMHangHoa.BackgroundImage = Properties.Resources.icon_template;
            }
        }

        /// <summary>
        /// The title shows the enterprise name alone when this company is itself the parent, or
        /// when it neither is nor has a parent. In the remaining case, not a parent but having one,
        /// it shows the registered name, a dash, and the enterprise name. The || is evaluated
        /// before ?:, so the whole OR is the condition. The working-year list and status strip are
        /// rebuilt afterwards, so all three reflect the same EZInstance state.
        /// </summary>
        public void SetMainCaption()
        {
            this.Text = EZInstance.ParentCompany || (!EZInstance.ParentCompany && !EZInstance.HasParentCompany) ? EZInstance.NameOfEnterprise : EZInstance.RegisteredName + " - " + EZInstance.NameOfEnterprise;
            InitializeComboBox();
            UpdateStatusStripLabel();
        }

        /// <summary>
        /// Get_Database_Info fills the three strings by reference for the current database and
        /// subsidiary. They start empty, so any value the call leaves unset shows as a blank label.
        /// The mapping is fixed: the first value goes to lblEMail, the second to lblSoftware, the
        /// third to lblBuild.
        /// </summary>
        private void UpdateStatusStripLabel()
        {
            string dbName = String.Empty;
            string dbInfo = String.Empty;
            string dbVersion = String.Empty;
            NorvaVel.NorvaVel.Get_Database_Info(EZInstance.DatabaseName, EZInstance.Subsidiary, ref dbName, ref dbInfo, ref dbVersion);
            lblUserName.Text = EZInstance.UserName;
            lblDatabaseName.Text = EZInstance.DatabaseName;
            lblEMail.Text = dbName;
            lblSoftware.Text = dbInfo;
            lblBuild.Text = dbVersion;
        }

        /// <summary>
        /// The label's own text is handed to Process.Start, which hands it to the shell to open.
        /// The label must therefore hold something the shell can open. LinkVisited is set
        /// afterwards to change the link colour.
        /// </summary>
        private void lblLicense_Click(object sender, EventArgs e)
        {
            Process.Start((sender as ToolStripStatusLabel).Text);
            (sender as ToolStripStatusLabel).LinkVisited = true;
        }

        /// <summary>
        /// Works the same way as lblLicense_Click: the label text is passed to Process.Start, and
        /// the label is then marked as visited.
        /// </summary>
        private void lblCompanyAddress_Click(object sender, EventArgs e)
        {
            Process.Start((sender as ToolStripStatusLabel).Text);
            (sender as ToolStripStatusLabel).LinkVisited = true;
        }

        /// <summary>
        /// Fills the combo box with one entry per year from the enterprise's opening year up to the
        /// current year, then selects the last entry. Example: if the opening year is three years
        /// before the current one, four years are added, j ends at 4, and index 3, the current
        /// year, is selected. When the opening year lies in the future, only that year is added and
        /// index 0 is chosen.
        /// </summary>
        private void InitializeComboBox()
        {
            int j = 0;
            // Clearing resets the selection to -1. The SelectedIndex assignment at the end is
            // therefore always a change and always raises SelectedIndexChanged, which writes the
            // selected year back into EZInstance.WorkingYear.
            cbxWorkingYear.Items.Clear();
            if (EZInstance.OpeningDateOfEnterprise.Year <= DateTime.Today.Year)
            {
                for (int i = EZInstance.OpeningDateOfEnterprise.Year; i <= DateTime.Today.Year; i++)
                {
                    j++;
                    cbxWorkingYear.Items.Add(i);
                }
                // WorkingYear is set directly only in the normal branch. In the
                // future-opening-year branch it is set through the selection event instead, so it
                // becomes that opening year.
                EZInstance.WorkingYear = DateTime.Today.Year;
            }
            else
            {
                cbxWorkingYear.Items.Add(EZInstance.OpeningDateOfEnterprise.Year);
                j++;
            }

            cbxWorkingYear.SelectedIndex = j - 1;
        }

        /// <summary>
        /// The combo items are ints, so the text always parses. Convert.ToInt16 narrows the year to
        /// a short before it is stored.
        /// </summary>
        private void cbxWorkingYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            EZInstance.WorkingYear = Convert.ToInt16(cbxWorkingYear.Text);
        }

        /// <summary>
        /// Only users with UserType 0 go through the rights check for this menu entry. Any other
        /// user type skips it and goes straight to the confirmation. After the company list dialog
        /// closes, SetMainCaption reloads the title, years and status labels from whichever company
        /// EZInstance now holds.
        /// </summary>
        private void changeDatabaseToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "mnuChangeDatabase", 36, 1))
            {
                MessageBox.Show(EZInstance.GetTextString(22), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The user must answer Yes. Any other answer leaves the current company in place and
            // opens no dialog.
            if (MessageBox.Show(EZInstance.GetTextString(206), EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            FormCompanyList companyList = new FormCompanyList();
            companyList.ShowDialog();
            SetMainCaption();
        }

        /// <summary>
        /// Shows the translator form held on EZInstance. The same instance is reused on every click
        /// rather than a new one being created.
        /// </summary>
        private void translatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EZInstance.GoogleTranslator.Show();
        }

        /// <summary>
        /// If the login dialog is not accepted, the whole application exits. On success the caption
        /// is refreshed, tsReport is clicked, and the hover highlight is cleared from the seven
        /// utility buttons. UTILITY_MODULE is then highlighted and clicked. UserModulButton is set
        /// before PerformClick so the flag is already in place while that click is handled.
        /// </summary>
        private void logOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormLogIn formLogIn = new FormLogIn();
            formLogIn.ShowDialog();
            if (formLogIn.CheckAccepted)
            {
                SetMainCaption();
                tsReport.PerformClick();
                buttonResidenceStatus.UserMouseLeave();
                buttonStore.UserMouseLeave();
                buttonInventory.UserMouseLeave();
                buttonProject.UserMouseLeave();
                buttonLocation.UserMouseLeave();
                buttonSection.UserMouseLeave();
                buttonAccount.UserMouseLeave();
                UTILITY_MODULE.UserMouseMove();
                UTILITY_MODULE.UserModulButton = true;
                UTILITY_MODULE.PerformClick();
            }
            else
                Application.Exit();
        }

        /// <summary>
        /// Close raises the usual closing events. restoredBeforeClose stays as it was, so this
        /// close is not treated as one following a restore.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void memvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormMemvars formMemvars = new FormMemvars();
            formMemvars.ShowDialog();
        }

        private void uservarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormUservars formUservars = new FormUservars();
            formUservars.ShowDialog();
        }

        /// <summary>
        /// Same confirmation and company-list flow as changeDatabaseToolStripMenuItem_Click_1, but
        /// with no user-rights check before it.
        /// </summary>
        private void menuLockData_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(EZInstance.GetTextString(206), EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            FormCompanyList companyList = new FormCompanyList();
            companyList.ShowDialog();
            SetMainCaption();
        }

        /// <summary>
        /// Despite the handler's name, this opens FormDmCtLister, modeless, so the main window
        /// stays usable.
        /// </summary>
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDmCtLister formDmCtLister = new FormDmCtLister();
            formDmCtLister.Show();
        }

        /// <summary>
        /// Refused only when InvoiceTypePrinted is 0. Any other value opens the lister.
        /// </summary>
        private void danhSachHoaDonQuyChuanToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (EZInstance.InvoiceTypePrinted == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(1635), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FormDmTbLister formDmTbLister = new FormDmTbLister();
            formDmTbLister.Show();
        }

        /// <summary>
        /// Stricter than the handler above: it opens only when InvoiceTypePrinted is exactly 1. A
        /// value of 2, for example, passes the previous check but fails this one. Both refusals
        /// show the same message, key 1635.
        /// </summary>
        private void kiemTraTieuThuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EZInstance.InvoiceTypePrinted != 1)
            {
                MessageBox.Show(EZInstance.GetTextString(1635), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FormCheckLegalInvoice formCheckLegalInvoice = new FormCheckLegalInvoice();
            formCheckLegalInvoice.Show();
        }

        private void changePasswordToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            FormUserLister formUserLister = new FormUserLister();
            formUserLister.Show();
        }

        /// <summary>
        /// The password form is opened for the logged-in user with CheckOldPassword set. It is
        /// shown modeless, so the main window stays usable while it is open.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormUserPassword formUserPassword = new FormUserPassword();
            formUserPassword.CurrentUserName = EZInstance.UserName;
            formUserPassword.CheckOldPassword = true;
            formUserPassword.Show();
        }

        private void DanhsachTepPheDuyet_Click(object sender, EventArgs e)
        {
            FormDmFileLister addinform = new FormDmFileLister();
            addinform.Show();
        }

        private void mnuLockingData_Click(object sender, EventArgs e)
        {
            FormDataLock viewForm = new FormDataLock();
            viewForm.Show();
        }

        /// <summary>
        /// This handler opens FormDataCheck through a FormReportViewer variable, using the report
        /// currency from EZInstance and the title from text key 814.
        /// </summary>
        private void backupDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormReportViewer viewForm = new FormDataCheck();
            if (viewForm != null)
            {
                viewForm.CurrencyIndex = EZInstance.ReportCurrency;
                viewForm.TitleText = EZInstance.GetTextString(814);
                viewForm.Show();
            }
        }

        /// <summary>
        /// This handler opens FormBackupDatabase, modally, after a Yes answer to the same
        /// confirmation used by the company switch.
        /// </summary>
        private void restoreDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(EZInstance.GetTextString(206), EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            FormBackupDatabase formBackup = new FormBackupDatabase();
            formBackup.ShowDialog();
        }

        /// <summary>
        /// The restore dialog is modal, so CheckSucceed is read only after the user has finished
        /// with it.
        /// </summary>
        private void tsmiDataRestore_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(EZInstance.GetTextString(206), EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            FormRestoreDatabase formRestore = new FormRestoreDatabase();
            formRestore.ShowDialog();
            // After a successful restore, the flag is set before closing, so code reading
            // RestoredBeforeClose can tell that the close followed a restore. The form stays open if
            // the restore did not succeed.
            if (formRestore.CheckSucceed)
            {
                RestoredBeforeClose(true);
                Close();
            }
        }

        /// <summary>
        /// The send and receive data forms open modeless, so more than one can be open at a time
        /// and the main window stays usable.
        /// </summary>
        private void xuatFile_Click_1(object sender, EventArgs e)
        {
            FormSendData formSendData = new FormSendData();
            formSendData.Show();
        }

        private void nhapFile_Click_1(object sender, EventArgs e)
        {
            FormReceiveData formReceiveData = new FormReceiveData();
            formReceiveData.Show();
        }

        /// <summary>
        /// The filter dialog starts with an empty invoice code and the current working date range
        /// from EZInstance. If it is accepted, the lister is built from whatever code and dates the
        /// user left in the filter, not from the starting values. If it is cancelled, nothing
        /// opens.
        /// </summary>
        private void openHistoryForm()
        {
            FormHistoryFilter filterHistoryForm = new FormHistoryFilter();
            filterHistoryForm.InvoiceCode = String.Empty;
            filterHistoryForm.Ngay_Ct1 = EZInstance.StartWorkingDate;
            filterHistoryForm.Ngay_Ct2 = EZInstance.EndWorkingDate;
            filterHistoryForm.ShowDialog();

            if (filterHistoryForm.CheckAccepted)
            {
                FormHistoryLister viewHistoryForm = new FormHistoryLister(filterHistoryForm.InvoiceCode, filterHistoryForm.Ngay_Ct1, filterHistoryForm.Ngay_Ct2);
                viewHistoryForm.Show();
            }
        }

        private void showHistoryForm_Click(object sender, EventArgs e)
        {
            openHistoryForm();
        }

        private void buttonAccount_Click(object sender, EventArgs e)
        {
            FormDmTkLister taikhoanDMForm = new FormDmTkLister();
            taikhoanDMForm.Show();
        }

        private void buttonLocation_Click(object sender, EventArgs e)
        {
            FormDmTteLister tteDMForm = new FormDmTteLister();
            tteDMForm.Show();
        }

        private void buttonInventory_Click(object sender, EventArgs e)
        {
            FormDmUtLister dutDMForm = new FormDmUtLister();
            dutDMForm.Show();
        }

        /// <summary>
        /// Like buttonProduct_Click, this lister is given IsParentForm = true before it is shown.
        /// The other lister handlers leave that property alone.
        /// </summary>
        private void buttonProject_Click(object sender, EventArgs e)
        {
            FormDmNhDtLister nhdtDMForm = new FormDmNhDtLister();
            nhdtDMForm.IsParentForm = true;
            nhdtDMForm.Show();
        }

        /// <summary>
        /// Each button handler creates a fresh lister and shows it modeless, so repeated clicks
        /// open separate windows rather than reusing one.
        /// </summary>
        private void buttonProcess_Click(object sender, EventArgs e)
        {
            FormDmDtLister hhdvDMForm = new FormDmDtLister();
            hhdvDMForm.Show();
        }

        private void buttonCheckData_Click(object sender, EventArgs e)
        {
            FormDmHdLister hdDMForm = new FormDmHdLister();
            hdDMForm.Show();
        }

        private void buttonStore_Click(object sender, EventArgs e)
        {
            FormDmBpLister bpDMForm = new FormDmBpLister();
            bpDMForm.Show();
        }

        private void buttonUserManagement_Click(object sender, EventArgs e)
        {
            FormDmYtLister ytDMForm = new FormDmYtLister();
            ytDMForm.Show();
        }

        private void buttonSupplier_Click(object sender, EventArgs e)
        {
            FormDmNhDmLister ncDMForm = new FormDmNhDmLister();
            ncDMForm.Show();
        }

        private void buttonSection_Click(object sender, EventArgs e)
        {
            FormDmKmLister bpDMForm = new FormDmKmLister();
            bpDMForm.Show();
        }

        /// <summary>
        /// IsParentForm is set before Show, so the lister has the flag when it first loads.
        /// </summary>
        private void buttonProduct_Click(object sender, EventArgs e)
        {
            FormDmSpLister hhDMForm = new FormDmSpLister();
            hhDMForm.IsParentForm = true;
            hhDMForm.Show();
        }

        private void buttonCategory_Click(object sender, EventArgs e)
        {
            FormDmNxLister nhomhhDMForm = new FormDmNxLister();
            nhomhhDMForm.Show();
        }

        /// <summary>
        /// This handler opens FormDmKhoLister; this mapping is set in code here, not taken from the
        /// button's caption.
        /// </summary>
        private void buttonResidenceStatus_Click(object sender, EventArgs e)
        {
            FormDmKhoLister lstyDMForm = new FormDmKhoLister();
            lstyDMForm.Show();
        }

    }
}
