 /*
  * Builds a report form that takes a date range, lists of debit and credit accounts, and optional
  * department, contract, partner and expense-item codes. It loads the matching rows and a layout
  * table of extra amount columns, shows them in a grid, and prints them as an A4 landscape report.
  * The account lists are kept in the NorvaVel buffer: OnMakeReport saves them and OnShown reloads
  * them. OnMakeReport must run before OnPrint, because it fills LocalTable, LocalFieldTable and
  * DateTimeString. OnPrint records the description column's position in traceLeft and traceWidth,
  * and LocalTrace_BeforePrint reads them back for each printed row.
  */
 using NorvaVel;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Extends FormReportViewer by overriding its OnShown, OnGenerateColumns, OnMakeReport and
    /// OnPrint hooks; the base class does the grid binding and printing.
    /// </summary>
    public class FormKCT11Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private Controls.TextDate txtToDate;
        private Controls.LabelControl lblToDate;
        private Controls.TextDate txtFromDate;
        private Controls.LabelControl lblFromDate;
        private Controls.TextControl txtCreditAccounts;
        private Controls.LabelControl lblCreditAccounts;
        private Controls.TextControl txtDepartmentName;
        private Controls.TextControl txtContractName;
        private Controls.TextControl txtPartnerName;
        private Controls.TextSearch txtDepartment;
        private Controls.LabelControl lblDepartment;
        private Controls.TextSearch txtContract;
        private Controls.TextSearch txtPartner;
        private Controls.LabelControl lblPartner;
        private Controls.LabelControl lblContract;
        private Controls.TextControl txtExpenseItemName;
        private Controls.TextSearch txtExpenseItem;
        private Controls.LabelControl lblExpenseItem;
        private Controls.TextControl txtDebitAccounts;
        private Controls.LabelControl lblDebitAccounts;
        /// <summary>
        /// Left edge and width of the printed description column, set in OnPrint and read by
        /// LocalTrace_BeforePrint to indent each row.
        /// </summary>
        private double traceLeft;
        private double traceWidth;

        /// <summary>
        /// Opens with empty filters and the shared working-date range; the user builds the report
        /// later.
        /// </summary>
        public FormKCT11Viewer()
        {

            InitializeComponent();
            txtFromDate.Value = EZInstance.StartWorkingDate;
            txtToDate.Value = EZInstance.EndWorkingDate;
        }


        /// <summary>
        /// Fills every filter from the caller and builds the report right away. The date arguments
        /// must be DateTime values, because OnMakeReport casts them.
        /// </summary>
        public FormKCT11Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Ma_Km, object ps_Tk_No_List, object ps_Tk_Co_List)
        {

            InitializeComponent();
            txtFromDate.Value = pd_Ngay_Ct1;
            txtToDate.Value = pd_Ngay_Ct2;
            txtDepartment.Value = ps_Ma_Bp;
            txtContract.Value = ps_Ma_Hd;
            txtPartner.Value = ps_Ma_Dt0;
            txtExpenseItem.Value = ps_Ma_Km;
            txtDebitAccounts.Value = ps_Tk_No_List;
            txtCreditAccounts.Value = ps_Tk_Co_List;


            // The searched codes are not typed in, so the name boxes are filled here by a direct
            // lookup in the named display fields.
            txtDepartmentName.Value = txtDepartment.GetFieldData("DM_BP");
            txtContractName.Value = txtContract.GetFieldData("DM_HOPDONG");
            txtPartnerName.Value = txtPartner.GetFieldData("DM_DT0");
            txtExpenseItemName.Value = txtExpenseItem.GetFieldData("DM_KMUC");

            // Runs inside the constructor, before the form is shown. OnShown later reloads the
            // account boxes from the buffer that this call has just written.
            OnMakeReport();
        }


        #region[INITIAL FORM]

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel above the report grid: the account lists go at the top, then
        /// the four code lookups, each bound to a read-only blue name box through TextDisplay, then
        /// the dates. It also adds one dynamic font rule, which draws rows that match its condition
        /// in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT11Viewer));
            var _new_18103 = new PublicClass.DynamicFontColorClass();
            txtToDate = new Controls.TextDate();
            lblToDate = new Controls.LabelControl();
            txtFromDate = new Controls.TextDate();
            lblFromDate = new Controls.LabelControl();
            txtCreditAccounts = new Controls.TextControl();
            lblCreditAccounts = new Controls.LabelControl();
            txtDepartmentName = new Controls.TextControl();
            txtContractName = new Controls.TextControl();
            txtPartnerName = new Controls.TextControl();
            txtDepartment = new Controls.TextSearch();
            lblDepartment = new Controls.LabelControl();
            txtContract = new Controls.TextSearch();
            txtPartner = new Controls.TextSearch();
            lblPartner = new Controls.LabelControl();
            lblContract = new Controls.LabelControl();
            lblExpenseItem = new Controls.LabelControl();
            txtExpenseItem = new Controls.TextSearch();
            txtExpenseItemName = new Controls.TextControl();
            txtDebitAccounts = new Controls.TextControl();
            lblDebitAccounts = new Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            ReportContainer.Panel1.Controls.Add(this.txtDebitAccounts);
            ReportContainer.Panel1.Controls.Add(this.lblDebitAccounts);
            ReportContainer.Panel1.Controls.Add(this.txtDepartmentName);
            ReportContainer.Panel1.Controls.Add(this.txtContractName);
            ReportContainer.Panel1.Controls.Add(this.txtExpenseItemName);
            ReportContainer.Panel1.Controls.Add(this.txtPartnerName);
            ReportContainer.Panel1.Controls.Add(this.txtDepartment);
            ReportContainer.Panel1.Controls.Add(this.lblDepartment);
            ReportContainer.Panel1.Controls.Add(this.txtContract);
            ReportContainer.Panel1.Controls.Add(this.txtExpenseItem);
            ReportContainer.Panel1.Controls.Add(this.lblExpenseItem);
            ReportContainer.Panel1.Controls.Add(this.txtPartner);
            ReportContainer.Panel1.Controls.Add(this.lblPartner);
            ReportContainer.Panel1.Controls.Add(this.lblContract);
            ReportContainer.Panel1.Controls.Add(this.txtCreditAccounts);
            ReportContainer.Panel1.Controls.Add(this.lblCreditAccounts);
            ReportContainer.Panel1.Controls.Add(this.txtToDate);
            ReportContainer.Panel1.Controls.Add(this.lblToDate);
            ReportContainer.Panel1.Controls.Add(this.txtFromDate);
            ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            ReportContainer.SplitterDistance = 232;
            // 
            // txtToDate
            // 
            txtToDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtToDate.Location = new System.Drawing.Point(351, 203);
            txtToDate.Mask = "00/00/0000";
            txtToDate.Name = "neo";
            txtToDate.OldValue = null;
            txtToDate.Size = new System.Drawing.Size(100, 20);
            txtToDate.TabIndex = 19;
            txtToDate.Value = resources.GetObject("neo.EditValue");
            // 
            // lblToDate
            // 
            lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblToDate.Location = new System.Drawing.Point(235, 199);
            lblToDate.Name = "nep";
            lblToDate.Size = new System.Drawing.Size(110, 28);
            lblToDate.TabIndex = 18;
            lblToDate.Text = "label18";
            lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblToDate.TextStringID = 272;
            // 
            // txtFromDate
            // 
            txtFromDate.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtFromDate.Location = new System.Drawing.Point(123, 203);
            txtFromDate.Mask = "00/00/0000";
            txtFromDate.Name = "neq";
            txtFromDate.OldValue = null;
            txtFromDate.Size = new System.Drawing.Size(100, 20);
            txtFromDate.TabIndex = 17;
            txtFromDate.Value = resources.GetObject("neq.EditValue");
            // 
            // lblFromDate
            // 
            lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblFromDate.Location = new System.Drawing.Point(12, 199);
            lblFromDate.Name = "ner";
            lblFromDate.Size = new System.Drawing.Size(100, 28);
            lblFromDate.TabIndex = 16;
            lblFromDate.Text = "label17";
            lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblFromDate.TextStringID = 273;
            // 
            // txtCreditAccounts
            // 
            txtCreditAccounts.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCreditAccounts.CheckTextSearched = false;
            txtCreditAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtCreditAccounts.Location = new System.Drawing.Point(123, 42);
            txtCreditAccounts.MaxLength = 254;
            txtCreditAccounts.Name = "nes";
            txtCreditAccounts.OldValue = null;
            txtCreditAccounts.Size = new System.Drawing.Size(328, 20);
            txtCreditAccounts.TabIndex = 3;
            txtCreditAccounts.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtCreditAccounts.Value = resources.GetObject("nes.EditValue");
            // 
            // lblCreditAccounts
            // 
            lblCreditAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblCreditAccounts.Location = new System.Drawing.Point(12, 38);
            lblCreditAccounts.Name = "net";
            lblCreditAccounts.Size = new System.Drawing.Size(110, 28);
            lblCreditAccounts.TabIndex = 2;
            lblCreditAccounts.Text = "nedit2Label";
            lblCreditAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCreditAccounts.TextStringID = 1439;
            // 
            // txtDepartmentName
            // 
            txtDepartmentName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtDepartmentName.CheckTextSearched = false;
            txtDepartmentName.Enabled = false;
            txtDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            txtDepartmentName.Location = new System.Drawing.Point(229, 79);
            txtDepartmentName.Name = "neu";
            txtDepartmentName.OldValue = null;
            txtDepartmentName.Size = new System.Drawing.Size(620, 13);
            txtDepartmentName.TabIndex = 6;
            txtDepartmentName.Value = resources.GetObject("neu.EditValue");
            // 
            // txtContractName
            // 
            txtContractName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtContractName.BackColor = System.Drawing.SystemColors.Control;
            txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtContractName.CheckTextSearched = false;
            txtContractName.Enabled = false;
            txtContractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtContractName.ForeColor = System.Drawing.Color.Blue;
            txtContractName.Location = new System.Drawing.Point(229, 111);
            txtContractName.Name = "nev";
            txtContractName.OldValue = null;
            txtContractName.Size = new System.Drawing.Size(620, 13);
            txtContractName.TabIndex = 9;
            txtContractName.Value = resources.GetObject("nev.EditValue");
            // 
            // txtPartnerName
            // 
            txtPartnerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPartnerName.BackColor = System.Drawing.SystemColors.Control;
            txtPartnerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPartnerName.CheckTextSearched = false;
            txtPartnerName.Enabled = false;
            txtPartnerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtPartnerName.ForeColor = System.Drawing.Color.Blue;
            txtPartnerName.Location = new System.Drawing.Point(229, 143);
            txtPartnerName.Name = "nex";
            txtPartnerName.OldValue = null;
            txtPartnerName.Size = new System.Drawing.Size(620, 13);
            txtPartnerName.TabIndex = 12;
            txtPartnerName.Value = resources.GetObject("nex.EditValue");
            // 
            // txtDepartment
            // 
            txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDepartment.CheckTextSearched = false;
            txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            txtDepartment.EmptyIsValid = true;
            txtDepartment.FieldDisplay = "DM_BP";
            txtDepartment.FieldName = string.Empty;
            txtDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDepartment.Location = new System.Drawing.Point(123, 75);
            txtDepartment.MaxLength = 32;
            txtDepartment.Name = "ney";
            txtDepartment.OldValue = null;
            txtDepartment.Size = new System.Drawing.Size(100, 20);
            txtDepartment.TabIndex = 5;
            txtDepartment.TableName = "BP00";
            txtDepartment.TextDisplay = this.txtDepartmentName;
            txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDepartment.Value = resources.GetObject("ney.EditValue");
            // 
            // lblDepartment
            // 
            lblDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblDepartment.Location = new System.Drawing.Point(12, 71);
            lblDepartment.Name = "nez";
            lblDepartment.Size = new System.Drawing.Size(100, 28);
            lblDepartment.TabIndex = 4;
            lblDepartment.Text = "nedit2Label";
            lblDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDepartment.TextStringID = 323;
            // 
            // txtContract
            // 
            txtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtContract.CheckTextSearched = false;
            txtContract.DisabledForeColor = System.Drawing.Color.Empty;
            txtContract.EmptyIsValid = true;
            txtContract.FieldDisplay = "DM_HOPDONG";
            txtContract.FieldName = string.Empty;
            txtContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtContract.Location = new System.Drawing.Point(123, 107);
            txtContract.MaxLength = 32;
            txtContract.Name = "nfa";
            txtContract.OldValue = null;
            txtContract.Size = new System.Drawing.Size(100, 20);
            txtContract.TabIndex = 8;
            txtContract.TableName = "HD00";
            txtContract.TextDisplay = this.txtContractName;
            txtContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtContract.Value = resources.GetObject("nfa.EditValue");
            // 
            // txtPartner
            // 
            txtPartner.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtPartner.CheckTextSearched = false;
            txtPartner.DisabledForeColor = System.Drawing.Color.Empty;
            txtPartner.EmptyIsValid = true;
            txtPartner.FieldDisplay = "DM_DT0";
            txtPartner.FieldName = string.Empty;
            txtPartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtPartner.Location = new System.Drawing.Point(123, 139);
            txtPartner.MaxLength = 32;
            txtPartner.Name = "nfb";
            txtPartner.OldValue = null;
            txtPartner.Size = new System.Drawing.Size(100, 20);
            txtPartner.TabIndex = 11;
            txtPartner.TableName = "DT01";
            txtPartner.TextDisplay = this.txtPartnerName;
            txtPartner.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtPartner.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtPartner.Value = resources.GetObject("nfb.EditValue");
            // 
            // lblPartner
            // 
            lblPartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblPartner.Location = new System.Drawing.Point(12, 135);
            lblPartner.Name = "nfc";
            lblPartner.Size = new System.Drawing.Size(100, 28);
            lblPartner.TabIndex = 10;
            lblPartner.Text = "nedit2Label";
            lblPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPartner.TextStringID = 325;
            // 
            // lblContract
            // 
            lblContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblContract.Location = new System.Drawing.Point(12, 103);
            lblContract.Name = "nfd";
            lblContract.Size = new System.Drawing.Size(100, 28);
            lblContract.TabIndex = 7;
            lblContract.Text = "nedit2Label";
            lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblContract.TextStringID = 324;
            // 
            // lblExpenseItem
            // 
            lblExpenseItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblExpenseItem.Location = new System.Drawing.Point(12, 167);
            lblExpenseItem.Name = "nfg";
            lblExpenseItem.Size = new System.Drawing.Size(100, 28);
            lblExpenseItem.TabIndex = 13;
            lblExpenseItem.Text = "label14";
            lblExpenseItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblExpenseItem.TextStringID = 363;
            // 
            // txtExpenseItem
            // 
            txtExpenseItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtExpenseItem.CheckTextSearched = false;
            txtExpenseItem.DisabledForeColor = System.Drawing.Color.Empty;
            txtExpenseItem.EmptyIsValid = true;
            txtExpenseItem.FieldDisplay = "DM_KMUC";
            txtExpenseItem.FieldName = string.Empty;
            txtExpenseItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtExpenseItem.Location = new System.Drawing.Point(123, 171);
            txtExpenseItem.MaxLength = 32;
            txtExpenseItem.Name = "nff";
            txtExpenseItem.OldValue = null;
            txtExpenseItem.Size = new System.Drawing.Size(100, 20);
            txtExpenseItem.TabIndex = 14;
            txtExpenseItem.TableName = "KMUC";
            txtExpenseItem.TextDisplay = txtExpenseItemName;
            txtExpenseItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtExpenseItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtExpenseItem.Value = resources.GetObject("nff.EditValue");
            // 
            // txtExpenseItemName
            // 
            txtExpenseItemName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtExpenseItemName.BackColor = System.Drawing.SystemColors.Control;
            txtExpenseItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtExpenseItemName.CheckTextSearched = false;
            txtExpenseItemName.Enabled = false;
            txtExpenseItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtExpenseItemName.ForeColor = System.Drawing.Color.Blue;
            txtExpenseItemName.Location = new System.Drawing.Point(229, 175);
            txtExpenseItemName.Name = "nfe";
            txtExpenseItemName.OldValue = null;
            txtExpenseItemName.Size = new System.Drawing.Size(620, 13);
            txtExpenseItemName.TabIndex = 15;
            txtExpenseItemName.Value = resources.GetObject("nfe.EditValue");
            // 
            // txtDebitAccounts
            // 
            txtDebitAccounts.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDebitAccounts.CheckTextSearched = false;
            txtDebitAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            txtDebitAccounts.Location = new System.Drawing.Point(123, 10);
            txtDebitAccounts.MaxLength = 254;
            txtDebitAccounts.Name = "nfh";
            txtDebitAccounts.OldValue = null;
            txtDebitAccounts.Size = new System.Drawing.Size(328, 20);
            txtDebitAccounts.TabIndex = 1;
            txtDebitAccounts.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDebitAccounts.Value = resources.GetObject("nfh.EditValue");
            // 
            // lblDebitAccounts
            // 
            lblDebitAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lblDebitAccounts.Location = new System.Drawing.Point(12, 6);
            lblDebitAccounts.Name = "nfi";
            lblDebitAccounts.Size = new System.Drawing.Size(100, 28);
            lblDebitAccounts.TabIndex = 0;
            lblDebitAccounts.Text = "nedit2Label";
            lblDebitAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDebitAccounts.TextStringID = 1247;
            // 
            // FormKCT11Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            _new_18103.DynamicBackColor = System.Drawing.Color.White;
            _new_18103.DynamicFontColor = System.Drawing.Color.Black;
            _new_18103.DynamicFontColorCondition = "T=H";
            _new_18103.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(_new_18103);
            Name = "FormKCT11Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region[OTHER EVENTS]

        /// <summary>
        /// Restores the last-used account lists before the base class shows the form. Each box
        /// falls back to a fixed semicolon-separated list when the buffer gives it empty text.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            txtDebitAccounts.Value = NorvaVel.NorvaVel.GetBuffer("TK");
            txtCreditAccounts.Value = NorvaVel.NorvaVel.GetBuffer("TK_CO");

            txtDebitAccounts.Text = string.IsNullOrEmpty(txtDebitAccounts.Text) ? "111;131;" : txtDebitAccounts.Text;
            txtCreditAccounts.Text = string.IsNullOrEmpty(txtCreditAccounts.Text) ? "111;112;113" : txtCreditAccounts.Text;

            base.OnShown(e);
        }
        /// <summary>
        /// Defines only the six fixed columns, with DIEN_GIAI and DIEN_GIAI_E registered as the
        /// local and foreign forms of the description. OnMakeReport rebuilds this same list and
        /// adds the dynamic amount columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            #region [DYNAMIC FIXED COLUMNS]
            //
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DIEN_GIAI"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DIEN_GIAI_E"));
            //
            LocalColNames = new object[][] {
                new object[] {"DIEUKHOAN",                   EZInstance.GetTextString(496, true),             EZInstance.TextDataType.Date,        null, false, 62},
                new object[] {"NGAY_CT",                   EZInstance.GetTextString(495)+"  /  "+EZInstance.GetTextString(284, true),             EZInstance.TextDataType.Date,        null, false, 62},
                new object[] {"SO_CT",                     EZInstance.GetTextString(495)+"  /  "+EZInstance.GetTextString(270, true),             EZInstance.TextDataType.String,         null, false, 80},
                new object[] {"DIEN_GIAI",                 EZInstance.GetTextString(345)+"  /  "+EZInstance.GetTextString(622, true),              EZInstance.TextDataType.UserText250,    null, false, 250},
                new object[] {"DIEN_GIAI_E",               EZInstance.GetTextString(345)+"  /  "+EZInstance.GetTextString(623, true),              EZInstance.TextDataType.UserText250,    null, false, 250},
                new object[] {"SO_TIEN",                   EZInstance.GetTextString(21, true),    EZInstance.TextDataType.Decimal,    EZInstance.TextNumericFormat.LocalAmount,       false, 110},
            };

            base.OnGenerateColumns();

            #endregion
        }
        /// <summary>
        /// Order matters here: the buffers and working dates are saved first, then data is fetched,
        /// then the column list is rebuilt, and only then does the base class bind the grid.
        /// </summary>
        protected override void OnMakeReport()
        {
            NorvaVel.NorvaVel.SetBuffer("TK", txtDebitAccounts.Text);
            NorvaVel.NorvaVel.SetBuffer("TK_CO", txtCreditAccounts.Text);

            // The casts require both date boxes to hold a DateTime; any other value throws before
            // any data is read.
            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;

            #region [CREATE LOCAL TABLE]

            // Stored for OnPrint, which prints it as the first header line.
            DateTimeString = EZInstance.GetReportString(273) + "  : " + string.Format("{0:dd/MM/yyyy}", txtFromDate.Value) + "  : " + EZInstance.GetReportString(1322) + "  : " + string.Format("{0:dd/MM/yyyy}", txtToDate.Value);

            DataTable ldt__RP_LAYOUT = new DataTable();
            ReportDataAccess ld_Report = new ReportDataAccess();
            // Returns the report rows and fills ldt__RP_LAYOUT through the ref argument. Each row
            // of that layout table describes one extra amount column in the result.
            LocalTable = ld_Report.KCT11_Get(EZInstance.Subsidiaries, txtFromDate.Value, txtToDate.Value, txtDebitAccounts.Value, txtCreditAccounts.Value, txtDepartment.Value, txtContract.Value, txtPartner.Value, txtExpenseItem.Value, EZInstance.DefLanguage, ref ldt__RP_LAYOUT);

            // Create local layout                      
            LocalFieldTable = ldt__RP_LAYOUT;

            //
            LocalColNames = new object[][] {
                new object[] { "DIEUKHOAN", EZInstance.GetTextString(496, true), EZInstance.TextDataType.Date,        null, false, 62 },
                new object[] { "NGAY_CT",                   EZInstance.GetTextString(495) + "  /  "+EZInstance.GetTextString(284, true),             EZInstance.TextDataType.Date,        null, false, 62},
                new object[] { "SO_CT",                     EZInstance.GetTextString(495) + "  /  " +EZInstance.GetTextString(270, true),             EZInstance.TextDataType.String,         null, false, 80},
                new object[] { "DIEN_GIAI",                 EZInstance.GetTextString(345) + "  /  "+EZInstance.GetTextString(622, true),              EZInstance.TextDataType.UserText250,    null, false, 250},
                new object[] { "DIEN_GIAI_E",               EZInstance.GetTextString(345) + "  /  "+EZInstance.GetTextString(623, true),              EZInstance.TextDataType.UserText250,    null, false, 250},
                new object[] { "SO_TIEN",                   EZInstance.GetTextString(21, true),    EZInstance.TextDataType.Decimal,    EZInstance.TextNumericFormat.LocalAmount,       false, 110},
            };
            //

            foreach (DataRow row in LocalFieldTable.Rows)
            {
                // Column_INF is the field name in LocalTable and Column_STR is its caption. Each
                // column is appended as a 110-wide local-amount decimal, so the grid gains one
                // column per layout row.
                string ls_Column = row["Column_INF"].ToString();
                string ls_Caption = row["Column_STR"].ToString();
                LocalColNames = PublicClass.InsertArray(LocalColNames, new object[] { ls_Column, EZInstance.GetTextString(1936) + "  /  " + ls_Caption, EZInstance.TextDataType.Decimal, EZInstance.TextNumericFormat.LocalAmount, false, 110 });
            }
            
            #endregion

            #region [DYNAM LOCAL COLS]
            // Must come after LocalColNames is complete, otherwise the dynamic columns would not
            // appear in the grid.
            base.OnGenerateColumns();
            #endregion

            base.OnMakeReport();
        }
        protected override void OnPrint(bool pb_Printed)
        {
            #region[CREATE VIEWER]
            // All positions below are on a 27.7-wide landscape layout. ldb__ColumnWidth holds the
            // running left edge and ldb__ColumnLeft holds the width of the next column.
            DynamicReportClass ld_Report = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, "pnHeaderPage");
            ////
            ld_Report.CreateDateTimeTextbox(DateTimeString);
            //
            if (!string.IsNullOrEmpty(txtDepartment.Value.ToString())) ld_Report.CreateDateTimeTextbox(EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(txtDepartmentName.Value, txtDepartment.GetFieldData("DM_BP_F")) + " (" + txtDepartment.Value + ")");
            // The contract, partner and expense-item lines, like the department line, are printed
            // only when their code is non-empty. Calling ToString on each Value assumes it is not
            // null.
            if (!string.IsNullOrEmpty(txtContract.Value.ToString())) ld_Report.CreateDateTimeTextbox(EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(txtContractName.Value, txtContract.GetFieldData("DM_HOPDONG_F")) + " (" + txtContract.Value + ")");
            if (!string.IsNullOrEmpty(txtPartner.Value.ToString())) ld_Report.CreateDateTimeTextbox(EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtPartnerName.Value, txtPartner.GetFieldData("DM_DT0_F")) + " (" + txtPartner.Value + ")");
            if (!string.IsNullOrEmpty(txtExpenseItem.Value.ToString())) ld_Report.CreateDateTimeTextbox(EZInstance.GetReportString(363) + ": " + EZInstance.MergeReportString(txtExpenseItemName.Value, txtExpenseItem.GetFieldData("DM_KMUC_F")) + " (" + txtExpenseItem.Value + ")");
            //

            int ln__ColWidths = LocalFieldTable.Rows.Count;
            //
            double ldb__ColumnLeft = 0;
            // Starting left edge for the description group, right after the 1.6-wide first column
            // and the 1.6-wide date column.
            double ldb__ColumnWidth = 3.2;
            // Base width of each amount column before scaling.
            double ldb__ColumnWidth2 = 2.1;
            //
            double ldb__HeaderFactor = 1;
            // With fewer than seven dynamic columns, the fixed widths are stretched so the row
            // fills the page. With seven or more, the factor stays 1.
            if (ln__ColWidths < 7)
            {
                // Example with 3 dynamic columns: 24.5 / (7.7 + 2.1 × 4) = 24.5 / 16.1 ≈ 1.52. The
                // number-column width is then round(1.5 × 1.52) = 2.28, the description width
                // 9.43, and the amount width 3.2.
                ldb__HeaderFactor = 24.5 / (7.7 + ldb__ColumnWidth2 * (ln__ColWidths + 1));
            }
            //
            ld_Report.HeaderBand.Height = 2.5;

            // The first column spans the whole 2-high header, at left 0 with width 1.6.
            ld_Report.CreateColumn(EZInstance.GetReportString(496), "0", "LocalDataTable.Rows[nIndex][\"DIEUKHOAN\"].ToString()", 0, 0, 1.6, 2, ld_Report.CreateDateFormat());
            //
            ldb__ColumnLeft = Math.Round(1.5 * ldb__HeaderFactor, 2);
            // Moves the running edge past the number column, for example 3.2 + 2.28 = 5.48.
            ldb__ColumnWidth += ldb__ColumnLeft;

            // A 0.5-high group caption spans the date and number columns, whose 1.5-high
            // sub-headers sit below it.
            ld_Report.CreateHeaderTextbox(EZInstance.GetReportString(495), 1.6, 0, 1.6 + ldb__ColumnLeft, 0.5);

            ld_Report.CreateColumn(EZInstance.GetReportString(284), "1", "LocalDataTable.Rows[nIndex][\"NGAY_CT\"].ToString()", 1.6, 0.5, 1.6, 1.5, ld_Report.CreateDateFormat());
            ld_Report.CreateColumn(EZInstance.GetReportString(270), "2", "LocalDataTable.Rows[nIndex][\"SO_CT\"].ToString()", 3.2, 0.5, ldb__ColumnLeft, 1.5, StiTextHorAlignment.Left, null);

            //
            ldb__ColumnLeft = Math.Round(6.2 * ldb__HeaderFactor, 2);
            // The description shows the local or foreign text through MergeReportString. Its
            // border is removed so the per-row indent set in LocalTrace_BeforePrint does not leave
            // a shifted frame.
            StiText ltb_Trace = ld_Report.CreateColumn(EZInstance.GetReportString(345), "3", EZInstance.MergeReportString(true, "LocalDataTable.Rows[nIndex][\"DIEN_GIAI\"].ToString()", "LocalDataTable.Rows[nIndex][\"DIEN_GIAI_E\"].ToString()"), ldb__ColumnWidth, 0, ldb__ColumnLeft, 2, StiTextHorAlignment.Left, null);
            //
            ltb_Trace.Border.Side = StiBorderSides.None;

            // Saves the uncompiled position, for example left 5.48 and width 9.43, as the base for
            // the per-row indent.
            traceLeft = ldb__ColumnWidth;
            traceWidth = ldb__ColumnLeft;
            //
            ldb__ColumnWidth += ldb__ColumnLeft;
            ldb__ColumnLeft = Math.Round(ldb__ColumnWidth2 * ldb__HeaderFactor, 2);
            // The fixed amount column sits right after the description, at 14.91 in the 3-column
            // example.
            ld_Report.CreateColumn(EZInstance.GetReportString(291), "5", "LocalDataTable.Rows[nIndex][\"SO_TIEN\"].ToString()", ldb__ColumnWidth, 0, ldb__ColumnLeft, 2, StiTextHorAlignment.Right, ld_Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));

            //
            ldb__ColumnWidth += ldb__ColumnLeft;
            // Group caption over every dynamic column, covering the rest of the 27.7 width; in the
            // example it is 27.7 − 18.11 = 9.59 wide.
            ld_Report.CreateHeaderTextbox(EZInstance.GetReportString(637), ldb__ColumnWidth, 0, 27.7 - ldb__ColumnWidth, 0.5);

            //
            ld_Report.PrintCreator(2, false);
            // Both signature blocks are placed at fixed horizontal positions, 2 and 17.7.
            ld_Report.PrintChiefAccountant(17.7, false);
            //
            int num = -1;
            // At most the first seven dynamic columns share the first page. Any further columns go
            // onto extra pages, ten per page, each page getting its own caption.
            for (int i = 0; i < LocalFieldTable.Rows.Count; i++)
            {
                if (i < 7)
                    {
                        // The last column on the first page takes whatever width is left so the
                        // row ends exactly at 27.7. In the example, columns of 3.2 and 3.2 leave
                        // 3.19 for the third.
                        ldb__ColumnLeft = i == ln__ColWidths - 1 ? 27.7 - ldb__ColumnWidth : Math.Round(ldb__ColumnWidth2 * ldb__HeaderFactor, 2);
                        //
                        ld_Report.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["Column_STR"].ToString(), LocalFieldTable.Rows[i]["Column_STR2"].ToString()), (i + 2).ToString(), "LocalDataTable.Rows[nIndex][\"" + LocalFieldTable.Rows[i]["Column_INF"].ToString() + "\"].ToString()", ldb__ColumnWidth, 0.5, ldb__ColumnLeft, 1.5, StiTextHorAlignment.Right, ld_Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                        //
                        ldb__ColumnWidth += ldb__ColumnLeft;
                    }
                else
                {
                    // num is -1 at the start of each group of ten, so a new landscape page with a
                    // 2.5-high header is added before the group's first column.
                    if (num == -1)
                    {
                        ld_Report.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
                        ld_Report.HeaderBand.Height = 2.5;
                    }
                    num++;
                    //
                    ld_Report.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[i]["Column_STR"].ToString(), LocalFieldTable.Rows[i]["Column_STR2"].ToString()), (i + 2).ToString(), "LocalDataTable.Rows[nIndex][\"" + LocalFieldTable.Rows[i]["Column_INF"].ToString() + "\"].ToString()", num * 2.77, 0.5, 2.77, 1.5, StiTextHorAlignment.Right, ld_Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
                    //
                    if (num == 9 || i == LocalFieldTable.Rows.Count - 1)
                    {
                        // Closes a group after its tenth column or after the final column,
                        // spanning the caption over (num + 1) columns of 2.77 each. Resetting num
                        // makes the next column start a new page.
                        ld_Report.CreateHeaderTextbox(EZInstance.GetReportString(637), 0, 0, (num + 1) * 2.77, 0.5);
                        num = -1;
                    }
                }
            }
            // The event is hooked only after Compile, on the component found by name in
            // CompiledReport, so the handler is attached to the component that is actually
            // printed.
            ld_Report.DynamicReport.Compile();
            ltb_Trace = ld_Report.DynamicReport.CompiledReport.GetComponentByName(ltb_Trace.Name) as StiText;
            ltb_Trace.BeforePrint += LocalTrace_BeforePrint;
            //
            StimulRuntimeReport = ld_Report.DynamicReport;
            // Hands the runtime report to the base class, which either prints it or previews it
            // depending on pb_Printed.
            OnPrintRuntime(pb_Printed);

            #endregion


        }
        #endregion

        /// <summary>
        /// Indents the description by 0.3 for each level of SpaceForeignName above 1 in the current
        /// row, and shrinks the width by the same amount so the right edge stays fixed. For
        /// example, a level of 3 with traceLeft 5.48 and traceWidth 9.43 gives a left of 6.08 and a
        /// width of 8.83. The value is cast to int, so it must be an integer.
        /// </summary>
        private void LocalTrace_BeforePrint(object sender, EventArgs e)
        {
            StiText ltBase = (StiText)sender;
            //
            ltBase.Left = traceLeft + ((int)ltBase.Report.DataSources[0]["SpaceForeignName"] - 1) * 0.3;
            ltBase.Width = traceWidth - ((int)ltBase.Report.DataSources[0]["SpaceForeignName"] - 1) * 0.3;
        }
    }
}
