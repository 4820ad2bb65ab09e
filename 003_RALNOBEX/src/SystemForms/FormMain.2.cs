using System;
using System.Web;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using RALNOBEX.Controls;
using NorvaVel;
using RALNOBEX.Data;
using RALNOBEX.Design;
using RALNOBEX.Utilities;
using RALNOBEX.Invoices;
using RALNOBEX.MasterDB;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Form: chứa các button click để bước vào chức năng mong muốn
	/// </summary>
	public partial class FormMain : Form
	{
		private void ShowHelpContents(object sender, System.EventArgs e)
		{
			// The help file comes from utw's HelpNamespace, so an empty or missing namespace shows
			// up only when the user asks for help.
			Help.ShowHelp(this, this.utw.HelpNamespace);
		}
		private void OpenSupportTicket(object sender, System.EventArgs e)
		{
			// The target text is resolved at run time by d.dv and handed to the shell, which opens
			// it with whatever program is registered for it.
			System.Diagnostics.Process.Start(d.dv(-2038364127));
		}
		private void ShowUpdateTT45(object sender, System.EventArgs e)
		{
			FormUpdate_TT_45_2013 aFormUpdate_TT_45_2013 = new FormUpdate_TT_45_2013();
			aFormUpdate_TT_45_2013.Show();
		}
		private void ShowUpdateLists(object sender, System.EventArgs e)
		{
			FormUpdateLists aFormUpdateLists = new FormUpdateLists();
			aFormUpdateLists.Show();
		}
		private void ShowUpdateTaxCode(object sender, System.EventArgs e)
		{
			FormUpdateTaxCode aFormUpdateTaxCode = new FormUpdateTaxCode();
			aFormUpdateTaxCode.Show();
		}
		private void ShowExportHTKK(object sender, System.EventArgs e)
		{
			FormExportHTKK aFormExportHTKK = new FormExportHTKK();
			aFormExportHTKK.Show();
		}
		private void ShowExportBKCT(object sender, System.EventArgs e)
		{
			FormExportBKCT aFormExportBKCT = new FormExportBKCT();
			aFormExportBKCT.Show();
		}
		private void ShowImportBKCT(object sender, System.EventArgs e)
		{
			FormImportBKCT aFormImportBKCT = new FormImportBKCT();
			aFormImportBKCT.Show();
		}
		private void ShowSerialKey(object sender, System.EventArgs e)
		{
			// The serial key form is given this main form, unlike the other screens, which are
			// created without arguments.
			FormSerialKey aFormSerialKey = new FormSerialKey(this);
			aFormSerialKey.Show();
		}
		private void ShowAbout(object sender, System.EventArgs e)
		{
			FormAboutZalnoDor aFormAboutZalnoDor = new FormAboutZalnoDor();
			// This is the only modal screen here. The others use Show, so each click opens one
			// more independent window.
			aFormAboutZalnoDor.ShowDialog();
		}
		private void MyDictionary(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmKeLister aForm = new RALNOBEX.Lists.FormDmKeLister();
			aForm.Show();
		}
		private void PMMatParams(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmNhVtLister aForm = new RALNOBEX.Lists.FormDmNhVtLister();
			// Only this lister is marked as a parent form before it is shown.
			aForm.IsParentForm = true;
			aForm.Show();
		}
		private void PMMat(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmVtLister aForm = new RALNOBEX.Lists.FormDmVtLister();
			aForm.Show();
		}
		private void PMAccountParams(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmNhTsLister aForm = new RALNOBEX.Lists.FormDmNhTsLister();
			aForm.Show();
		}
		private void PMAccountCost(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmNvonLister aForm = new RALNOBEX.Lists.FormDmNvonLister();
			aForm.Show();
		}
		private void PMAccount(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmMDSDLister aForm = new RALNOBEX.Lists.FormDmMDSDLister();
			aForm.Show();
		}
		private void PMBankAccount(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmTGTSLister aForm = new RALNOBEX.Lists.FormDmTGTSLister();
			aForm.Show();
		}
		private void SystemInfo(object sender, System.EventArgs e)
		{
			FormPMMemvars aForm = new FormPMMemvars();
			aForm.Show();
		}
		private void FinancialDiary(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmNvLister aForm = new RALNOBEX.Lists.FormDmNvLister();
			aForm.Show();
		}
		private void StaffContract(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmHdLdLister aForm = new RALNOBEX.Lists.FormDmHdLdLister();
			aForm.Show();
		}
		private void OutOfBudget(object sender, System.EventArgs e)
		{
			RALNOBEX.Opening.FormCDNPLister aForm = new RALNOBEX.Opening.FormCDNPLister();
			aForm.Show();
		}
		private void SSettlementType(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmTGBHLister aForm = new RALNOBEX.Lists.FormDmTGBHLister();
			aForm.Show();
		}
		private void SHealthInsurance(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmBHYTLister aForm = new RALNOBEX.Lists.FormDmBHYTLister();
			aForm.Show();
		}
		private void SSocialInsurance1(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmBHXH1Lister aForm = new RALNOBEX.Lists.FormDmBHXH1Lister();
			aForm.Show();
		}
		private void SSocialInsurance2(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmBHXH2Lister aForm = new RALNOBEX.Lists.FormDmBHXH2Lister();
			aForm.Show();
		}
		private void SSocialInsurance3(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormDmBHXH3Lister aForm = new RALNOBEX.Lists.FormDmBHXH3Lister();
			aForm.Show();
		}
		private void StaffTimeSheetCalculation(object sender, System.EventArgs e)
		{
			RALNOBEX.Invoices.FormTimeSheet aForm = new RALNOBEX.Invoices.FormTimeSheet();
			aForm.Show();
		}
		private void TimeSheetReport(object sender, System.EventArgs e)
		{
			// The sender must be a MenuItemControl, or the cast throws. Substring(4) drops the
			// first four characters of its caption and throws if the caption is shorter than four
			// characters. The same rule holds for every report handler below.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038364097));
			aForm.Show();
		}
		private void StaffDayOffCount(object sender, System.EventArgs e)
		{
			// The form is held through the FormControl base type. Only Show is needed from it
			// here.
			RALNOBEX.Controls.FormControl aForm = new RALNOBEX.Invoices.FormDayOffCalculate();
			aForm.Show();
		}
		private void MDSDTimeSheet(object sender, System.EventArgs e)
		{
			RALNOBEX.Lists.FormCTTNKhacLister aForm = new RALNOBEX.Lists.FormCTTNKhacLister();
			aForm.Show();
		}
		private void PMOrderBillVoucher(object sender, System.EventArgs e)
		{
			// The same lister class serves PSAInvoice as well. Only the resolved argument decides
			// which kind of voucher it lists.
			RALNOBEX.Invoices.FormCTBGLister aForm = new RALNOBEX.Invoices.FormCTBGLister(d.dv(-2038221665));
			aForm.Show();
		}
		private void PSAInvoice(object sender, System.EventArgs e)
		{
			RALNOBEX.Invoices.FormCTBGLister aForm = new RALNOBEX.Invoices.FormCTBGLister(d.dv(-2038221660));
			aForm.Show();
		}
		private void PSInvoice(object sender, System.EventArgs e)
		{
			// The same lister class is used by PurchaseInvoices with another argument, so a change
			// to FormCTDHLister affects both menus.
			RALNOBEX.Invoices.FormCTDHLister aForm = new RALNOBEX.Invoices.FormCTDHLister(d.dv(-2038228224));
			aForm.Show();
		}
		private void PurchaseInvoices(object sender, System.EventArgs e)
		{
			RALNOBEX.Invoices.FormCTDHLister aForm = new RALNOBEX.Invoices.FormCTDHLister(d.dv(-2038227718));
			aForm.Show();
		}
		private void PMStockInRepo(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038272168));
			aForm.Show();
		}
		private void PMDebtRepo(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038258622));
			aForm.Show();
		}
		private void PMAccountDetail(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038257800));
			aForm.Show();
		}
		private void PMStockLedger(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038258271));
			aForm.Show();
		}
		private void PMAccountingRepo(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038258241));
			aForm.Show();
		}
		private void PRetailer(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038258299));
			aForm.Show();
		}
		private void PMPayrollRepo(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038258185));
			aForm.Show();
		}
		private void PMAssetsRepo(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038258559));
			aForm.Show();
		}
		private void PMCalculatorRepo(object sender, System.EventArgs e)
		{
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), d.dv(-2038364120));
			aForm.Show();
		}
		/// <summary>
		/// Button được bấm gần nhất
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public RALNOBEX.Controls.MainButtonControl LastButton
		{
			get
			{
				return this.upd;
			}
			set
			{
				// Setting the same button again leaves the field unchanged, because only a
				// different reference replaces it.
				if (!object.ReferenceEquals(this.upd, value))
				{
					this.upd = value;
				}
			}
		}
		/// <summary>
		/// Button modul được chọn gần nhất
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public RALNOBEX.Controls.MainButtonControl LastModulButton
		{
			get
			{
				return this.upe;
			}
			set
			{
				// Works like LastButton: it changes only on a different reference, and null is
				// stored like any other value.
				if (!object.ReferenceEquals(this.upe, value))
				{
					this.upe = value;
				}
			}
		}
		public Control UserActiveControl
		{
			get
			{
				return this.upf;
			}
			set
			{
				this.upf = value;
			}
		}
		private int GetModulIndex()
		{
			return this.upg;
		}
		private void SetModulIndex(int modulIndex)
		{
			// Storing happens only on change. This index is what lets ShowModulButtons skip a
			// module that is already shown.
			if (this.upg != modulIndex)
			{
				this.upg = modulIndex;
			}
		}
		private int GetSubModulIndex()
		{
			return this.uph;
		}
		private void SetSubModulIndex(int subModulIndex)
		{
			if (this.uph != subModulIndex)
			{
				this.uph = subModulIndex;
			}
		}
		/// <summary>
		/// Xếp 8 button chức năng theo 8 hàng
		/// </summary>
		private void PlaceButtonsInEightRows()
		{
			// The first gap is 48 and the rest are 49: 188, 236, 284, 333, 382, 431, 480, 529.
			// Other layouts in ShowModulButtons reuse these rows, so changing one value misaligns
			// them.
			this.uto.Top = 188;
			this.utm.Top = 236;
			this.utk.Top = 284;
			this.uti.Top = 333;
			this.utl.Top = 382;
			this.utn.Top = 431;
			this.utj.Top = 480;
			this.uth.Top = 529;
		}
		/// <summary>
		/// Gán quyền nhập liệu cho cả 8 button chức năng
		/// </summary>
		private void SetInputDataFunction(bool value)
		{
			// This covers only the eight main buttons. usc, uuq and uur keep whatever input right
			// they had before.
			this.uto.InputDataFunction = value;
			this.utm.InputDataFunction = value;
			this.utk.InputDataFunction = value;
			this.uti.InputDataFunction = value;
			this.utl.InputDataFunction = value;
			this.utn.InputDataFunction = value;
			this.utj.InputDataFunction = value;
			this.uth.InputDataFunction = value;
		}
		/// <summary>
		/// Ẩn/hiện 2 button phụ và nhãn đi kèm
		/// </summary>
		private void ShowExtraButtons(bool visible)
		{
			// uus is hidden and shown together with uuq and uur, so a caller cannot show one
			// button without the others.
			this.uuq.Visible = visible;
			this.uur.Visible = visible;
			this.uus.Visible = visible;
		}
		/// <summary>
		/// Hiển thị các button chức năng của modul được chọn
		/// </summary>
		private void ShowModulButtons(int modulIndex)
		{
			// Clicking the module that is already shown does nothing, so the captions, positions
			// and menu numbers are not rebuilt. Anything that must refresh after a change in
			// settings (such as UsedTwoSalePrice) has to reset the stored index first.
			if (this.GetModulIndex() == modulIndex)
			{
				return;
			}
			// The index is stored before the switch. An unknown index still replaces it and then
			// leaves through default, which skips the tooltip, image and report code at the end.
			// The buttons keep the previous module's layout.
			this.SetModulIndex(modulIndex);
			string toolTipText;
			string reportCode;
			// This is read before the switch because after the switch it is put on utl. Every case
			// except 6 therefore gives utl the image uto has now. Case 6 uses c.dj() instead.
			Image buttonImage = this.uto.Image;
			// Visibility, Top, Text and MenuItemNumber stay as the previous module left them. Each
			// case must set every button it shows and hide every one it does not, or stale buttons
			// from the last module stay on screen. Module n gives its buttons SoftwareModulIndex n
			// - 1, so 1 gives 0 and 8 gives 7.
			switch (modulIndex)
			{
				case 1:
					// Only five buttons are used here. They start at 284, the third of the eight
					// rows, so they fill rows 3 to 7 and usc takes the slot uti has in the
					// eight-row layout.
					this.uto.Top = 284;
					this.utm.Top = 333;
					this.utk.Top = 382;
					this.uti.Top = 431;
					this.usc.Top = 480;
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.usc.Visible = true;
					this.uto.Text = EZInstance.GetTextString(813, true);
					this.utm.Text = EZInstance.GetTextString(812, true);
					this.utk.Text = EZInstance.GetTextString(811, true);
					this.uti.Text = EZInstance.GetTextString(810, true);
					this.uto.SoftwareModulIndex = 0;
					this.utm.SoftwareModulIndex = 0;
					this.utk.SoftwareModulIndex = 0;
					this.uti.SoftwareModulIndex = 0;
					this.uto.MenuItemNumber = 241;
					this.utm.MenuItemNumber = 246;
					this.utk.MenuItemNumber = 251;
					this.uti.MenuItemNumber = 256;
					this.SetInputDataFunction(true);
					this.utl.Visible = false;
					this.utn.Visible = false;
					this.utj.Visible = false;
					this.uth.Visible = false;
					this.ShowExtraButtons(false);
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038272168);
					break;
				case 2:
					this.PlaceButtonsInEightRows();
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.utl.Visible = true;
					this.utj.Visible = true;
					this.uth.Visible = true;
					this.usc.Visible = false;
					// utn and the two extra buttons switch on the same flag, so only one of them
					// shows. When UsedTwoSalePrice is true, utn is hidden and uuq/uur appear in
					// its place.
					this.utn.Visible = !EZInstance.UsedTwoSalePrice;
					this.ShowExtraButtons(EZInstance.UsedTwoSalePrice);
					this.uto.Text = EZInstance.GetTextString(815, true);
					this.utm.Text = EZInstance.GetTextString(816, true);
					this.utk.Text = EZInstance.GetTextString(817, true);
					this.uti.Text = EZInstance.GetTextString(818, true);
					this.utl.Text = EZInstance.GetTextString(819, true);
					this.utn.Text = EZInstance.GetTextString(820, true);
					this.utj.Text = EZInstance.GetTextString(821, true);
					this.uth.Text = EZInstance.GetTextString(822, true);
					this.uuq.Text = EZInstance.GetTextString(1590, true);
					this.uur.Text = EZInstance.GetTextString(1591, true);
					this.uto.SoftwareModulIndex = 1;
					this.utm.SoftwareModulIndex = 1;
					this.utk.SoftwareModulIndex = 1;
					this.uti.SoftwareModulIndex = 1;
					this.utl.SoftwareModulIndex = 1;
					this.utn.SoftwareModulIndex = 1;
					this.utj.SoftwareModulIndex = 1;
					this.uth.SoftwareModulIndex = 1;
					this.uuq.SoftwareModulIndex = 1;
					this.uur.SoftwareModulIndex = 1;
					this.uto.MenuItemNumber = 276;
					this.utm.MenuItemNumber = 281;
					this.utk.MenuItemNumber = 291;
					this.uti.MenuItemNumber = 296;
					this.utl.MenuItemNumber = 301;
					this.utn.MenuItemNumber = 371;
					this.utj.MenuItemNumber = 376;
					this.uth.MenuItemNumber = 286;
					// uuq has menu 371, the same as utn. With the two-price setting, uuq opens
					// what utn would open, and uur opens 374.
					this.uuq.MenuItemNumber = 371;
					this.uur.MenuItemNumber = 374;
					this.SetInputDataFunction(true);
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038258241);
					break;
				case 3:
					this.PlaceButtonsInEightRows();
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.utl.Visible = true;
					this.utn.Visible = true;
					this.utj.Visible = true;
					this.uth.Visible = true;
					this.usc.Visible = false;
					this.uto.Text = EZInstance.GetTextString(823, true);
					this.utm.Text = EZInstance.GetTextString(824, true);
					this.utk.Text = EZInstance.GetTextString(825, true);
					this.uti.Text = EZInstance.GetTextString(702, true);
					this.utl.Text = EZInstance.GetTextString(703, true);
					this.utn.Text = EZInstance.GetTextString(704, true);
					this.utj.Text = EZInstance.GetTextString(826, true);
					this.uth.Text = EZInstance.GetTextString(827, true);
					this.uto.SoftwareModulIndex = 2;
					this.utm.SoftwareModulIndex = 2;
					this.utk.SoftwareModulIndex = 2;
					this.uti.SoftwareModulIndex = 2;
					this.utl.SoftwareModulIndex = 2;
					this.utn.SoftwareModulIndex = 2;
					this.utj.SoftwareModulIndex = 2;
					this.uth.SoftwareModulIndex = 2;
					this.SetInputDataFunction(true);
					this.uto.MenuItemNumber = 306;
					this.utm.MenuItemNumber = 311;
					this.utk.MenuItemNumber = 316;
					// uti, utl, utn and utj all get menu item 441, so all four lead to the same
					// menu entry even though their captions differ.
					this.uti.MenuItemNumber = 441;
					this.utl.MenuItemNumber = 441;
					this.utn.MenuItemNumber = 441;
					this.utj.MenuItemNumber = 441;
					this.uth.MenuItemNumber = 321;
					this.ShowExtraButtons(false);
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038257800);
					break;
				case 4:
					this.PlaceButtonsInEightRows();
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.utl.Visible = true;
					this.utj.Visible = true;
					this.uth.Visible = true;
					this.ShowExtraButtons(true);
					this.uto.Text = EZInstance.GetTextString(828, true);
					this.utm.Text = EZInstance.GetTextString(824, true);
					this.utk.Text = EZInstance.GetTextString(825, true);
					this.uti.Text = EZInstance.GetTextString(829, true);
					this.utl.Text = EZInstance.GetTextString(830, true);
					this.utj.Text = EZInstance.GetTextString(831, true);
					this.uth.Text = EZInstance.GetTextString(827, true);
					this.uuq.Text = EZInstance.GetTextString(1865, true);
					this.uur.Text = EZInstance.GetTextString(1866, true);
					this.uto.SoftwareModulIndex = 3;
					this.utm.SoftwareModulIndex = 3;
					this.utk.SoftwareModulIndex = 3;
					this.uti.SoftwareModulIndex = 3;
					this.utl.SoftwareModulIndex = 3;
					this.utn.SoftwareModulIndex = 3;
					this.utj.SoftwareModulIndex = 3;
					this.uth.SoftwareModulIndex = 3;
					this.uuq.SoftwareModulIndex = 3;
					this.uur.SoftwareModulIndex = 3;
					this.uto.MenuItemNumber = 326;
					this.utm.MenuItemNumber = 331;
					this.utk.MenuItemNumber = 336;
					this.uti.MenuItemNumber = 341;
					this.utl.MenuItemNumber = 346;
					this.utj.MenuItemNumber = 446;
					this.uth.MenuItemNumber = 351;
					this.uuq.MenuItemNumber = 348;
					this.uur.MenuItemNumber = 350;
					this.SetInputDataFunction(true);
					this.utn.Visible = false;
					this.usc.Visible = false;
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038258271);
					break;
				case 5:
					// Six buttons including usc. The column starts at 260, between the eight-row
					// start of 188 and the five-button start of 284, and then keeps the same 48/49
					// spacing.
					this.uto.Top = 260;
					this.utm.Top = 308;
					this.utk.Top = 357;
					this.uti.Top = 406;
					this.utl.Top = 455;
					this.usc.Top = 504;
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.utl.Visible = true;
					this.usc.Visible = true;
					this.uto.Text = EZInstance.GetTextString(832, true);
					this.utm.Text = EZInstance.GetTextString(833, true);
					this.utk.Text = EZInstance.GetTextString(834, true);
					this.uti.Text = EZInstance.GetTextString(835, true);
					this.utl.Text = EZInstance.GetTextString(827, true);
					this.uto.SoftwareModulIndex = 4;
					this.utm.SoftwareModulIndex = 4;
					this.utk.SoftwareModulIndex = 4;
					this.uti.SoftwareModulIndex = 4;
					this.utl.SoftwareModulIndex = 4;
					this.uto.MenuItemNumber = 166;
					this.utm.MenuItemNumber = 171;
					this.utk.MenuItemNumber = 176;
					this.uti.MenuItemNumber = 181;
					this.utl.MenuItemNumber = 379;
					this.SetInputDataFunction(true);
					this.utn.Visible = false;
					this.utj.Visible = false;
					this.uth.Visible = false;
					this.ShowExtraButtons(false);
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038258299);
					break;
				case 6:
					this.PlaceButtonsInEightRows();
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.utl.Visible = true;
					this.utn.Visible = true;
					this.utj.Visible = true;
					this.uth.Visible = true;
					this.usc.Visible = false;
					this.uto.Text = EZInstance.GetTextString(836, true);
					this.utm.Text = EZInstance.GetTextString(837, true);
					this.utk.Text = EZInstance.GetTextString(838, true);
					this.uti.Text = EZInstance.GetTextString(839, true);
					this.utl.Text = EZInstance.GetTextString(2339, true);
					this.utn.Text = EZInstance.GetTextString(1759, true);
					this.utj.Text = EZInstance.GetTextString(1760, true);
					this.uth.Text = EZInstance.GetTextString(814, true);
					this.uto.SoftwareModulIndex = 5;
					this.utm.SoftwareModulIndex = 5;
					this.utk.SoftwareModulIndex = 5;
					this.uti.SoftwareModulIndex = 5;
					this.utl.SoftwareModulIndex = 5;
					this.utn.SoftwareModulIndex = 5;
					this.utj.SoftwareModulIndex = 5;
					this.uto.MenuItemNumber = 381;
					this.utm.MenuItemNumber = 386;
					this.utk.MenuItemNumber = 391;
					this.uti.MenuItemNumber = 396;
					this.utl.MenuItemNumber = 605;
					this.utn.MenuItemNumber = 401;
					this.utj.MenuItemNumber = 403;
					this.uth.MenuItemNumber = 456;
					this.SetInputDataFunction(true);
					this.ShowExtraButtons(false);
					toolTipText = d.dv(-2038364052);
					// Only here does utl get an image that differs from uto's. The tooltip text
					// also differs from the other modules.
					buttonImage = c.dj();
					reportCode = d.dv(-2038272168);
					break;
				case 7:
					// Four buttons including usc, starting at 308. Each step adds 49: 308, 357,
					// 406, 455.
					this.uto.Top = 308;
					this.utm.Top = 357;
					this.utk.Top = 406;
					this.usc.Top = 455;
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.usc.Visible = true;
					this.uto.Text = EZInstance.GetTextString(841, true);
					this.utm.Text = EZInstance.GetTextString(842, true);
					this.utk.Text = EZInstance.GetTextString(819, true);
					this.uto.SoftwareModulIndex = 6;
					this.utm.SoftwareModulIndex = 6;
					this.utk.SoftwareModulIndex = 6;
					this.uto.MenuItemNumber = 406;
					this.utm.MenuItemNumber = 411;
					this.utk.MenuItemNumber = 416;
					this.SetInputDataFunction(true);
					this.uti.Visible = false;
					this.utl.Visible = false;
					this.utn.Visible = false;
					this.utj.Visible = false;
					this.uth.Visible = false;
					this.ShowExtraButtons(false);
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038364120);
					break;
				case 8:
					this.PlaceButtonsInEightRows();
					this.uto.Visible = true;
					this.utm.Visible = true;
					this.utk.Visible = true;
					this.uti.Visible = true;
					this.utl.Visible = true;
					this.utn.Visible = true;
					this.utj.Visible = true;
					this.uth.Visible = true;
					this.usc.Visible = false;
					this.uto.Text = EZInstance.GetTextString(843, true);
					this.utm.Text = EZInstance.GetTextString(844, true);
					this.utk.Text = EZInstance.GetTextString(648, true);
					this.uti.Text = EZInstance.GetTextString(845, true);
					this.utl.Text = EZInstance.GetTextString(846, true);
					this.utn.Text = EZInstance.GetTextString(277, true);
					this.utj.Text = EZInstance.GetTextString(792, true);
					this.uth.Text = EZInstance.GetTextString(848, true);
					this.uto.SoftwareModulIndex = 7;
					this.utm.SoftwareModulIndex = 7;
					this.utk.SoftwareModulIndex = 7;
					this.uti.SoftwareModulIndex = 7;
					this.utl.SoftwareModulIndex = 7;
					this.utn.SoftwareModulIndex = 7;
					this.utj.SoftwareModulIndex = 7;
					this.uth.SoftwareModulIndex = 7;
					this.uto.MenuItemNumber = 11;
					this.utm.MenuItemNumber = 16;
					this.utk.MenuItemNumber = 21;
					this.uti.MenuItemNumber = 26;
					this.utl.MenuItemNumber = 41;
					this.utn.MenuItemNumber = 58;
					this.utj.MenuItemNumber = 5;
					this.uth.MenuItemNumber = 56;
					// Unlike the other modules, input rights are set button by button here instead
					// of through SetInputDataFunction. Only utl and utn get true.
					this.uto.InputDataFunction = false;
					this.utm.InputDataFunction = false;
					this.utk.InputDataFunction = false;
					this.uti.InputDataFunction = false;
					this.utl.InputDataFunction = true;
					this.utn.InputDataFunction = true;
					this.utj.InputDataFunction = false;
					this.uth.InputDataFunction = false;
					this.ShowExtraButtons(false);
					toolTipText = d.dv(-2038364036);
					reportCode = d.dv(-2038258559);
					break;
				default:
					return;
			}
			// These three steps run only after a case has filled toolTipText and reportCode. The
			// default branch returns before them, so both locals are always assigned by this
			// point.
			this.utp.SetToolTip(this.utl, toolTipText);
			this.utl.Image = buttonImage;
			// The module's report code is passed on last, after all buttons are in place.
			this.uwn(reportCode);
		}
	}
}
