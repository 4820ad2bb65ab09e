/*
 * Handles the main form's menu commands and its column of module buttons. Most menu handlers
 * create a new lister, report or tool window and show it. Some pass a string resolved from a
 * numeric key, and the report handlers also pass the clicked menu item's caption without its first
 * four characters. ShowModulButtons switches modules: it records the chosen index, then moves,
 * relabels and renumbers eight shared buttons, label1 and two extra buttons. It ends by setting
 * mainButtonControl5's tooltip and image and passing a report key to UpdateUserMainFormAccess.
 * PlaceButtonsInEightRows, SetInputDataFunction and ShowExtraButtons are called from that switch.
 */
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
using RALNOBEX.Invoices;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Form: chứa các button click để bước vào chức năng mong muốn
	/// </summary>
	public partial class FormMain : Form
	{
		private void ShowHelpContents(object sender, System.EventArgs e)
		{
			// The help file comes from helpProvider1's HelpNamespace, so an empty or missing namespace shows
			// up only when the user asks for help.
			Help.ShowHelp(this, this.helpProvider1.HelpNamespace);
		}
		private void OpenSupportTicket(object sender, System.EventArgs e)
		{
			// The target text is a hidden string, resolved at run time and handed to the shell, which opens
			// it with whatever program is registered for it.
			System.Diagnostics.Process.Start(StringDecryptor.Get(-2038364127));
		}
		private void ShowUpdateTT45(object sender, System.EventArgs e)
		{
			// Each click creates a new instance and opens it modeless with Show, so the handler
			// returns at once and repeated clicks open separate copies. Most handlers below follow
			// the same pattern.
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
			// The main form passes itself to the constructor, so the serial key window gets a
			// reference back to this form. No other handler here does that.
			FormSerialKey aFormSerialKey = new FormSerialKey(this);
			aFormSerialKey.Show();
		}
		private void ShowAbout(object sender, System.EventArgs e)
		{
			FormAboutZalnoDor aFormAboutZalnoDor = new FormAboutZalnoDor();
			// This is the only handler that uses ShowDialog. The about window is modal and this
			// call blocks until the user closes it.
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
			// IsParentForm is set before Show so the lister has the flag from the moment it opens.
			// This is the only lister in this file that gets it.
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
			// The sender must be a MenuItemControl, or the cast throws InvalidCastException.
			// Substring(4) drops the first four characters of the caption, so "abcdTitle" becomes
			// "Title", and a caption shorter than four characters throws
			// ArgumentOutOfRangeException. The key passed here is not used by any other handler or
			// module case.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038364097));
			aForm.Show();
		}
		private void StaffDayOffCount(object sender, System.EventArgs e)
		{
			// The variable has the base type FormControl, but the instance is FormDayOffCalculate.
			// Only Show is called, so the base type is all this handler needs.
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
			// FormCTBGLister is opened with one of two string keys. This handler and PSAInvoice
			// share the class and differ only in the key they pass.
			RALNOBEX.Invoices.FormCTBGLister aForm = new RALNOBEX.Invoices.FormCTBGLister(StringDecryptor.Get(-2038221665));
			aForm.Show();
		}
		private void PSAInvoice(object sender, System.EventArgs e)
		{
			// Same lister class as PMOrderBillVoucher, but with a different key.
			RALNOBEX.Invoices.FormCTBGLister aForm = new RALNOBEX.Invoices.FormCTBGLister(StringDecryptor.Get(-2038221660));
			aForm.Show();
		}
		private void PSInvoice(object sender, System.EventArgs e)
		{
			// FormCTDHLister is also opened with one of two keys. PurchaseInvoices passes the
			// other one.
			RALNOBEX.Invoices.FormCTDHLister aForm = new RALNOBEX.Invoices.FormCTDHLister(StringDecryptor.Get(-2038228224));
			aForm.Show();
		}
		private void PurchaseInvoices(object sender, System.EventArgs e)
		{
			// Same lister class as PSInvoice, but with a different key.
			RALNOBEX.Invoices.FormCTDHLister aForm = new RALNOBEX.Invoices.FormCTDHLister(StringDecryptor.Get(-2038227718));
			aForm.Show();
		}
		private void PMStockInRepo(object sender, System.EventArgs e)
		{
			// This report key is also the reportCode in module cases 1 and 6, so this report and
			// those modules pass the same value.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038272168));
			aForm.Show();
		}
		private void PMDebtRepo(object sender, System.EventArgs e)
		{
			// This report key appears in no module case. Like the other report handlers, it
			// depends on the sender being a MenuItemControl whose caption has at least four
			// characters.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038258622));
			aForm.Show();
		}
		private void PMAccountDetail(object sender, System.EventArgs e)
		{
			// Same report key as module case 3.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038257800));
			aForm.Show();
		}
		private void PMStockLedger(object sender, System.EventArgs e)
		{
			// Same report key as module case 4.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038258271));
			aForm.Show();
		}
		private void PMAccountingRepo(object sender, System.EventArgs e)
		{
			// Same report key as module case 2.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038258241));
			aForm.Show();
		}
		private void PRetailer(object sender, System.EventArgs e)
		{
			// Same report key as module case 5.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038258299));
			aForm.Show();
		}
		private void PMPayrollRepo(object sender, System.EventArgs e)
		{
			// Like PMDebtRepo, this key is used by no module case.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038258185));
			aForm.Show();
		}
		private void PMAssetsRepo(object sender, System.EventArgs e)
		{
			// Same report key as module case 8.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038258559));
			aForm.Show();
		}
		private void PMCalculatorRepo(object sender, System.EventArgs e)
		{
			// Same report key as module case 7.
			RALNOBEX.ReportForms.FormReportLister aForm = new RALNOBEX.ReportForms.FormReportLister(((RALNOBEX.Controls.MenuItemControl)sender).Text.Substring(4), StringDecryptor.Get(-2038364120));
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
				return this.pButton;
			}
			set
			{
				// The setter only stores the value. Assigning the same instance again changes
				// nothing, and null is accepted. Browsable(false) keeps the property out of the
				// designer's property grid.
				if (!object.ReferenceEquals(this.pButton, value))
				{
					this.pButton = value;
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
				return this.pBackButton;
			}
			set
			{
				// As with LastButton, the setter only stores the value, and the reference check
				// makes reassigning the same instance a no-op.
				if (!object.ReferenceEquals(this.pBackButton, value))
				{
					this.pBackButton = value;
				}
			}
		}
		public Control UserActiveControl
		{
			get
			{
				return this.pControl;
			}
			// Unlike the two button properties, this setter stores without a reference check. Any
			// control or null is accepted.
			set
			{
				this.pControl = value;
			}
		}
		private int GetModulIndex()
		{
			// ShowModulButtons compares this value with the requested index to skip re-laying out
			// the module that is already showing.
			return this.currentModulIndex;
		}
		private void SetModulIndex(int modulIndex)
		{
			// The inequality guard only skips an identical write. The result is the same as
			// assigning directly.
			if (this.currentModulIndex != modulIndex)
			{
				this.currentModulIndex = modulIndex;
			}
		}
		private int GetSubModulIndex()
		{
			// The getter and setter read and write currentSubModulIndex without any range check.
			return this.currentSubModulIndex;
		}
		private void SetSubModulIndex(int subModulIndex)
		{
			if (this.currentSubModulIndex != subModulIndex)
			{
				this.currentSubModulIndex = subModulIndex;
			}
		}
		/// <summary>
		/// Xếp 8 button chức năng theo 8 hàng
		/// </summary>
		private void PlaceButtonsInEightRows()
		{
			// Rows are 48 apart for the first two gaps and 49 apart after that: 188, 236, 284,
			// 333, 382, 431, 480, 529. This method changes only Top. Visibility, label1 and the
			// two extra buttons are left to the caller.
			this.buttonUserManagement.Top = 188;
			this.buttonUserList.Top = 236;
			this.buttonCheckData.Top = 284;
			this.buttonProcess.Top = 333;
			this.mainButtonControl5.Top = 382;
			this.mainButtonControl6.Top = 431;
			this.mainButtonControl4.Top = 480;
			this.mainButtonControl3.Top = 529;
		}
		/// <summary>
		/// Gán quyền nhập liệu cho cả 8 button chức năng
		/// </summary>
		private void SetInputDataFunction(bool value)
		{
			// This covers only the eight main buttons. label1, buttonSendData and buttonReceiveData keep whatever input right
			// they had before.
			this.buttonUserManagement.InputDataFunction = value;
			this.buttonUserList.InputDataFunction = value;
			this.buttonCheckData.InputDataFunction = value;
			this.buttonProcess.InputDataFunction = value;
			this.mainButtonControl5.InputDataFunction = value;
			this.mainButtonControl6.InputDataFunction = value;
			this.mainButtonControl4.InputDataFunction = value;
			this.mainButtonControl3.InputDataFunction = value;
		}
		/// <summary>
		/// Ẩn/hiện 2 button phụ và nhãn đi kèm
		/// </summary>
		private void ShowExtraButtons(bool visible)
		{
			// label2 is hidden and shown together with buttonSendData and buttonReceiveData, so a caller cannot show one
			// button without the others.
			this.buttonSendData.Visible = visible;
			// This method changes Visible only. The positions of buttonSendData and
			// buttonReceiveData are never set here.
			this.buttonReceiveData.Visible = visible;
			this.label2.Visible = visible;
		}
		/// <summary>
		/// Hiển thị các button chức năng của modul được chọn
		/// </summary>
		private void ShowModulButtons(int modulIndex)
		{
			// The early return means calling again with the current index does not refresh
			// anything. For example, if UsedTwoSalePrice changes while module 2 is showing, case
			// 2's layout is not rebuilt until another module is chosen and then module 2 again.
			if (this.GetModulIndex() == modulIndex)
			{
				return;
			}
			// The index is stored before the switch. An index outside 1 to 8 is therefore recorded
			// even though the default case returns without touching the buttons, and a second call
			// with that same index returns early.
			this.SetModulIndex(modulIndex);
			string toolTipText;
			string reportCode;
			// This is read before the switch because after the switch it is put on mainButtonControl5. Every case
			// except 6 therefore gives mainButtonControl5 the image buttonUserManagement has now. Case 6 uses c.dj() instead.
			Image buttonImage = this.buttonUserManagement.Image;
			// Across cases 1 to 8, every SoftwareModulIndex assigned equals modulIndex minus one:
			// case 1 gives 0, and case 8 gives 7. Menu item numbers mostly step by 5 within a
			// module, for example 241, 246, 251, 256 in case 1.
			switch (modulIndex)
			{
				case 1:
					// Only five buttons are used here. They start at 284, the third of the eight
					// rows, so they fill rows 3 to 7 and label1 takes the slot buttonProcess has in the
					// eight-row layout.
					this.buttonUserManagement.Top = 284;
					this.buttonUserList.Top = 333;
					this.buttonCheckData.Top = 382;
					this.buttonProcess.Top = 431;
					this.label1.Top = 480;
					// Only the four buttons and label1 are made visible here. mainButtonControl5,
					// mainButtonControl6, mainButtonControl4 and mainButtonControl3 are hidden
					// further down, so they keep whatever text and menu numbers they had before.
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.label1.Visible = true;
					this.buttonUserManagement.Text = EZInstance.GetTextString(813, true);
					this.buttonUserList.Text = EZInstance.GetTextString(812, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(811, true);
					this.buttonProcess.Text = EZInstance.GetTextString(810, true);
					this.buttonUserManagement.SoftwareModulIndex = 0;
					this.buttonUserList.SoftwareModulIndex = 0;
					this.buttonCheckData.SoftwareModulIndex = 0;
					this.buttonProcess.SoftwareModulIndex = 0;
					this.buttonUserManagement.MenuItemNumber = 241;
					this.buttonUserList.MenuItemNumber = 246;
					this.buttonCheckData.MenuItemNumber = 251;
					this.buttonProcess.MenuItemNumber = 256;
					// SetInputDataFunction(true) also sets input rights on the four buttons hidden
					// just below. They keep that value while hidden.
					this.SetInputDataFunction(true);
					this.mainButtonControl5.Visible = false;
					this.mainButtonControl6.Visible = false;
					this.mainButtonControl4.Visible = false;
					this.mainButtonControl3.Visible = false;
					this.ShowExtraButtons(false);
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038272168);
					break;
				// Case 2 sets text, modul index and menu number on all eight buttons and both
				// extra buttons, whichever of them the two-price flag makes visible.
				case 2:
					this.PlaceButtonsInEightRows();
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.mainButtonControl5.Visible = true;
					this.mainButtonControl4.Visible = true;
					this.mainButtonControl3.Visible = true;
					this.label1.Visible = false;
					// mainButtonControl6 and the two extra buttons switch on the same flag, so only one of them
					// shows. When UsedTwoSalePrice is true, mainButtonControl6 is hidden and buttonSendData/buttonReceiveData appear in
					// its place.
					this.mainButtonControl6.Visible = !EZInstance.UsedTwoSalePrice;
					this.ShowExtraButtons(EZInstance.UsedTwoSalePrice);
					this.buttonUserManagement.Text = EZInstance.GetTextString(815, true);
					this.buttonUserList.Text = EZInstance.GetTextString(816, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(817, true);
					this.buttonProcess.Text = EZInstance.GetTextString(818, true);
					this.mainButtonControl5.Text = EZInstance.GetTextString(819, true);
					this.mainButtonControl6.Text = EZInstance.GetTextString(820, true);
					this.mainButtonControl4.Text = EZInstance.GetTextString(821, true);
					this.mainButtonControl3.Text = EZInstance.GetTextString(822, true);
					this.buttonSendData.Text = EZInstance.GetTextString(1590, true);
					this.buttonReceiveData.Text = EZInstance.GetTextString(1591, true);
					this.buttonUserManagement.SoftwareModulIndex = 1;
					this.buttonUserList.SoftwareModulIndex = 1;
					this.buttonCheckData.SoftwareModulIndex = 1;
					this.buttonProcess.SoftwareModulIndex = 1;
					this.mainButtonControl5.SoftwareModulIndex = 1;
					this.mainButtonControl6.SoftwareModulIndex = 1;
					this.mainButtonControl4.SoftwareModulIndex = 1;
					this.mainButtonControl3.SoftwareModulIndex = 1;
					this.buttonSendData.SoftwareModulIndex = 1;
					this.buttonReceiveData.SoftwareModulIndex = 1;
					this.buttonUserManagement.MenuItemNumber = 276;
					this.buttonUserList.MenuItemNumber = 281;
					this.buttonCheckData.MenuItemNumber = 291;
					this.buttonProcess.MenuItemNumber = 296;
					this.mainButtonControl5.MenuItemNumber = 301;
					this.mainButtonControl6.MenuItemNumber = 371;
					this.mainButtonControl4.MenuItemNumber = 376;
					// The numbers here step 276, 281, 286 (mainButtonControl3), 291, 296, 301. The
					// last button in the column sits in the middle of the sequence.
					this.mainButtonControl3.MenuItemNumber = 286;
					// buttonSendData has menu 371, the same as mainButtonControl6. With the two-price setting, buttonSendData opens
					// what mainButtonControl6 would open, and buttonReceiveData opens 374.
					this.buttonSendData.MenuItemNumber = 371;
					this.buttonReceiveData.MenuItemNumber = 374;
					this.SetInputDataFunction(true);
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038258241);
					break;
				// Case 3 is the only module where the two extra buttons are hidden through
				// ShowExtraButtons(false) after all eight main buttons have been made visible.
				case 3:
					this.PlaceButtonsInEightRows();
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.mainButtonControl5.Visible = true;
					this.mainButtonControl6.Visible = true;
					this.mainButtonControl4.Visible = true;
					this.mainButtonControl3.Visible = true;
					this.label1.Visible = false;
					// Text keys 702, 703 and 704 break the otherwise rising sequence of this case.
					this.buttonUserManagement.Text = EZInstance.GetTextString(823, true);
					this.buttonUserList.Text = EZInstance.GetTextString(824, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(825, true);
					this.buttonProcess.Text = EZInstance.GetTextString(702, true);
					this.mainButtonControl5.Text = EZInstance.GetTextString(703, true);
					this.mainButtonControl6.Text = EZInstance.GetTextString(704, true);
					this.mainButtonControl4.Text = EZInstance.GetTextString(826, true);
					this.mainButtonControl3.Text = EZInstance.GetTextString(827, true);
					this.buttonUserManagement.SoftwareModulIndex = 2;
					this.buttonUserList.SoftwareModulIndex = 2;
					this.buttonCheckData.SoftwareModulIndex = 2;
					this.buttonProcess.SoftwareModulIndex = 2;
					this.mainButtonControl5.SoftwareModulIndex = 2;
					this.mainButtonControl6.SoftwareModulIndex = 2;
					this.mainButtonControl4.SoftwareModulIndex = 2;
					this.mainButtonControl3.SoftwareModulIndex = 2;
					this.SetInputDataFunction(true);
					this.buttonUserManagement.MenuItemNumber = 306;
					this.buttonUserList.MenuItemNumber = 311;
					this.buttonCheckData.MenuItemNumber = 316;
					// buttonProcess, mainButtonControl5, mainButtonControl6 and mainButtonControl4 all get menu item 441, so all four lead to the same
					// menu entry even though their captions differ.
					this.buttonProcess.MenuItemNumber = 441;
					this.mainButtonControl5.MenuItemNumber = 441;
					this.mainButtonControl6.MenuItemNumber = 441;
					this.mainButtonControl4.MenuItemNumber = 441;
					this.mainButtonControl3.MenuItemNumber = 321;
					this.ShowExtraButtons(false);
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038257800);
					break;
				// Unlike case 2, case 4 always shows the extra buttons, without checking
				// UsedTwoSalePrice. mainButtonControl6 is hidden later in this case and gets no
				// new text or menu number, only a modul index.
				case 4:
					this.PlaceButtonsInEightRows();
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.mainButtonControl5.Visible = true;
					this.mainButtonControl4.Visible = true;
					this.mainButtonControl3.Visible = true;
					this.ShowExtraButtons(true);
					this.buttonUserManagement.Text = EZInstance.GetTextString(828, true);
					// Text keys 824, 825 and 827 are also used in case 3, so those three buttons
					// share captions across the two modules.
					this.buttonUserList.Text = EZInstance.GetTextString(824, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(825, true);
					this.buttonProcess.Text = EZInstance.GetTextString(829, true);
					this.mainButtonControl5.Text = EZInstance.GetTextString(830, true);
					this.mainButtonControl4.Text = EZInstance.GetTextString(831, true);
					this.mainButtonControl3.Text = EZInstance.GetTextString(827, true);
					this.buttonSendData.Text = EZInstance.GetTextString(1865, true);
					this.buttonReceiveData.Text = EZInstance.GetTextString(1866, true);
					this.buttonUserManagement.SoftwareModulIndex = 3;
					this.buttonUserList.SoftwareModulIndex = 3;
					this.buttonCheckData.SoftwareModulIndex = 3;
					this.buttonProcess.SoftwareModulIndex = 3;
					this.mainButtonControl5.SoftwareModulIndex = 3;
					this.mainButtonControl6.SoftwareModulIndex = 3;
					this.mainButtonControl4.SoftwareModulIndex = 3;
					this.mainButtonControl3.SoftwareModulIndex = 3;
					this.buttonSendData.SoftwareModulIndex = 3;
					this.buttonReceiveData.SoftwareModulIndex = 3;
					this.buttonUserManagement.MenuItemNumber = 326;
					this.buttonUserList.MenuItemNumber = 331;
					this.buttonCheckData.MenuItemNumber = 336;
					this.buttonProcess.MenuItemNumber = 341;
					this.mainButtonControl5.MenuItemNumber = 346;
					this.mainButtonControl4.MenuItemNumber = 446;
					this.mainButtonControl3.MenuItemNumber = 351;
					// The extra buttons get 348 and 350, which lie between mainButtonControl5's
					// 346 and mainButtonControl3's 351 in this case's numbering.
					this.buttonSendData.MenuItemNumber = 348;
					this.buttonReceiveData.MenuItemNumber = 350;
					this.SetInputDataFunction(true);
					// This runs after ShowExtraButtons(true) and after the modul index assignment
					// above. Only Visible changes, so the index set earlier is kept.
					this.mainButtonControl6.Visible = false;
					this.label1.Visible = false;
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038258271);
					break;
				case 5:
					// Six buttons including label1. The column starts at 260, between the eight-row
					// start of 188 and the five-button start of 284, and then keeps the same 48/49
					// spacing.
					this.buttonUserManagement.Top = 260;
					this.buttonUserList.Top = 308;
					this.buttonCheckData.Top = 357;
					this.buttonProcess.Top = 406;
					this.mainButtonControl5.Top = 455;
					this.label1.Top = 504;
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.mainButtonControl5.Visible = true;
					this.label1.Visible = true;
					this.buttonUserManagement.Text = EZInstance.GetTextString(832, true);
					this.buttonUserList.Text = EZInstance.GetTextString(833, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(834, true);
					this.buttonProcess.Text = EZInstance.GetTextString(835, true);
					// Caption key 827 is also the text of mainButtonControl3 in cases 3 and 4.
					// Here mainButtonControl5 takes it as the last visible button before label1.
					this.mainButtonControl5.Text = EZInstance.GetTextString(827, true);
					this.buttonUserManagement.SoftwareModulIndex = 4;
					this.buttonUserList.SoftwareModulIndex = 4;
					this.buttonCheckData.SoftwareModulIndex = 4;
					this.buttonProcess.SoftwareModulIndex = 4;
					this.mainButtonControl5.SoftwareModulIndex = 4;
					this.buttonUserManagement.MenuItemNumber = 166;
					this.buttonUserList.MenuItemNumber = 171;
					this.buttonCheckData.MenuItemNumber = 176;
					this.buttonProcess.MenuItemNumber = 181;
					// Menu item 379 does not follow the step of 5 used by the four buttons above
					// it (166 to 181).
					this.mainButtonControl5.MenuItemNumber = 379;
					this.SetInputDataFunction(true);
					// The three buttons below mainButtonControl5 are hidden with their previous
					// text and menu numbers left in place.
					this.mainButtonControl6.Visible = false;
					this.mainButtonControl4.Visible = false;
					this.mainButtonControl3.Visible = false;
					this.ShowExtraButtons(false);
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038258299);
					break;
				case 6:
					this.PlaceButtonsInEightRows();
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.mainButtonControl5.Visible = true;
					this.mainButtonControl6.Visible = true;
					this.mainButtonControl4.Visible = true;
					this.mainButtonControl3.Visible = true;
					this.label1.Visible = false;
					this.buttonUserManagement.Text = EZInstance.GetTextString(836, true);
					this.buttonUserList.Text = EZInstance.GetTextString(837, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(838, true);
					this.buttonProcess.Text = EZInstance.GetTextString(839, true);
					this.mainButtonControl5.Text = EZInstance.GetTextString(2339, true);
					this.mainButtonControl6.Text = EZInstance.GetTextString(1759, true);
					this.mainButtonControl4.Text = EZInstance.GetTextString(1760, true);
					// Text key 814 comes just after case 1's range of 810 to 813.
					this.mainButtonControl3.Text = EZInstance.GetTextString(814, true);
					this.buttonUserManagement.SoftwareModulIndex = 5;
					this.buttonUserList.SoftwareModulIndex = 5;
					this.buttonCheckData.SoftwareModulIndex = 5;
					this.buttonProcess.SoftwareModulIndex = 5;
					this.mainButtonControl5.SoftwareModulIndex = 5;
					this.mainButtonControl6.SoftwareModulIndex = 5;
					this.mainButtonControl4.SoftwareModulIndex = 5;
					this.mainButtonControl3.SoftwareModulIndex = 5;
					this.buttonUserManagement.MenuItemNumber = 381;
					this.buttonUserList.MenuItemNumber = 386;
					this.buttonCheckData.MenuItemNumber = 391;
					this.buttonProcess.MenuItemNumber = 396;
					// Menu 605 does not fit this case's otherwise close sequence of 381 to 403.
					this.mainButtonControl5.MenuItemNumber = 605;
					this.mainButtonControl6.MenuItemNumber = 401;
					this.mainButtonControl4.MenuItemNumber = 403;
					this.mainButtonControl3.MenuItemNumber = 456;
					this.SetInputDataFunction(true);
					this.ShowExtraButtons(false);
					// This tooltip key differs from the one shared by all the other cases.
					toolTipText = StringDecryptor.Get(-2038364052);
					// Only here does mainButtonControl5 get an image that differs from buttonUserManagement's. The tooltip text
					// also differs from the other modules.
					buttonImage = c.dj();
					// Same report key as case 1, so modules 1 and 6 pass the same value to
					// UpdateUserMainFormAccess.
					reportCode = StringDecryptor.Get(-2038272168);
					break;
				case 7:
					// Four buttons including label1, starting at 308. Each step adds 49: 308, 357,
					// 406, 455.
					this.buttonUserManagement.Top = 308;
					this.buttonUserList.Top = 357;
					this.buttonCheckData.Top = 406;
					this.label1.Top = 455;
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.label1.Visible = true;
					this.buttonUserManagement.Text = EZInstance.GetTextString(841, true);
					this.buttonUserList.Text = EZInstance.GetTextString(842, true);
					// Text key 819 is the same caption mainButtonControl5 gets in case 2.
					this.buttonCheckData.Text = EZInstance.GetTextString(819, true);
					this.buttonUserManagement.SoftwareModulIndex = 6;
					this.buttonUserList.SoftwareModulIndex = 6;
					this.buttonCheckData.SoftwareModulIndex = 6;
					this.buttonUserManagement.MenuItemNumber = 406;
					this.buttonUserList.MenuItemNumber = 411;
					this.buttonCheckData.MenuItemNumber = 416;
					this.SetInputDataFunction(true);
					// buttonProcess and every button below it are hidden. Only three buttons and
					// label1 stay in the column, and the hidden ones keep their earlier captions
					// and menu numbers.
					this.buttonProcess.Visible = false;
					this.mainButtonControl5.Visible = false;
					this.mainButtonControl6.Visible = false;
					this.mainButtonControl4.Visible = false;
					this.mainButtonControl3.Visible = false;
					this.ShowExtraButtons(false);
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038364120);
					break;
				case 8:
					this.PlaceButtonsInEightRows();
					this.buttonUserManagement.Visible = true;
					this.buttonUserList.Visible = true;
					this.buttonCheckData.Visible = true;
					this.buttonProcess.Visible = true;
					this.mainButtonControl5.Visible = true;
					this.mainButtonControl6.Visible = true;
					this.mainButtonControl4.Visible = true;
					this.mainButtonControl3.Visible = true;
					this.label1.Visible = false;
					this.buttonUserManagement.Text = EZInstance.GetTextString(843, true);
					this.buttonUserList.Text = EZInstance.GetTextString(844, true);
					this.buttonCheckData.Text = EZInstance.GetTextString(648, true);
					this.buttonProcess.Text = EZInstance.GetTextString(845, true);
					this.mainButtonControl5.Text = EZInstance.GetTextString(846, true);
					this.mainButtonControl6.Text = EZInstance.GetTextString(277, true);
					this.mainButtonControl4.Text = EZInstance.GetTextString(792, true);
					this.mainButtonControl3.Text = EZInstance.GetTextString(848, true);
					this.buttonUserManagement.SoftwareModulIndex = 7;
					this.buttonUserList.SoftwareModulIndex = 7;
					this.buttonCheckData.SoftwareModulIndex = 7;
					this.buttonProcess.SoftwareModulIndex = 7;
					this.mainButtonControl5.SoftwareModulIndex = 7;
					this.mainButtonControl6.SoftwareModulIndex = 7;
					this.mainButtonControl4.SoftwareModulIndex = 7;
					this.mainButtonControl3.SoftwareModulIndex = 7;
					// Case 8 uses the lowest menu numbers of any module, from 5 to 58, and they
					// are not in the order of the buttons: mainButtonControl4 gets 5 and
					// mainButtonControl3 gets 56.
					this.buttonUserManagement.MenuItemNumber = 11;
					this.buttonUserList.MenuItemNumber = 16;
					this.buttonCheckData.MenuItemNumber = 21;
					this.buttonProcess.MenuItemNumber = 26;
					this.mainButtonControl5.MenuItemNumber = 41;
					this.mainButtonControl6.MenuItemNumber = 58;
					this.mainButtonControl4.MenuItemNumber = 5;
					this.mainButtonControl3.MenuItemNumber = 56;
					// Unlike the other modules, input rights are set button by button here instead
					// of through SetInputDataFunction. Only mainButtonControl5 and mainButtonControl6 get true.
					this.buttonUserManagement.InputDataFunction = false;
					this.buttonUserList.InputDataFunction = false;
					this.buttonCheckData.InputDataFunction = false;
					this.buttonProcess.InputDataFunction = false;
					this.mainButtonControl5.InputDataFunction = true;
					this.mainButtonControl6.InputDataFunction = true;
					this.mainButtonControl4.InputDataFunction = false;
					this.mainButtonControl3.InputDataFunction = false;
					this.ShowExtraButtons(false);
					toolTipText = StringDecryptor.Get(-2038364036);
					reportCode = StringDecryptor.Get(-2038258559);
					break;
				// The default case exits before the tooltip, image and access update below. After
				// an unknown index, the controls keep the previous module's state while
				// currentModulIndex holds the new value.
				default:
					return;
			}
			// The tooltip is attached to mainButtonControl5 even in cases 1 and 7, where that
			// button is hidden. It then applies whenever a later module shows the button without
			// changing the tooltip.
			this.toolTip1.SetToolTip(this.mainButtonControl5, toolTipText);
			// Every case except 6 assigns the image that was read from buttonUserManagement before
			// the switch. The switch itself never changes buttonUserManagement.Image, so that
			// value is current.
			this.mainButtonControl5.Image = buttonImage;
			// Runs last, after every button's text, index, menu number and input right have been
			// set for the new module. It receives the report key chosen by the case.
			this.UpdateUserMainFormAccess(reportCode);
		}
	}
}
