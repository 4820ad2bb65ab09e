/*
 * A read-only viewer form for a single stock record. The header shows the customer code, names,
 * address and notes, a location row and a record number. A detail grid underneath lists the line
 * items. The constructor builds the controls and then replaces their placeholder header texts with
 * localized strings. GridEventAssignHandler hides grid columns and header rows according to the
 * invoice settings and closes the gaps they leave. OnResize splits the header width between the
 * two text columns. UpdateOthersControl copies the current master row into the header controls.
 */
namespace RALNOBEX.Invoices
{
    using RALNOBEX.Controls;
    using RALNOBEX.Controls.ChildGridControls;
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// History viewer whose detail grid has fifteen columns. GridEventAssignHandler refers to them
    /// by position, so their order in the Columns.AddRange call must not change.
    /// </summary>
    public class FormCTKHOViewer : FormHistoryViewer
    {
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose finds it null and only the base
        /// disposal runs.
        /// </summary>
        private IContainer components = null;
        private TextControl LaTextName;
        private TextControl BankTienLeTextName;
        private LabelControl LaBankTienLeTextDebitInThe;
        private LabelControl LabelCustomerCode;
        private TextControl BillToAddressTextNameV;
        private TextControl CmMerchantNameTextNameV;
        private TextControl CM_MERCHANTTextName;
        private TextSearch CustomerCodeTextName;
        private LabelControl LabelBillToAddress;
        private LabelControl LabelCompanyName;
        private LabelControl LabelCompanyNumber;
        private LabelControl LabelItemName;
        private GridDetail GridControlName;
        private TextSearch ItemTextName;
        private TextControl ItemTextNameV;
        private LabelControl ItemSerialNoTextName;
        private TextControl ItemDescriptionTextName;
        private SearchColumn Account1007TextName;
        private DataGridViewTextBoxColumn DVTColumnName;
        private OptionColumn Is_Hang_KmTextNameNo;
        private NumericColumn Ma_Vi_Tri_2ColumnName;
        private SearchColumn LocationColumnName;
        private DataGridViewTextBoxColumn TitleTextName1;
        private SearchColumn Ma_Hh_ColumnName;
        private DateColumn NgayCt_1ColumnName;
        private NumericColumn Ngay_Hh_ColumnName;
        private NumericColumn Ma_Hh_2ColumnName;
        private NumericColumn So_Lo_ColumnName;
        private DataGridViewTextBoxColumn Tk_Vt_ColumnName;
        private NumericColumn So_Luong_ColumnName;
        private NumericColumn So_Luong_1_ColumnName;
        private DataGridViewTextBoxColumn Item_Serial_No;
        private CTKHODataAccess CTKHO = new CTKHODataAccess();

        /// <summary>
        /// Initialize the form and set the grid column headers
        /// </summary>
        public FormCTKHOViewer()
        {
            // InitializeComponent must run first, because the header assignments below dereference
            // the column fields it creates.
            this.InitializeComponent();
            // The first three headers join a shared prefix string with a column-specific string,
            // and the remaining headers use a single string each. All of them overwrite the "NLA"
            // text set in the designer code.
            this.Account1007TextName.HeaderText = EZInstance.GetTextString(340, false) + "" + EZInstance.GetTextString(0x284, true);
            this.DVTColumnName.HeaderText = EZInstance.GetTextString(340, false) + "" + EZInstance.GetTextString(0x4a0, true);
            this.Is_Hang_KmTextNameNo.HeaderText = EZInstance.GetTextString(340, false) + "" + EZInstance.GetTextString(0x14e, true);
            this.LocationColumnName.HeaderText = EZInstance.GetTextString(0x16d, true);
            this.TitleTextName1.HeaderText = EZInstance.GetTextString(0x1c1, true);
            this.Ma_Hh_ColumnName.HeaderText = EZInstance.GetTextString(0x167, true);
            this.NgayCt_1ColumnName.HeaderText = EZInstance.GetTextString(0x168, true);
            this.Ngay_Hh_ColumnName.HeaderText = EZInstance.GetTextString(0x16e, true);
            this.Ma_Hh_2ColumnName.HeaderText = EZInstance.GetTextString(0x16f, true);
            this.So_Lo_ColumnName.HeaderText = EZInstance.GetTextString(0x170, true);
            this.Tk_Vt_ColumnName.HeaderText = EZInstance.GetTextString(0x1c3, true);
            this.Item_Serial_No.HeaderText = EZInstance.GetTextString(0x14a, true);
            this.So_Luong_ColumnName.HeaderText = EZInstance.GetTextString(0x14f, true);
            this.Ma_Vi_Tri_2ColumnName.HeaderText = EZInstance.GetTextString(0x6a2, true);
            this.So_Luong_1_ColumnName.HeaderText = EZInstance.GetTextString(0x707, true);
        }

        /// <summary>
        /// Assign the detail grid and adjust the visible columns and controls
        /// </summary>
        internal override void GridEventAssignHandler()
        {
            // The grid is handed to the base before any column is touched, and every column access
            // below goes through DetailGridBrowser.
            base.DetailGridBrowser = this.GridControlName;
            // This holds one pixel offset at a time: first the free-field gap, then the height of
            // the location row.
            int num = 0;
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.LaBankTienLeTextDebitInThe.Visible = false;
                this.LaTextName.Visible = false;
                // The note box is stretched to the right edge of the hidden second note box. With
                // the designer positions (99 and 594 + 400), the width becomes 895, and the Right
                // anchor keeps it stretched on resize.
                this.BankTienLeTextName.Width = (this.LaTextName.Left + this.LaTextName.Width) - this.BankTienLeTextName.Left;
                this.BankTienLeTextName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            if (!EZInvoiceParameters.AllowInsurance)
            {
                // These indices follow the AddRange order. Index 3 is Ma_Vi_Tri_2, 5 is NgayCt, 6
                // is Ma_Vi_Tri, 7 through 10 are Ngay_Ps, Ngay_Lct, Ma_Hh and So_Lo, and 11 is
                // Ton_Tk_Vt.
                base.DetailGridBrowser.Columns[3].Visible = false;
            }
            if (!EZInstance.LocationCtrl)
            {
                base.DetailGridBrowser.Columns[5].Visible = false;
            }
            if (!EZInstance.LotNumberCtrl)
            {
                base.DetailGridBrowser.Columns[6].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                base.DetailGridBrowser.Columns[7].Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                base.DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                base.DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                base.DetailGridBrowser.Columns[10].Visible = false;
            }
            // The Ton_Tk_Vt column is shown only when location control is on and the invoice code
            // is exactly "CTKHO".
            if (!EZInstance.LocationCtrl || (EZInvoiceParameters.InvoiceCode != "CTKHO"))
            {
                base.DetailGridBrowser.Columns[11].Visible = false;
            }
            // With double quantity columns, column 12 binds to So_Luong1 and column 13 is shown as
            // well. Otherwise column 12 binds to So_Luong and column 13 stays hidden.
            base.DetailGridBrowser.Columns[12].DataPropertyName = EZInstance.DoubleQuantityColumns ? "So_Luong1" : "So_Luong";
            base.DetailGridBrowser.Columns[13].Visible = EZInstance.DoubleQuantityColumns;
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // The offset is measured before anything moves. The location and description rows
                // then slide by the gap between the first free-field box and the description box,
                // and the grid height changes by the same amount.
                num = this.txtMa_Loai1.Top - this.ItemDescriptionTextName.Top;
                this.LabelItemName.Top += num;
                this.ItemTextName.Top += num;
                this.ItemTextNameV.Top += num;
                this.ItemSerialNoTextName.Top += num;
                this.ItemDescriptionTextName.Top += num;
                this.GridControlName.Height += num;
            }
            if (EZInvoiceParameters.InvoiceCode != "CTKHO")
            {
                // Both rows were shifted by the same amount above, so this difference stays at the
                // designer spacing of 629 − 597 = 32 pixels, and the grid grows by 32. The serial
                // label and description box stay visible.
                num = this.ItemDescriptionTextName.Top - this.ItemTextName.Top;
                this.LabelItemName.Visible = false;
                this.ItemTextName.Visible = false;
                this.ItemTextNameV.Visible = false;
                this.GridControlName.Height += num;
            }
            // The base handler runs last, after DetailGridBrowser has been set and the columns
            // adjusted.
            base.GridEventAssignHandler();
        }

        /// <summary>
        /// Lay out the header controls when the form is resized
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // This guards against a resize raised before InitializeComponent has created the
            // header controls.
            if (this.CmMerchantNameTextNameV != null)
            {
                // 203 pixels are reserved for the labels and margins, and the rest is split
                // between the two text columns. At a client width of 1002: num = 799, the name box
                // is 399 wide, the address box starts at 99 + 399 + 92 = 590 and is 400 wide, and
                // its label moves to 590 − 80 − 6 = 504.
                int num = base.ClientSize.Width - 0xcb;
                this.CmMerchantNameTextNameV.Width = num / 2;
                this.BillToAddressTextNameV.Left = (this.CmMerchantNameTextNameV.Left + this.CmMerchantNameTextNameV.Width) + 0x5c;
                this.BillToAddressTextNameV.Width = num - this.CmMerchantNameTextNameV.Width;
                this.LabelBillToAddress.Left = (this.BillToAddressTextNameV.Left - this.LabelBillToAddress.Width) - 6;
                // The note row is aligned to the same two columns only in bilingual mode.
                // Otherwise GridEventAssignHandler has already hidden the second note box and
                // stretched the first one.
                if ((EZInvoiceParameters != null) && EZInvoiceParameters.BilingualUsed)
                {
                    this.BankTienLeTextName.Width = this.CmMerchantNameTextNameV.Width;
                    this.LaTextName.Left = this.BillToAddressTextNameV.Left;
                    this.LaTextName.Width = this.BillToAddressTextNameV.Width;
                    this.LaBankTienLeTextDebitInThe.Left = (this.LaTextName.Left - this.LaBankTienLeTextDebitInThe.Width) - 6;
                }
            }
        }

        /// <summary>
        /// Refresh display of data
        /// </summary>
        /// <returns>
        /// void
        /// </returns>
        internal override void UpdateOthersControl()
        {
            base.UpdateOthersControl();
            // Each header control displays one named column of the current master row. The values
            // are assigned as they are, with no conversion.
            this.CustomerCodeTextName.Value = base.LocalMasterRow["Ma_Kh"];
            this.CM_MERCHANTTextName.Value = base.LocalMasterRow["TenKh"];
            this.CmMerchantNameTextNameV.Value = base.LocalMasterRow["TenKhNN"];
            this.BillToAddressTextNameV.Value = base.LocalMasterRow["Dia_Chi"];
            this.BankTienLeTextName.Value = base.LocalMasterRow["NoteConName"];
            this.LaTextName.Value = base.LocalMasterRow["NoteConNameE"];
            this.ItemTextName.Value = base.LocalMasterRow["Ma_Vi_Tri"];
            this.ItemTextNameV.Value = base.LocalMasterRow["Ma_Vi_Tri_2"];
            this.ItemDescriptionTextName.Value = base.LocalMasterRow["Stt_Rec"];
        }

        /// <summary>
        /// Release the resources used
        /// </summary>
        /// <param name="disposing">
        /// If released, true; otherwise false</param>
        /// <returns>
        /// void
        /// </returns>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit dispose, while base.Dispose
            // runs in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize component
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTKHOViewer));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            this.LaTextName = new TextControl();
            this.BankTienLeTextName = new TextControl();
            this.LaBankTienLeTextDebitInThe = new LabelControl();
            this.LabelCustomerCode = new LabelControl();
            this.BillToAddressTextNameV = new TextControl();
            this.CmMerchantNameTextNameV = new TextControl();
            this.CM_MERCHANTTextName = new TextControl();
            this.CustomerCodeTextName = new TextSearch();
            this.LabelBillToAddress = new LabelControl();
            this.LabelCompanyName = new LabelControl();
            this.LabelCompanyNumber = new LabelControl();
            this.LabelItemName = new LabelControl();
            this.GridControlName = new GridDetail();
            this.ItemTextName = new TextSearch();
            this.ItemTextNameV = new TextControl();
            this.ItemSerialNoTextName = new LabelControl();
            this.ItemDescriptionTextName = new TextControl();
            this.Account1007TextName = new SearchColumn();
            this.DVTColumnName = new DataGridViewTextBoxColumn();
            this.Is_Hang_KmTextNameNo = new OptionColumn();
            this.Ma_Vi_Tri_2ColumnName = new NumericColumn();
            this.LocationColumnName = new SearchColumn();
            this.TitleTextName1 = new DataGridViewTextBoxColumn();
            this.Ma_Hh_ColumnName = new SearchColumn();
            this.NgayCt_1ColumnName = new DateColumn();
            this.Ngay_Hh_ColumnName = new NumericColumn();
            this.Ma_Hh_2ColumnName = new NumericColumn();
            this.So_Lo_ColumnName = new NumericColumn();
            this.Tk_Vt_ColumnName = new DataGridViewTextBoxColumn();
            this.So_Luong_ColumnName = new NumericColumn();
            this.So_Luong_1_ColumnName = new NumericColumn();
            this.Item_Serial_No = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.GridControlName).BeginInit();
            base.SuspendLayout();
            this.txtMa_Loai3.TabIndex = 13;
            this.txtMa_Loai2.TabIndex = 12;
            this.txtMa_Loai1.TabIndex = 11;
            this.txtNgay_Ct.TabIndex = 1;
            this.txtNgay_Ps.TabIndex = 0;
            this.txtSo_Ct.TabIndex = 2;
            this.LaTextName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LaTextName.CheckTextSearched = false;
            this.LaTextName.Font = new Font("Tahoma", 8.25f);
            this.LaTextName.Location = new Point(0x252, 0x92);
            this.LaTextName.MaxLength = 0xfe;
            this.LaTextName.Name = "LaTextName";
            this.LaTextName.OldValue = null;
            this.LaTextName.ReadOnly = true;
            this.LaTextName.Size = new Size(400, 20);
            this.LaTextName.TabIndex = 7;
            this.LaTextName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.LaTextName.Value = resources.GetObject("LaTextName.Value");
            this.BankTienLeTextName.CheckTextSearched = false;
            this.BankTienLeTextName.Font = new Font("Tahoma", 8.25f);
            this.BankTienLeTextName.Location = new Point(0x63, 0x92);
            this.BankTienLeTextName.MaxLength = 0xfe;
            this.BankTienLeTextName.Name = "BankTienLeTextName";
            this.BankTienLeTextName.OldValue = null;
            this.BankTienLeTextName.ReadOnly = true;
            this.BankTienLeTextName.Size = new Size(400, 20);
            this.BankTienLeTextName.TabIndex = 6;
            this.BankTienLeTextName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.BankTienLeTextName.Value = resources.GetObject("BankTienLeTextName.Value");
            this.LaBankTienLeTextDebitInThe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LaBankTienLeTextDebitInThe.Font = new Font("Tahoma", 8.25f);
            this.LaBankTienLeTextDebitInThe.Location = new Point(0x1fc, 0x8e);
            this.LaBankTienLeTextDebitInThe.Name = "LaBankTienLeTextDebitInThe";
            this.LaBankTienLeTextDebitInThe.Size = new Size(80, 0x1c);
            this.LaBankTienLeTextDebitInThe.TabIndex = 80;
            this.LaBankTienLeTextDebitInThe.Text = "NLA";
            this.LaBankTienLeTextDebitInThe.TextAlign = ContentAlignment.MiddleRight;
            this.LaBankTienLeTextDebitInThe.TextStringID = 0x11e;
            this.LabelCustomerCode.Font = new Font("Tahoma", 8.25f);
            this.LabelCustomerCode.Location = new Point(12, 0x8e);
            this.LabelCustomerCode.Name = "LabelCustomerCode";
            this.LabelCustomerCode.Size = new Size(80, 0x1c);
            this.LabelCustomerCode.TabIndex = 0x51;
            this.LabelCustomerCode.Text = "NLA";
            this.LabelCustomerCode.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelCustomerCode.TextStringID = 0x11d;
            this.BillToAddressTextNameV.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BillToAddressTextNameV.CheckTextSearched = false;
            this.BillToAddressTextNameV.Font = new Font("Tahoma", 8.25f);
            this.BillToAddressTextNameV.Location = new Point(0x252, 0x72);
            this.BillToAddressTextNameV.MaxLength = 0x80;
            this.BillToAddressTextNameV.Name = "BillToAddressTextNameV";
            this.BillToAddressTextNameV.OldValue = null;
            this.BillToAddressTextNameV.ReadOnly = true;
            this.BillToAddressTextNameV.Size = new Size(400, 20);
            this.BillToAddressTextNameV.TabIndex = 5;
            this.BillToAddressTextNameV.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.BillToAddressTextNameV.Value = resources.GetObject("BillToAddressTextNameV.Value");
            this.CmMerchantNameTextNameV.CheckTextSearched = false;
            this.CmMerchantNameTextNameV.Font = new Font("Tahoma", 8.25f);
            this.CmMerchantNameTextNameV.Location = new Point(0x63, 0x72);
            this.CmMerchantNameTextNameV.MaxLength = 0x80;
            this.CmMerchantNameTextNameV.Name = "CmMerchantNameTextNameV";
            this.CmMerchantNameTextNameV.OldValue = null;
            this.CmMerchantNameTextNameV.ReadOnly = true;
            this.CmMerchantNameTextNameV.Size = new Size(400, 20);
            this.CmMerchantNameTextNameV.TabIndex = 4;
            this.CmMerchantNameTextNameV.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.CmMerchantNameTextNameV.Value = resources.GetObject("CmMerchantNameTextNameV.Value");
            this.CM_MERCHANTTextName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.CM_MERCHANTTextName.BackColor = SystemColors.Control;
            this.CM_MERCHANTTextName.BorderStyle = BorderStyle.None;
            this.CM_MERCHANTTextName.CheckTextSearched = false;
            this.CM_MERCHANTTextName.Enabled = false;
            this.CM_MERCHANTTextName.Font = new Font("Tahoma", 8.25f);
            this.CM_MERCHANTTextName.ForeColor = Color.Blue;
            this.CM_MERCHANTTextName.Location = new Point(0xdf, 0x55);
            this.CM_MERCHANTTextName.Name = "CM_MERCHANTTextName";
            this.CM_MERCHANTTextName.OldValue = null;
            this.CM_MERCHANTTextName.Size = new Size(0x303, 13);
            this.CM_MERCHANTTextName.TabIndex = 0x61;
            this.CM_MERCHANTTextName.Value = resources.GetObject("CM_MERCHANTTextName.Value");
            this.CustomerCodeTextName.CharacterCasing = CharacterCasing.Upper;
            this.CustomerCodeTextName.CheckTextSearched = false;
            this.CustomerCodeTextName.DisabledForeColor = Color.Empty;
            this.CustomerCodeTextName.FieldDisplay = "TenKh";
            this.CustomerCodeTextName.FieldName = string.Empty;
            this.CustomerCodeTextName.FirstFilter = "";
            this.CustomerCodeTextName.Font = new Font("Tahoma", 8.25f);
            this.CustomerCodeTextName.Location = new Point(0x63, 0x52);
            this.CustomerCodeTextName.MaxLength = 0x20;
            this.CustomerCodeTextName.Name = "CustomerCodeTextName";
            this.CustomerCodeTextName.OldValue = null;
            this.CustomerCodeTextName.ReadOnly = true;
            this.CustomerCodeTextName.Size = new Size(0x76, 20);
            this.CustomerCodeTextName.TabIndex = 3;
            this.CustomerCodeTextName.TableName = "DMKH";
            this.CustomerCodeTextName.TextDisplay = this.CM_MERCHANTTextName;
            this.CustomerCodeTextName.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.CustomerCodeTextName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.CustomerCodeTextName.Value = resources.GetObject("CustomerCodeTextName.Value");
            this.LabelBillToAddress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LabelBillToAddress.Font = new Font("Tahoma", 8.25f);
            this.LabelBillToAddress.Location = new Point(0x1fc, 0x6e);
            this.LabelBillToAddress.Name = "LabelBillToAddress";
            this.LabelBillToAddress.Size = new Size(80, 0x1c);
            this.LabelBillToAddress.TabIndex = 0x5f;
            this.LabelBillToAddress.Text = "NLA";
            this.LabelBillToAddress.TextAlign = ContentAlignment.MiddleRight;
            this.LabelBillToAddress.TextStringID = 0x147;
            this.LabelCompanyName.Font = new Font("Tahoma", 8.25f);
            this.LabelCompanyName.Location = new Point(12, 110);
            this.LabelCompanyName.Name = "LabelCompanyName";
            this.LabelCompanyName.Size = new Size(80, 0x1c);
            this.LabelCompanyName.TabIndex = 0x60;
            this.LabelCompanyName.Text = "NLA";
            this.LabelCompanyName.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelCompanyName.TextStringID = 0x146;
            this.LabelCompanyNumber.Font = new Font("Tahoma", 8.25f);
            this.LabelCompanyNumber.Location = new Point(12, 0x4e);
            this.LabelCompanyNumber.Name = "LabelCompanyNumber";
            this.LabelCompanyNumber.Size = new Size(80, 0x1c);
            this.LabelCompanyNumber.TabIndex = 0x5e;
            this.LabelCompanyNumber.Text = "NLA";
            this.LabelCompanyNumber.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelCompanyNumber.TextStringID = 0x145;
            this.LabelItemName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.LabelItemName.Font = new Font("Tahoma", 8.25f);
            this.LabelItemName.Location = new Point(12, 0x251);
            this.LabelItemName.Name = "LabelItemName";
            this.LabelItemName.Size = new Size(80, 0x1c);
            this.LabelItemName.TabIndex = 0x63;
            this.LabelItemName.Text = "NLA";
            this.LabelItemName.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelItemName.TextStringID = 0x1c2;
            this.GridControlName.AllowUserToAddRows = false;
            this.GridControlName.AllowUserToDeleteRows = false;
            this.GridControlName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.GridControlName.CheckAutoSize = true;
            this.GridControlName.CheckColor = false;
            this.GridControlName.ColumnHeadersHeight = 0x2e;
            this.GridControlName.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridControlName.Columns.AddRange(new DataGridViewColumn[] { this.Account1007TextName, this.DVTColumnName, this.Is_Hang_KmTextNameNo, this.Ma_Vi_Tri_2ColumnName, this.LocationColumnName, this.TitleTextName1, this.Ma_Hh_ColumnName, this.NgayCt_1ColumnName, this.Ngay_Hh_ColumnName, this.Ma_Hh_2ColumnName, this.So_Lo_ColumnName, this.Tk_Vt_ColumnName, this.So_Luong_ColumnName, this.So_Luong_1_ColumnName, this.Item_Serial_No });
            this.GridControlName.Font = new Font("Tahoma", 8.25f);
            this.GridControlName.IsParentBrowser = false;
            this.GridControlName.Location = new Point(0, 0xad);
            this.GridControlName.Name = "GridControlName";
            this.GridControlName.Size = new Size(0x3ea, 0x1a1);
            this.GridControlName.TabIndex = 8;
            this.ItemTextName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ItemTextName.CharacterCasing = CharacterCasing.Upper;
            this.ItemTextName.CheckTextSearched = false;
            this.ItemTextName.DisabledForeColor = Color.Empty;
            this.ItemTextName.FieldDisplay = "TenVT";
            this.ItemTextName.FieldName = string.Empty;
            this.ItemTextName.Font = new Font("Tahoma", 8.25f);
            this.ItemTextName.FoundIsValid = true;
            this.ItemTextName.Location = new Point(0x63, 0x255);
            this.ItemTextName.MaxLength = 0x20;
            this.ItemTextName.Name = "ItemTextName";
            this.ItemTextName.OldValue = null;
            this.ItemTextName.ReadOnly = true;
            this.ItemTextName.Size = new Size(0x76, 20);
            this.ItemTextName.TabIndex = 9;
            this.ItemTextName.TableName = "VI_TRI";
            this.ItemTextName.TextDisplay = this.ItemTextNameV;
            this.ItemTextName.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ItemTextName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ItemTextName.Value = resources.GetObject("ItemTextName.Value");
            this.ItemTextNameV.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ItemTextNameV.BackColor = SystemColors.Control;
            this.ItemTextNameV.BorderStyle = BorderStyle.None;
            this.ItemTextNameV.CheckTextSearched = false;
            this.ItemTextNameV.Enabled = false;
            this.ItemTextNameV.Font = new Font("Tahoma", 8.25f);
            this.ItemTextNameV.ForeColor = Color.Blue;
            this.ItemTextNameV.Location = new Point(0xdf, 0x258);
            this.ItemTextNameV.Name = "ItemTextNameV";
            this.ItemTextNameV.OldValue = null;
            this.ItemTextNameV.Size = new Size(0x303, 13);
            this.ItemTextNameV.TabIndex = 0x56;
            this.ItemTextNameV.Value = resources.GetObject("ItemTextNameV.Value");
            this.ItemSerialNoTextName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ItemSerialNoTextName.Font = new Font("Tahoma", 8.25f);
            this.ItemSerialNoTextName.Location = new Point(12, 0x271);
            this.ItemSerialNoTextName.Name = "Item_Serial_No";
            this.ItemSerialNoTextName.Size = new Size(80, 0x1c);
            this.ItemSerialNoTextName.TabIndex = 0x51;
            this.ItemSerialNoTextName.Text = "NLA";
            this.ItemSerialNoTextName.TextAlign = ContentAlignment.MiddleLeft;
            this.ItemSerialNoTextName.TextStringID = 330;
            this.ItemDescriptionTextName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ItemDescriptionTextName.CheckTextSearched = false;
            this.ItemDescriptionTextName.Font = new Font("Tahoma", 8.25f);
            this.ItemDescriptionTextName.Location = new Point(0x63, 0x275);
            this.ItemDescriptionTextName.MaxLength = 0xfe;
            this.ItemDescriptionTextName.Name = "ItemDescriptionTextName";
            this.ItemDescriptionTextName.OldValue = null;
            this.ItemDescriptionTextName.ReadOnly = true;
            this.ItemDescriptionTextName.Size = new Size(0x37f, 20);
            this.ItemDescriptionTextName.TabIndex = 10;
            this.ItemDescriptionTextName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.ItemDescriptionTextName.Value = resources.GetObject("ItemDescriptionTextName.Value");
            this.Account1007TextName.DataPropertyName = "MA_HH";
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Account1007TextName.DefaultCellStyle = style;
            this.Account1007TextName.DestinationFields = "TEN_VT";
            this.Account1007TextName.DisabledForeColor = Color.Blue;
            this.Account1007TextName.EmptyIsValid = true;
            this.Account1007TextName.HeaderText = "NLA";
            this.Account1007TextName.Name = "Ma_Hh";
            this.Account1007TextName.ReadOnly = true;
            this.Account1007TextName.Resizable = DataGridViewTriState.True;
            this.Account1007TextName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Account1007TextName.SourceFields = "TEN_VT";
            this.Account1007TextName.TableName = "VI_TRI";
            this.Account1007TextName.Width = 0x38;
            this.DVTColumnName.DataPropertyName = "TEN_VT";
            this.DVTColumnName.HeaderText = "NLA";
            this.DVTColumnName.Name = "Ten_Vt";
            this.DVTColumnName.ReadOnly = true;
            this.DVTColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.DVTColumnName.Width = 0xaf;
            this.Is_Hang_KmTextNameNo.DataPropertyName = "ACCOUNT_1007";
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Is_Hang_KmTextNameNo.DefaultCellStyle = style2;
            this.Is_Hang_KmTextNameNo.DisabledForeColor = Color.Blue;
            this.Is_Hang_KmTextNameNo.HeaderText = "NLA";
            this.Is_Hang_KmTextNameNo.Name = "Account_1007";
            this.Is_Hang_KmTextNameNo.ReadOnly = true;
            this.Is_Hang_KmTextNameNo.Resizable = DataGridViewTriState.True;
            this.Is_Hang_KmTextNameNo.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Is_Hang_KmTextNameNo.UserTextLength = EZInstance.TextControlLength.None;
            this.Is_Hang_KmTextNameNo.Width = 0x1c;
            this.Ma_Vi_Tri_2ColumnName.DataPropertyName = ":Ma_Vi_Tri_2";
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Ma_Vi_Tri_2ColumnName.DefaultCellStyle = style3;
            this.Ma_Vi_Tri_2ColumnName.HeaderText = "NLA";
            this.Ma_Vi_Tri_2ColumnName.Name = "Ma_Vi_Tri_2";
            this.Ma_Vi_Tri_2ColumnName.ReadOnly = true;
            this.Ma_Vi_Tri_2ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vi_Tri_2ColumnName.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.Ma_Vi_Tri_2ColumnName.Width = 0x1a;
            this.Ma_Vi_Tri_2ColumnName.ZeroIsValid = true;
            this.LocationColumnName.DataPropertyName = "Ma_Vi_Tri";
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.LocationColumnName.DefaultCellStyle = style4;
            this.LocationColumnName.DestinationFields = "TenVT";
            this.LocationColumnName.DisabledForeColor = Color.Blue;
            this.LocationColumnName.HeaderText = "NLA";
            this.LocationColumnName.Name = "Location";
            this.LocationColumnName.ReadOnly = true;
            this.LocationColumnName.Resizable = DataGridViewTriState.True;
            this.LocationColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.LocationColumnName.SourceFields = "TenVT";
            this.LocationColumnName.TableName = "VI_TRI";
            this.LocationColumnName.Width = 0x38;
            this.TitleTextName1.DataPropertyName = "Ngay_Ct";
            this.TitleTextName1.HeaderText = "NLA";
            this.TitleTextName1.Name = "NgayCt";
            this.TitleTextName1.ReadOnly = true;
            this.TitleTextName1.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.TitleTextName1.Width = 0x38;
            this.Ma_Hh_ColumnName.DataPropertyName = ":Ma_Vi_Tri";
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Hh_ColumnName.DefaultCellStyle = style5;
            this.Ma_Hh_ColumnName.DisabledForeColor = Color.Blue;
            this.Ma_Hh_ColumnName.EmptyIsValid = true;
            this.Ma_Hh_ColumnName.HeaderText = "NLA";
            this.Ma_Hh_ColumnName.Name = "Ma_Vi_Tri";
            this.Ma_Hh_ColumnName.ReadOnly = true;
            this.Ma_Hh_ColumnName.Resizable = DataGridViewTriState.True;
            this.Ma_Hh_ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hh_ColumnName.TableName = "VI_TRI";
            this.Ma_Hh_ColumnName.Width = 0x38;
            this.NgayCt_1ColumnName.DataPropertyName = "Ngay_Ps";
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.NgayCt_1ColumnName.DefaultCellStyle = style6;
            this.NgayCt_1ColumnName.HeaderText = "NLA";
            this.NgayCt_1ColumnName.Name = "NgayCt_1";
            this.NgayCt_1ColumnName.ReadOnly = true;
            this.NgayCt_1ColumnName.Resizable = DataGridViewTriState.False;
            this.NgayCt_1ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.NgayCt_1ColumnName.Width = 0x3e;
            this.Ngay_Hh_ColumnName.DataPropertyName = "Ngay_Lct";
            style7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Ngay_Hh_ColumnName.DefaultCellStyle = style7;
            this.Ngay_Hh_ColumnName.HeaderText = "NLA";
            this.Ngay_Hh_ColumnName.Name = "Ngay_Hh";
            this.Ngay_Hh_ColumnName.ReadOnly = true;
            this.Ngay_Hh_ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Ngay_Hh_ColumnName.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Ngay_Hh_ColumnName.Width = 0x22;
            this.Ma_Hh_2ColumnName.DataPropertyName = "Ma_Hh";
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Ma_Hh_2ColumnName.DefaultCellStyle = style8;
            this.Ma_Hh_2ColumnName.HeaderText = "NLA";
            this.Ma_Hh_2ColumnName.Name = "Ma_Hh_2";
            this.Ma_Hh_2ColumnName.ReadOnly = true;
            this.Ma_Hh_2ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Ma_Hh_2ColumnName.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.Ma_Hh_2ColumnName.Width = 0x22;
            this.So_Lo_ColumnName.DataPropertyName = "So_Lo";
            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.So_Lo_ColumnName.DefaultCellStyle = style9;
            this.So_Lo_ColumnName.HeaderText = "NLA";
            this.So_Lo_ColumnName.Name = "So_Lo";
            this.So_Lo_ColumnName.ReadOnly = true;
            this.So_Lo_ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.So_Lo_ColumnName.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.So_Lo_ColumnName.Width = 0x22;
            this.Tk_Vt_ColumnName.DataPropertyName = "Ton_Tk_Vt";
            this.Tk_Vt_ColumnName.HeaderText = "NLA";
            this.Tk_Vt_ColumnName.Name = "Ton_Tk_Vt";
            this.Tk_Vt_ColumnName.ReadOnly = true;
            this.Tk_Vt_ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Tk_Vt_ColumnName.Width = 0x38;
            this.So_Luong_ColumnName.DataPropertyName = "So_Luong";
            style10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.So_Luong_ColumnName.DefaultCellStyle = style10;
            this.So_Luong_ColumnName.HeaderText = "NLA";
            this.So_Luong_ColumnName.Name = "So_Luong1";
            this.So_Luong_ColumnName.ReadOnly = true;
            this.So_Luong_ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.So_Luong_ColumnName.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_Luong_ColumnName.Width = 0x4b;
            this.So_Luong_ColumnName.ZeroIsValid = true;
            this.So_Luong_1_ColumnName.DataPropertyName = "So_Luong";
            style11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.So_Luong_1_ColumnName.DefaultCellStyle = style11;
            this.So_Luong_1_ColumnName.HeaderText = "NLA";
            this.So_Luong_1_ColumnName.Name = "So_Luong_2";
            this.So_Luong_1_ColumnName.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.So_Luong_1_ColumnName.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.So_Luong_1_ColumnName.Width = 0x4b;
            this.So_Luong_1_ColumnName.ZeroIsValid = true;
            this.Item_Serial_No.DataPropertyName = "Stt_Rec";
            this.Item_Serial_No.HeaderText = "NLA";
            this.Item_Serial_No.Name = "Item_Serial_No";
            this.Item_Serial_No.ReadOnly = true;
            this.Item_Serial_No.Resizable = DataGridViewTriState.True;
            this.Item_Serial_No.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Item_Serial_No.Width = 140;
            base.ClientSize = new Size(0x3ea, 0x2b0);
            base.Controls.Add(this.LabelItemName);
            base.Controls.Add(this.BillToAddressTextNameV);
            base.Controls.Add(this.CmMerchantNameTextNameV);
            base.Controls.Add(this.CM_MERCHANTTextName);
            base.Controls.Add(this.CustomerCodeTextName);
            base.Controls.Add(this.LabelBillToAddress);
            base.Controls.Add(this.LabelCompanyName);
            base.Controls.Add(this.LabelCompanyNumber);
            base.Controls.Add(this.LaTextName);
            base.Controls.Add(this.ItemDescriptionTextName);
            base.Controls.Add(this.BankTienLeTextName);
            base.Controls.Add(this.ItemTextNameV);
            base.Controls.Add(this.ItemSerialNoTextName);
            base.Controls.Add(this.LaBankTienLeTextDebitInThe);
            base.Controls.Add(this.LabelCustomerCode);
            base.Controls.Add(this.ItemTextName);
            base.Controls.Add(this.GridControlName);
            this.Name = "";
            base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.GridControlName, 0);
            base.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            base.Controls.SetChildIndex(this.txtSo_Ct, 0);
            base.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            base.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            base.Controls.SetChildIndex(this.ItemTextName, 0);
            base.Controls.SetChildIndex(this.LabelCustomerCode, 0);
            base.Controls.SetChildIndex(this.LaBankTienLeTextDebitInThe, 0);
            base.Controls.SetChildIndex(this.ItemSerialNoTextName, 0);
            base.Controls.SetChildIndex(this.ItemTextNameV, 0);
            base.Controls.SetChildIndex(this.BankTienLeTextName, 0);
            base.Controls.SetChildIndex(this.ItemDescriptionTextName, 0);
            base.Controls.SetChildIndex(this.LaTextName, 0);
            base.Controls.SetChildIndex(this.LabelCompanyNumber, 0);
            base.Controls.SetChildIndex(this.LabelCompanyName, 0);
            base.Controls.SetChildIndex(this.LabelBillToAddress, 0);
            base.Controls.SetChildIndex(this.CustomerCodeTextName, 0);
            base.Controls.SetChildIndex(this.CM_MERCHANTTextName, 0);
            base.Controls.SetChildIndex(this.CmMerchantNameTextNameV, 0);
            base.Controls.SetChildIndex(this.BillToAddressTextNameV, 0);
            base.Controls.SetChildIndex(this.LabelItemName, 0);
            ((ISupportInitialize) this.GridControlName).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
