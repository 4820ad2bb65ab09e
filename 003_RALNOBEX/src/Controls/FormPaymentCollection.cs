/*
 * Shows a dialog where the user picks a report row and fills two bank-account blocks, A and B,
 * then accepts or cancels. The constructor binds the report list and fills the fields, taking
 * block A from EZInstance when no A account is passed in. Each account box searches
 * dbo.BankAccount with a type filter ('1' for A, '2' for B) and copies the chosen row's columns
 * into the sibling boxes. The delete buttons pass that same type number to DeleteBankAccount.
 * After the form closes, the caller reads CheckAccepted, then the Report* and field properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Controls
{
    public class FormPaymentCollection : FormControl
    {
        /// <summary>
        /// Stays false unless the form is closed through Accept or Ctrl+Enter, so a caller can tell
        /// a cancel or window close from a confirmed entry.
        /// </summary>
        private Boolean mIsAccepted = default(Boolean);
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private GBoxControl gBoxControl2;
        private TextControl txtTen_Dvi_A;
        private LabelControl labelControl2;
        private TextControl txtTen_NH_A;
        private LabelControl labelControl4;
        private TextSearchCustomControl txtTk_NH_A;
        private LabelControl labelControl3;
        private TextControl txtTen_Dvi_B;
        private GBoxControl gBoxControl2increase;
        private TextControl txtTen_NH_B;
        private LabelControl labelControl6;
        private TextControl txtTen_TP_B;
        private LabelControl labelControl5;
        private TextSearchCustomControl txtTk_NH_B;
        private LabelControl labelControl7;
        private TextControl txtChi_Nhanh_A;
        private LabelControl labelControl8;
        private TextControl txtTen_TP_A;
        private BtnControl btnDelete_A;
        private BtnControl btnAccepted;
        private CBoxControl cboReportCollection;
        private TextControl txtChi_Nhanh_B;
        private LabelControl labelControl9;
        private TextControl txtDia_Chi_A;
        private LabelControl labelControl10;
        public TextDate txtNgay_Cap_B;
        private TextControl txtDia_Chi_B;
        private TextControl txtNoi_Cap_B;
        private TextControl txtSo_CMND_B;
        private TextControl txtDien_Thoai_B;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private BtnControl btnDelete_B;
        private BtnControl btnCancel;

        public FormPaymentCollection(DataTable po_ReportCollection, object ps_Ten_Dvi_A, object ps_Dia_Chi_A, object ps_Tk_NH_A, object ps_Ten_NH_A, object ps_Chi_Nhanh_A, object ps_Ten_TP_A, object ps_Ten_Dvi_B, object ps_Dia_Chi_B, object ps_Tk_NH_B, object ps_Ten_NH_B, object ps_Chi_Nhanh_B, object ps_Ten_TP_B, object ps_So_CMND_B, object pd_Ngay_Cap_B, object ps_Noi_Cap_B, object ps_Dien_Thoai_B)
        {
            InitializeComponent();

            // The table needs ReportSerial, ReportTitle and ReportTitle_E columns as well as
            // ReportFile, because the Report* properties read them from the selected row.
            cboReportCollection.DataSource = po_ReportCollection;
            cboReportCollection.DisplayMember = "ReportFile";
            cboReportCollection.ValueMember = "ReportFile";

            // The whole A block comes either from the arguments or from EZInstance, chosen by
            // whether the A account text is empty. Chi_Nhanh_A has no EZInstance value, so in the
            // fallback branch it keeps whatever InitializeComponent loaded.
            if (!string.IsNullOrEmpty(ps_Tk_NH_A.ToString()))
            {
                Ten_Dvi_A = ps_Ten_Dvi_A;
                Dia_Chi_A = ps_Dia_Chi_A;
                Tk_NH_A = ps_Tk_NH_A;
                Ten_NH_A = ps_Ten_NH_A;
                Chi_Nhanh_A = ps_Chi_Nhanh_A;
                Ten_TP_A = ps_Ten_TP_A;
            }
            else
            {
                Ten_Dvi_A = EZInstance.NameOfEnterprise;
                Dia_Chi_A = EZInstance.AddressOfEnterprise;
                Tk_NH_A = EZInstance.BankAccount;
                Ten_NH_A = EZInstance.BankName;
                Ten_TP_A = EZInstance.BankCapital;
            }

            // Block B is copied from the arguments unconditionally; there is no fallback for it.
            Ten_Dvi_B = ps_Ten_Dvi_B;
            Dia_Chi_B = ps_Dia_Chi_B;
            Tk_NH_B = ps_Tk_NH_B;
            Ten_NH_B = ps_Ten_NH_B;
            Chi_Nhanh_B = ps_Chi_Nhanh_B;
            Ten_TP_B = ps_Ten_TP_B;
            So_CMND_B = ps_So_CMND_B;
            Ngay_Cap_B = pd_Ngay_Cap_B;
            Noi_Cap_B = ps_Noi_Cap_B;
            Dien_Thoai_B = ps_Dien_Thoai_B;
        }

        public Boolean CheckAccepted
        {
            get { return mIsAccepted; }
            set { mIsAccepted = value; }
        }

        /// <summary>
        /// Each Report* getter casts the combo's SelectedItem to a DataRowView, so it assumes a row
        /// is selected and the combo is still bound to a DataTable.
        /// </summary>
        public string ReportFile
        {
            get { return ((DataRowView)cboReportCollection.SelectedItem).Row["ReportFile"].ToString(); }
        }

        public string ReportSerial
        {
            get { return ((DataRowView)cboReportCollection.SelectedItem).Row["ReportSerial"].ToString(); }
        }

        public string ReportTitle
        {
            get { return ((DataRowView)cboReportCollection.SelectedItem).Row["ReportTitle"].ToString(); }
        }

        public string ReportTitle_E
        {
            get { return ((DataRowView)cboReportCollection.SelectedItem).Row["ReportTitle_E"].ToString(); }
        }

        /// <summary>
        /// The field properties write through Value but read back Text, so getters return the
        /// displayed string rather than whatever object was assigned. For example, setting a DBNull
        /// shows empty text and reads back as "".
        /// </summary>
        public object Ten_Dvi_A
        {
            get { return txtTen_Dvi_A.Text; }
            set { txtTen_Dvi_A.Value = value; }
        }

        public object Dia_Chi_A
        {
            get { return txtDia_Chi_A.Text; }
            set { txtDia_Chi_A.Value = value; }
        }

        public object Tk_NH_A
        {
            get { return txtTk_NH_A.Text; }
            set { txtTk_NH_A.Value = value; }
        }

        public object Ten_NH_A
        {
            get { return txtTen_NH_A.Text; }
            set { txtTen_NH_A.Value = value; }
        }

        public object Chi_Nhanh_A
        {
            get { return txtChi_Nhanh_A.Text; }
            set { txtChi_Nhanh_A.Value = value; }
        }

        public object Ten_TP_A
        {
            get { return txtTen_TP_A.Text; }
            set { txtTen_TP_A.Value = value; }
        }

        public object Ten_Dvi_B
        {
            get { return txtTen_Dvi_B.Text; }
            set { txtTen_Dvi_B.Value = value; }
        }

        public object Dia_Chi_B
        {
            get { return txtDia_Chi_B.Text; }
            set { txtDia_Chi_B.Value = value; }
        }

        public object Tk_NH_B
        {
            get { return txtTk_NH_B.Text; }
            set { txtTk_NH_B.Value = value; }
        }

        public object Ten_NH_B
        {
            get { return txtTen_NH_B.Text; }
            set { txtTen_NH_B.Value = value; }
        }

        public object Chi_Nhanh_B
        {
            get { return txtChi_Nhanh_B.Text; }
            set { txtChi_Nhanh_B.Value = value; }
        }

        public object Ten_TP_B
        {
            get { return txtTen_TP_B.Text; }
            set { txtTen_TP_B.Value = value; }
        }

        public object So_CMND_B
        {
            get { return txtSo_CMND_B.Text; }
            set { txtSo_CMND_B.Value = value; }
        }

        public object Ngay_Cap_B
        {
            // Unlike the others, this getter returns Value, so callers receive the date control's
            // typed value rather than its mask text.
            get { return txtNgay_Cap_B.Value; }
            set { txtNgay_Cap_B.Value = value; }
        }

        public object Noi_Cap_B
        {
            get { return txtNoi_Cap_B.Text; }
            set { txtNoi_Cap_B.Value = value; }
        }

        public object Dien_Thoai_B
        {
            get { return txtDien_Thoai_B.Text; }
            set { txtDien_Thoai_B.Value = value; }
        }

        private void btnDelete_A_Click(object sender, EventArgs e)
        {
            var A = new EZInvoiceLibDataAccess();
            // Nothing is deleted unless the user answers Yes. Type 1 matches the "BankAccountType
            // = '1'" filter on the A search box, so only accounts of that type are targeted. The
            // boxes keep their text after the delete.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                A.DeleteBankAccount(1, txtTk_NH_A.Value);
            }
        }

        private void btnDelete_B_Click(object sender, EventArgs e)
        {
            var A = new EZInvoiceLibDataAccess();
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Type 2 matches the B search box's filter.
                A.DeleteBankAccount(2, txtTk_NH_B.Value);
            }
        }

        private void btnAccepted_Click(object sender, EventArgs e)
        {
            // The flag must be set before Close so it is already true when the caller reads it
            // after the form closes.
            CheckAccepted = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            // Ctrl+Enter accepts from any field, the same as pressing the Accept button. The key
            // is still passed to the base handler afterwards.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CheckAccepted = true;
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TextDisplays maps each column alias in SQLSelectCommand to a text box. Picking an
        /// account therefore fills Ten_Don_Vi, Dia_Chi_Don_Vi and the other mapped columns into the
        /// matching boxes. The B box also maps So_CMND, Ngay_Cap, Noi_Cap and Dien_Thoai. btnCancel
        /// is the form's CancelButton, so Escape closes the form without setting the accepted flag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPaymentCollection));
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass1 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass2 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass3 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass4 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass5 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass6 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass7 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass8 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass9 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass10 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass11 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass12 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass13 = new PublicClass.DynamicFieldDisplaysClass();
            PublicClass.DynamicFieldDisplaysClass DynamicFieldDisplaysClass14 = new PublicClass.DynamicFieldDisplaysClass();
            this.txtTen_Dvi_A = new RALNOBEX.Controls.TextControl();
            this.txtDia_Chi_A = new RALNOBEX.Controls.TextControl();
            this.txtTen_NH_A = new RALNOBEX.Controls.TextControl();
            this.txtChi_Nhanh_A = new RALNOBEX.Controls.TextControl();
            this.txtTen_TP_A = new RALNOBEX.Controls.TextControl();
            this.txtTen_Dvi_B = new RALNOBEX.Controls.TextControl();
            this.txtDia_Chi_B = new RALNOBEX.Controls.TextControl();
            this.txtTen_NH_B = new RALNOBEX.Controls.TextControl();
            this.txtChi_Nhanh_B = new RALNOBEX.Controls.TextControl();
            this.txtTen_TP_B = new RALNOBEX.Controls.TextControl();
            this.txtSo_CMND_B = new RALNOBEX.Controls.TextControl();
            this.txtNoi_Cap_B = new RALNOBEX.Controls.TextControl();
            this.txtDien_Thoai_B = new RALNOBEX.Controls.TextControl();
            this.txtNgay_Cap_B = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.btnDelete_A = new RALNOBEX.Controls.BtnControl();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_NH_A = new RALNOBEX.Controls.TextSearchCustomControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.gBoxControl2increase = new RALNOBEX.Controls.GBoxControl();
            this.btnDelete_B = new RALNOBEX.Controls.BtnControl();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.txtTk_NH_B = new RALNOBEX.Controls.TextSearchCustomControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.btnAccepted = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.cboReportCollection = new RALNOBEX.Controls.CBoxControl();
            this.gBoxControl2.SuspendLayout();
            this.gBoxControl2increase.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // txtTen_Dvi_A
            // 
            this.txtTen_Dvi_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dvi_A.CheckTextSearched = false;
            this.txtTen_Dvi_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Dvi_A.Location = new System.Drawing.Point(106, 58);
            this.txtTen_Dvi_A.MaxLength = 128;
            this.txtTen_Dvi_A.Name = "txtTen_Dvi_A";
            this.txtTen_Dvi_A.OldValue = null;
            this.txtTen_Dvi_A.Size = new System.Drawing.Size(458, 20);
            this.txtTen_Dvi_A.TabIndex = 3;
            this.txtTen_Dvi_A.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Dvi_A.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Dvi_A.Value = ((object)(resources.GetObject("txtTen_Dvi_A.Value")));
            // 
            // txtDia_Chi_A
            // 
            this.txtDia_Chi_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDia_Chi_A.CheckTextSearched = false;
            this.txtDia_Chi_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDia_Chi_A.Location = new System.Drawing.Point(106, 90);
            this.txtDia_Chi_A.MaxLength = 128;
            this.txtDia_Chi_A.Name = "txtDia_Chi_A";
            this.txtDia_Chi_A.OldValue = null;
            this.txtDia_Chi_A.Size = new System.Drawing.Size(458, 20);
            this.txtDia_Chi_A.TabIndex = 5;
            this.txtDia_Chi_A.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi_A.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDia_Chi_A.Value = ((object)(resources.GetObject("txtDia_Chi_A.Value")));
            // 
            // txtTen_NH_A
            // 
            this.txtTen_NH_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_NH_A.CheckTextSearched = false;
            this.txtTen_NH_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_NH_A.Location = new System.Drawing.Point(106, 122);
            this.txtTen_NH_A.MaxLength = 128;
            this.txtTen_NH_A.Name = "txtTen_NH_A";
            this.txtTen_NH_A.OldValue = null;
            this.txtTen_NH_A.Size = new System.Drawing.Size(458, 20);
            this.txtTen_NH_A.TabIndex = 7;
            this.txtTen_NH_A.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NH_A.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_NH_A.Value = ((object)(resources.GetObject("txtTen_NH_A.Value")));
            // 
            // txtChi_Nhanh_A
            // 
            this.txtChi_Nhanh_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChi_Nhanh_A.CheckTextSearched = false;
            this.txtChi_Nhanh_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtChi_Nhanh_A.Location = new System.Drawing.Point(106, 154);
            this.txtChi_Nhanh_A.MaxLength = 128;
            this.txtChi_Nhanh_A.Name = "txtChi_Nhanh_A";
            this.txtChi_Nhanh_A.OldValue = null;
            this.txtChi_Nhanh_A.Size = new System.Drawing.Size(238, 20);
            this.txtChi_Nhanh_A.TabIndex = 9;
            this.txtChi_Nhanh_A.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtChi_Nhanh_A.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtChi_Nhanh_A.Value = ((object)(resources.GetObject("txtChi_Nhanh_A.Value")));
            // 
            // txtTen_TP_A
            // 
            this.txtTen_TP_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_TP_A.CheckTextSearched = false;
            this.txtTen_TP_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_TP_A.Location = new System.Drawing.Point(446, 154);
            this.txtTen_TP_A.MaxLength = 128;
            this.txtTen_TP_A.Name = "txtTen_TP_A";
            this.txtTen_TP_A.OldValue = null;
            this.txtTen_TP_A.Size = new System.Drawing.Size(118, 20);
            this.txtTen_TP_A.TabIndex = 11;
            this.txtTen_TP_A.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_TP_A.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_TP_A.Value = ((object)(resources.GetObject("txtTen_TP_A.Value")));
            // 
            // txtTen_Dvi_B
            // 
            this.txtTen_Dvi_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dvi_B.CheckTextSearched = false;
            this.txtTen_Dvi_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Dvi_B.Location = new System.Drawing.Point(106, 58);
            this.txtTen_Dvi_B.MaxLength = 128;
            this.txtTen_Dvi_B.Name = "txtTen_Dvi_B";
            this.txtTen_Dvi_B.OldValue = null;
            this.txtTen_Dvi_B.Size = new System.Drawing.Size(458, 20);
            this.txtTen_Dvi_B.TabIndex = 3;
            this.txtTen_Dvi_B.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Dvi_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Dvi_B.Value = ((object)(resources.GetObject("txtTen_Dvi_B.Value")));
            // 
            // txtDia_Chi_B
            // 
            this.txtDia_Chi_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDia_Chi_B.CheckTextSearched = false;
            this.txtDia_Chi_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDia_Chi_B.Location = new System.Drawing.Point(106, 90);
            this.txtDia_Chi_B.MaxLength = 128;
            this.txtDia_Chi_B.Name = "txtDia_Chi_B";
            this.txtDia_Chi_B.OldValue = null;
            this.txtDia_Chi_B.Size = new System.Drawing.Size(458, 20);
            this.txtDia_Chi_B.TabIndex = 5;
            this.txtDia_Chi_B.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDia_Chi_B.Value = ((object)(resources.GetObject("txtDia_Chi_B.Value")));
            // 
            // txtTen_NH_B
            // 
            this.txtTen_NH_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_NH_B.CheckTextSearched = false;
            this.txtTen_NH_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_NH_B.Location = new System.Drawing.Point(106, 122);
            this.txtTen_NH_B.MaxLength = 128;
            this.txtTen_NH_B.Name = "txtTen_NH_B";
            this.txtTen_NH_B.OldValue = null;
            this.txtTen_NH_B.Size = new System.Drawing.Size(458, 20);
            this.txtTen_NH_B.TabIndex = 7;
            this.txtTen_NH_B.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NH_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_NH_B.Value = ((object)(resources.GetObject("txtTen_NH_B.Value")));
            // 
            // txtChi_Nhanh_B
            // 
            this.txtChi_Nhanh_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChi_Nhanh_B.CheckTextSearched = false;
            this.txtChi_Nhanh_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtChi_Nhanh_B.Location = new System.Drawing.Point(106, 154);
            this.txtChi_Nhanh_B.MaxLength = 128;
            this.txtChi_Nhanh_B.Name = "txtChi_Nhanh_B";
            this.txtChi_Nhanh_B.OldValue = null;
            this.txtChi_Nhanh_B.Size = new System.Drawing.Size(238, 20);
            this.txtChi_Nhanh_B.TabIndex = 9;
            this.txtChi_Nhanh_B.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtChi_Nhanh_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtChi_Nhanh_B.Value = ((object)(resources.GetObject("txtChi_Nhanh_B.Value")));
            // 
            // txtTen_TP_B
            // 
            this.txtTen_TP_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_TP_B.CheckTextSearched = false;
            this.txtTen_TP_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_TP_B.Location = new System.Drawing.Point(446, 154);
            this.txtTen_TP_B.MaxLength = 128;
            this.txtTen_TP_B.Name = "txtTen_TP_B";
            this.txtTen_TP_B.OldValue = null;
            this.txtTen_TP_B.Size = new System.Drawing.Size(118, 20);
            this.txtTen_TP_B.TabIndex = 11;
            this.txtTen_TP_B.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_TP_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_TP_B.Value = ((object)(resources.GetObject("txtTen_TP_B.Value")));
            // 
            // txtSo_CMND_B
            // 
            this.txtSo_CMND_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_CMND_B.CheckTextSearched = false;
            this.txtSo_CMND_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSo_CMND_B.Location = new System.Drawing.Point(106, 186);
            this.txtSo_CMND_B.MaxLength = 32;
            this.txtSo_CMND_B.Name = "txtSo_CMND_B";
            this.txtSo_CMND_B.OldValue = null;
            this.txtSo_CMND_B.Size = new System.Drawing.Size(238, 20);
            this.txtSo_CMND_B.TabIndex = 13;
            this.txtSo_CMND_B.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSo_CMND_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_CMND_B.Value = ((object)(resources.GetObject("txtSo_CMND_B.Value")));
            // 
            // txtNoi_Cap_B
            // 
            this.txtNoi_Cap_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoi_Cap_B.CheckTextSearched = false;
            this.txtNoi_Cap_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNoi_Cap_B.Location = new System.Drawing.Point(106, 218);
            this.txtNoi_Cap_B.MaxLength = 128;
            this.txtNoi_Cap_B.Name = "txtNoi_Cap_B";
            this.txtNoi_Cap_B.OldValue = null;
            this.txtNoi_Cap_B.Size = new System.Drawing.Size(238, 20);
            this.txtNoi_Cap_B.TabIndex = 17;
            this.txtNoi_Cap_B.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtNoi_Cap_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNoi_Cap_B.Value = ((object)(resources.GetObject("txtNoi_Cap_B.Value")));
            // 
            // txtDien_Thoai_B
            // 
            this.txtDien_Thoai_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Thoai_B.CheckTextSearched = false;
            this.txtDien_Thoai_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Thoai_B.Location = new System.Drawing.Point(446, 218);
            this.txtDien_Thoai_B.MaxLength = 32;
            this.txtDien_Thoai_B.Name = "txtDien_Thoai_B";
            this.txtDien_Thoai_B.OldValue = null;
            this.txtDien_Thoai_B.Size = new System.Drawing.Size(118, 20);
            this.txtDien_Thoai_B.TabIndex = 19;
            this.txtDien_Thoai_B.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDien_Thoai_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Thoai_B.Value = ((object)(resources.GetObject("txtDien_Thoai_B.Value")));
            // 
            // txtNgay_Cap_B
            // 
            this.txtNgay_Cap_B.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Cap_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Cap_B.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Cap_B.Location = new System.Drawing.Point(446, 186);
            this.txtNgay_Cap_B.Mask = "00/00/0000";
            this.txtNgay_Cap_B.Name = "txtNgay_Cap_B";
            this.txtNgay_Cap_B.OldValue = null;
            this.txtNgay_Cap_B.Size = new System.Drawing.Size(118, 20);
            this.txtNgay_Cap_B.TabIndex = 15;
            this.txtNgay_Cap_B.Value = ((object)(resources.GetObject("txtNgay_Cap_B.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(6, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 28);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Tên đơn vị:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = EZInstance.LanguageStringInstance.StringID.TENDVI_label_Text;
            // 
            // gBoxControl2
            // 
            this.gBoxControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl2.Controls.Add(this.btnDelete_A);
            this.gBoxControl2.Controls.Add(this.txtChi_Nhanh_A);
            this.gBoxControl2.Controls.Add(this.txtTen_TP_A);
            this.gBoxControl2.Controls.Add(this.labelControl16);
            this.gBoxControl2.Controls.Add(this.labelControl4);
            this.gBoxControl2.Controls.Add(this.txtTen_NH_A);
            this.gBoxControl2.Controls.Add(this.labelControl8);
            this.gBoxControl2.Controls.Add(this.txtDia_Chi_A);
            this.gBoxControl2.Controls.Add(this.labelControl3);
            this.gBoxControl2.Controls.Add(this.txtTk_NH_A);
            this.gBoxControl2.Controls.Add(this.labelControl7);
            this.gBoxControl2.Controls.Add(this.txtTen_Dvi_A);
            this.gBoxControl2.Controls.Add(this.labelControl1);
            this.gBoxControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gBoxControl2.Location = new System.Drawing.Point(12, 42);
            this.gBoxControl2.Name = "gBoxControl2";
            this.gBoxControl2.Size = new System.Drawing.Size(570, 185);
            this.gBoxControl2.TabIndex = 0;
            this.gBoxControl2.TabStop = false;
            this.gBoxControl2.Text = "Tài khoản bên nộp tiền";
            this.gBoxControl2.TextStringID = EZInstance.LanguageStringInstance.StringID.groupBox1_Text;
            // 
            // btnDelete_A
            // 
            this.btnDelete_A.BackgroundImage = Resources2.cancel_16;
            this.btnDelete_A.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete_A.Location = new System.Drawing.Point(542, 25);
            this.btnDelete_A.Name = "btnDelete_A";
            this.btnDelete_A.Size = new System.Drawing.Size(22, 21);
            this.btnDelete_A.TabIndex = 44;
            this.btnDelete_A.TabStop = false;
            this.btnDelete_A.Click += new System.EventHandler(this.btnDelete_A_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(6, 150);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(90, 28);
            this.labelControl16.TabIndex = 8;
            this.labelControl16.Text = "Số tài khoản:";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = EZInstance.LanguageStringInstance.StringID.ACCT_NUM_label_Text;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(350, 150);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 28);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Tỉnh/Thành phố:";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = EZInstance.LanguageStringInstance.StringID.CITY;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(6, 118);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 28);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Tên ngân hàng:";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = EZInstance.LanguageStringInstance.StringID.BANK;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(6, 86);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 28);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Địa chỉ:";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = EZInstance.LanguageStringInstance.StringID.ADDRESS;
            // 
            // txtTk_NH_A
            // 
            this.txtTk_NH_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk_NH_A.CheckTextSearched = false;
            this.txtTk_NH_A.FieldName = "Tk_NH";
            this.txtTk_NH_A.FieldOrders = "Tk_NH";
            this.txtTk_NH_A.FilterFieldList = "Tk_NH";
            this.txtTk_NH_A.FirstFilter = "BankAccountType = \'1\'";
            this.txtTk_NH_A.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk_NH_A.Location = new System.Drawing.Point(106, 26);
            this.txtTk_NH_A.MaxLength = 32;
            this.txtTk_NH_A.Name = "txtTk_NH_A";
            this.txtTk_NH_A.OldValue = null;
            this.txtTk_NH_A.Size = new System.Drawing.Size(434, 20);
            this.txtTk_NH_A.SQLSelectCommand = "Select Distinct Ten_Dvi AS Ten_Don_Vi,Dia_Chi AS Dia_Chi_Don_Vi,Tk_NH AS Tk_Ngan_H" +
                "ang,Ten_NH AS Ten_Ngan_Hang,Chi_Nhanh AS Chi_Nhanh_Ngan_Hang,Ten_TP AS Ten_Thanh" +
                "_Pho,BankAccountType FROM dbo.BankAccount";
            this.txtTk_NH_A.TabIndex = 1;
            this.txtTk_NH_A.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            DynamicFieldDisplaysClass1.DynamicFieldName = "Ten_Don_Vi";
            DynamicFieldDisplaysClass1.DynamicTextbox = this.txtTen_Dvi_A;
            DynamicFieldDisplaysClass2.DynamicFieldName = "Dia_Chi_Don_Vi";
            DynamicFieldDisplaysClass2.DynamicTextbox = this.txtDia_Chi_A;
            DynamicFieldDisplaysClass3.DynamicFieldName = "Ten_Ngan_Hang";
            DynamicFieldDisplaysClass3.DynamicTextbox = this.txtTen_NH_A;
            DynamicFieldDisplaysClass4.DynamicFieldName = "Chi_Nhanh_Ngan_Hang";
            DynamicFieldDisplaysClass4.DynamicTextbox = this.txtChi_Nhanh_A;
            DynamicFieldDisplaysClass5.DynamicFieldName = "Ten_Thanh_Pho";
            DynamicFieldDisplaysClass5.DynamicTextbox = this.txtTen_TP_A;
            this.txtTk_NH_A.TextDisplays.Add(DynamicFieldDisplaysClass1);
            this.txtTk_NH_A.TextDisplays.Add(DynamicFieldDisplaysClass2);
            this.txtTk_NH_A.TextDisplays.Add(DynamicFieldDisplaysClass3);
            this.txtTk_NH_A.TextDisplays.Add(DynamicFieldDisplaysClass4);
            this.txtTk_NH_A.TextDisplays.Add(DynamicFieldDisplaysClass5);
            this.txtTk_NH_A.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_NH_A.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTk_NH_A.Value = ((object)(resources.GetObject("txtTk_NH_A.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(6, 22);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 28);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Phương thức TT:";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = EZInstance.LanguageStringInstance.StringID.PAYMENT_MODE_label_Text;
            // 
            // gBoxControl2increase
            // 
            this.gBoxControl2increase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBoxControl2increase.Controls.Add(this.btnDelete_B);
            this.gBoxControl2increase.Controls.Add(this.txtNgay_Cap_B);
            this.gBoxControl2increase.Controls.Add(this.txtNoi_Cap_B);
            this.gBoxControl2increase.Controls.Add(this.txtSo_CMND_B);
            this.gBoxControl2increase.Controls.Add(this.txtChi_Nhanh_B);
            this.gBoxControl2increase.Controls.Add(this.txtDien_Thoai_B);
            this.gBoxControl2increase.Controls.Add(this.txtTen_TP_B);
            this.gBoxControl2increase.Controls.Add(this.labelControl9);
            this.gBoxControl2increase.Controls.Add(this.labelControl13);
            this.gBoxControl2increase.Controls.Add(this.labelControl12);
            this.gBoxControl2increase.Controls.Add(this.labelControl11);
            this.gBoxControl2increase.Controls.Add(this.labelControl15);
            this.gBoxControl2increase.Controls.Add(this.labelControl6);
            this.gBoxControl2increase.Controls.Add(this.txtTen_NH_B);
            this.gBoxControl2increase.Controls.Add(this.labelControl2);
            this.gBoxControl2increase.Controls.Add(this.txtTk_NH_B);
            this.gBoxControl2increase.Controls.Add(this.labelControl5);
            this.gBoxControl2increase.Controls.Add(this.txtDia_Chi_B);
            this.gBoxControl2increase.Controls.Add(this.labelControl14);
            this.gBoxControl2increase.Controls.Add(this.txtTen_Dvi_B);
            this.gBoxControl2increase.Controls.Add(this.labelControl10);
            this.gBoxControl2increase.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gBoxControl2increase.Location = new System.Drawing.Point(12, 233);
            this.gBoxControl2increase.Name = "gBoxControl2increase";
            this.gBoxControl2increase.Size = new System.Drawing.Size(570, 249);
            this.gBoxControl2increase.TabIndex = 2;
            this.gBoxControl2increase.TabStop = false;
            this.gBoxControl2increase.Text = "Tài khoản bên nhận tiền";
            this.gBoxControl2increase.TextStringID = EZInstance.LanguageStringInstance.StringID.ACST_DTL_gb_Text;
            // 
            // btnDelete_B
            // 
            this.btnDelete_B.BackgroundImage = Resources2.cancel_16;
            this.btnDelete_B.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete_B.Location = new System.Drawing.Point(542, 25);
            this.btnDelete_B.Name = "btnDelete_B";
            this.btnDelete_B.Size = new System.Drawing.Size(22, 21);
            this.btnDelete_B.TabIndex = 45;
            this.btnDelete_B.TabStop = false;
            this.btnDelete_B.Click += new System.EventHandler(this.btnDelete_B_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(6, 214);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(90, 28);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Nơi cấp:";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = EZInstance.LanguageStringInstance.StringID.ISSUE_PLACE_label_Text;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(6, 182);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(97, 28);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "Số CMTND:";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = EZInstance.LanguageStringInstance.StringID.ID_num_label_Text;
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(6, 150);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(90, 28);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "Số tài khoản:";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = EZInstance.LanguageStringInstance.StringID.ACCT_NUM_label_Text;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(350, 214);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 28);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "Điện thoại:";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl11.TextStringID = EZInstance.LanguageStringInstance.StringID.TELEPHONE_label_Text;
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(350, 182);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(90, 28);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "Ngày cấp:";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl15.TextStringID = EZInstance.LanguageStringInstance.StringID.ISSUE_DATE_label_Text;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(350, 150);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 28);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Tỉnh/Thành phố:";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl6.TextStringID = EZInstance.LanguageStringInstance.StringID.CITY;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(6, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 28);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Tên ngân hàng:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = EZInstance.LanguageStringInstance.StringID.BANK;
            // 
            // txtTk_NH_B
            // 
            this.txtTk_NH_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk_NH_B.CheckTextSearched = false;
            this.txtTk_NH_B.FieldName = "Tk_NH";
            this.txtTk_NH_B.FieldOrders = "Tk_NH";
            this.txtTk_NH_B.FilterFieldList = "Tk_NH";
            this.txtTk_NH_B.FirstFilter = "BankAccountType = \'2\'";
            this.txtTk_NH_B.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTk_NH_B.Location = new System.Drawing.Point(106, 26);
            this.txtTk_NH_B.MaxLength = 32;
            this.txtTk_NH_B.Name = "txtTk_NH_B";
            this.txtTk_NH_B.OldValue = null;
            this.txtTk_NH_B.Size = new System.Drawing.Size(434, 20);
            this.txtTk_NH_B.SQLSelectCommand = "Select Distinct Ten_Dvi AS Ten_Don_Vi,Dia_Chi AS Dia_Chi_Don_Vi,Tk_NH AS Tk_Ngan_H" +
                "ang,Ten_NH AS Ten_Ngan_Hang,Chi_Nhanh AS Chi_Nhanh_Ngan_Hang,Ten_TP AS Ten_Thanh" +
                "_Pho,BankAccountType FROM dbo.BankAccount";
            this.txtTk_NH_B.TabIndex = 1;
            this.txtTk_NH_B.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            DynamicFieldDisplaysClass6.DynamicFieldName = "Ten_Don_Vi";
            DynamicFieldDisplaysClass6.DynamicTextbox = this.txtTen_Dvi_B;
            DynamicFieldDisplaysClass7.DynamicFieldName = "Dia_Chi_Don_Vi";
            DynamicFieldDisplaysClass7.DynamicTextbox = this.txtDia_Chi_B;
            DynamicFieldDisplaysClass8.DynamicFieldName = "Ten_Ngan_Hang";
            DynamicFieldDisplaysClass8.DynamicTextbox = this.txtTen_NH_B;
            DynamicFieldDisplaysClass9.DynamicFieldName = "Chi_Nhanh_Ngan_Hang";
            DynamicFieldDisplaysClass9.DynamicTextbox = this.txtChi_Nhanh_B;
            DynamicFieldDisplaysClass10.DynamicFieldName = "Ten_Thanh_Pho";
            DynamicFieldDisplaysClass10.DynamicTextbox = this.txtTen_TP_B;
            DynamicFieldDisplaysClass11.DynamicFieldName = "So_CMND";
            DynamicFieldDisplaysClass11.DynamicTextbox = this.txtSo_CMND_B;
            DynamicFieldDisplaysClass12.DynamicFieldName = "Ngay_Cap";
            DynamicFieldDisplaysClass13.DynamicFieldName = "Noi_Cap";
            DynamicFieldDisplaysClass13.DynamicTextbox = this.txtNoi_Cap_B;
            DynamicFieldDisplaysClass14.DynamicFieldName = "Dien_Thoai";
            DynamicFieldDisplaysClass14.DynamicTextbox = this.txtDien_Thoai_B;
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass6);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass7);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass8);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass9);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass10);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass11);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass12);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass13);
            this.txtTk_NH_B.TextDisplays.Add(DynamicFieldDisplaysClass14);
            this.txtTk_NH_B.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_NH_B.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTk_NH_B.Value = ((object)(resources.GetObject("txtTk_NH_B.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(6, 22);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 28);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Phương thức TT:";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = EZInstance.LanguageStringInstance.StringID.PAYMENT_MODE_label_Text;
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(6, 86);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 28);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "Địa chỉ:";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = EZInstance.LanguageStringInstance.StringID.ADDRESS;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(6, 54);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 28);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Tên đơn vị:";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = EZInstance.LanguageStringInstance.StringID.TENDVI_label_Text;
            // 
            // btnAccepted
            // 
            this.btnAccepted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccepted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAccepted.Location = new System.Drawing.Point(336, 493);
            this.btnAccepted.Name = "btnAccepted";
            this.btnAccepted.Size = new System.Drawing.Size(120, 23);
            this.btnAccepted.TabIndex = 3;
            this.btnAccepted.Text = "Chấp nhận";
            this.btnAccepted.TextStringID = EZInstance.LanguageStringInstance.StringID.btnOK_Text;
            this.btnAccepted.UseVisualStyleBackColor = true;
            this.btnAccepted.Click += new System.EventHandler(this.btnAccepted_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(462, 493);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Hủy";
            this.btnCancel.TextStringID = EZInstance.LanguageStringInstance.StringID.btnCancel_Text;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboReportCollection
            // 
            this.cboReportCollection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportCollection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboReportCollection.FormattingEnabled = true;
            this.cboReportCollection.Location = new System.Drawing.Point(12, 12);
            this.cboReportCollection.Name = "cboReportCollection";
            this.cboReportCollection.Size = new System.Drawing.Size(570, 22);
            this.cboReportCollection.TabIndex = 0;
            // 
            // FormPaymentCollection
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(594, 528);
            this.Controls.Add(this.cboReportCollection);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccepted);
            this.Controls.Add(this.gBoxControl2increase);
            this.Controls.Add(this.gBoxControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPaymentCollection";
            this.Text = "Lập ủy nhiệm chi bán tự động";
            this.TextStringID = EZInstance.LanguageStringInstance.StringID.FORM_PAYMENT_COLLECTION_Text;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gBoxControl2, 0);
            this.Controls.SetChildIndex(this.gBoxControl2increase, 0);
            this.Controls.SetChildIndex(this.btnAccepted, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.cboReportCollection, 0);
            this.gBoxControl2.ResumeLayout(false);
            this.gBoxControl2.PerformLayout();
            this.gBoxControl2increase.ResumeLayout(false);
            this.gBoxControl2increase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
