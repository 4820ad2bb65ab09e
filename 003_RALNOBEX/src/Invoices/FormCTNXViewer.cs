/*
 * Shows one master row in read-only controls: header lookup fields, info and description boxes,
 * quantity fields, and two detail grids that overlap in the same area. The constructor builds the
 * controls and sets localized grid headers. ApplyColumnLayout hides header rows and grid columns
 * according to EZInvoiceParameters and EZInstance settings, slides later rows up to close the
 * gaps, and grows the grids by the height freed. LoadHistory copies values from LocalMasterRow
 * into the header controls, and OnResize keeps the info and description rows split across the
 * client width. Grid columns are addressed by position, so the order in which InitializeComponent
 * adds them must match the indexes ApplyColumnLayout uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Each input box this class creates is ReadOnly or disabled; the class extends the
    /// ApplyColumnLayout and LoadHistory steps and the LocalMasterRow it gets from
    /// FormHistoryViewer.
    /// </summary>
    public class FormCTNXViewer : Controls.FormHistoryViewer
    {
        /// <summary>
        /// Order matters: header rows collapse first, then grid columns are hidden, then the bottom
        /// row is adjusted, and the base layout runs last. For the department, contract and
        /// category settings, 1 shows the header field, 2 shows the matching grid column, and any
        /// other value shows neither.
        /// </summary>
        internal override void ApplyColumnLayout()
        {
            // Later steps address columns through these two properties, so they are assigned
            // before anything else.
            DetailGridBrowser = grdDetail;
            DetailSubBrowser = grdSubDetail;
            
            // i collects the pixels freed by hidden header rows; every Top difference is read
            // before any of those controls move. Example at designer positions: hiding department
            // gives 115 - 76 = 39, hiding contract as well adds 147 - 115 = 32, so i = 71 and the
            // object row moves from 147 up to 76.
            int i = 0;

            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                i = i + (txtContract.Top - txtDepartment.Top);

                lblDepartment.Visible = false;
                txtDepartment.Visible = false;
                txtDepartmentName.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                i = i + (txtObject.Top - txtContract.Top);

                lblContract.Visible = false;
                txtContract.Visible = false;
                txtContractName.Visible = false;
            }


            if (i != 0)
            {
                // Contract moves only when it stays visible; when it is hidden, its own gap is
                // already part of i.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblContract.Top = lblContract.Top - i;
                    txtContract.Top = txtContract.Top - i;
                    txtContractName.Top = txtContractName.Top - i;
                }

                lblObject.Top = lblObject.Top - i;
                txtObject.Top = txtObject.Top - i;
                txtObjectName.Top = txtObjectName.Top - i;

                lblInfo1.Top = lblInfo1.Top - i;
                txtInfo1.Top = txtInfo1.Top - i;
                lblInfo2.Top = lblInfo2.Top - i;
                txtInfo2.Top = txtInfo2.Top - i;

                lblDescription.Top = lblDescription.Top - i;
                txtDescription.Top = txtDescription.Top - i;
                lblDescription2.Top = lblDescription2.Top - i;
                txtDescription2.Top = txtDescription2.Top - i;
            }

            // Only category's own gap is added when it is hidden. Otherwise it moves up by the
            // header gap alone: with department and contract hidden, txtCategory goes from 243 to
            // 172.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                i = i + (txtGroup.Top - txtCategory.Top);

                lblCategory.Visible = false;
                txtCategory.Visible = false;
                txtCategoryName.Visible = false;
            }
            else
            {
                lblCategory.Top = lblCategory.Top - i;
                txtCategory.Top = txtCategory.Top - i;
                txtCategoryName.Top = txtCategoryName.Top - i;
            }
            
            if (!EZInvoiceParameters.AllowQuantityControl)
            {
                // j adds the source row gap (307 - 275 = 32), but the group row has to move only
                // by the gap above it. So group moves by the old i first, and i becomes j after
                // that.
                int j = i + (txtSource.Top - txtGroup.Top);

                if (i != 0)
                {
                    lblGroup.Top = lblGroup.Top - i;
                    txtGroup.Top = txtGroup.Top - i;
                    txtGroupName.Top = txtGroupName.Top - i;
                }

                i = j;

                lblSource.Visible = false;
                txtSource.Visible = false;
                lblUnit.Visible = false;

                txtUnitOption.Visible = false;
                lblQuantity2.Visible = false;
                txtQuantity2.Visible = false;

                lblQuantity1.Visible = false;
                txtQuantity1.Visible = false;

                lblLotNumber.Visible = false;
                txtLotNumber.Visible = false;
                lblExpiryDate.Visible = false;
                txtExpiryDate.Visible = false;
            }
            else if(i != 0)
            {
                // The quantity row stays, so the group and source rows all move up by the same i.
                lblGroup.Top  = lblGroup.Top - i;
                txtGroup.Top  = txtGroup.Top - i;
                txtGroupName.Top  = txtGroupName.Top - i;

                lblSource.Top  = lblSource.Top - i;
                txtSource.Top  = txtSource.Top - i;
                lblUnit.Top  = lblUnit.Top - i;

                txtUnitOption.Top  = txtUnitOption.Top - i;
                lblQuantity2.Top  = lblQuantity2.Top - i;
                txtQuantity2.Top  = txtQuantity2.Top - i;

                lblQuantity1.Top  = lblQuantity1.Top - i;
                txtQuantity1.Top  = txtQuantity1.Top - i;
            }

            // Both grids move up and grow by the same i, so their bottom edges stay where they
            // were.
            if (i != 0)
            {
                grdDetail.Top = grdDetail.Top - i;
                grdDetail.Height = grdDetail.Height + i;

                grdSubDetail.Top = grdSubDetail.Top - i;
                grdSubDetail.Height = grdSubDetail.Height + i;
            }
            
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblDescription2.Visible = false;
                txtDescription2.Visible = false;

                // Stretches the description box to where description2 ended: 594 + 400 - 99 = 895
                // pixels at designer positions. The right anchor keeps it stretching on resize,
                // because OnResize changes description widths only in bilingual mode.
                txtDescription.Width = txtDescription2.Left + txtDescription2.Width - txtDescription.Left;

                txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            if (!EZInvoiceParameters.AllowInsurance)
            {
                // Indexes follow the AddRange order in InitializeComponent: 3 is SoLuongNhap, and
                // 5, 6 and 7 are SearchMa_Dvcs, SearchMa_Kh and SearchMa_Bp.
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }

            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }

            // For the one InvoiceCode compared here, column 8 stays hidden even when product
            // control is allowed.
            if (!EZInvoiceParameters.AllowProductControl || EZInvoiceParameters.InvoiceCode == StringDecryptor.Get(-1796212528))
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }

            // Column 9 is shown only for a single InvoiceCode value.
            if (EZInvoiceParameters.InvoiceCode != StringDecryptor.Get(-1796212582))
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }

            if (!EZInstance.LotNumberCtrl)
            {
                lblLotNumber.Visible = false;
                txtLotNumber.Visible = false;
                DetailGridBrowser.Columns[10].Visible = false;
            }

            if (!EZInstance.DeadLineCtrl)
            {
                lblExpiryDate.Visible = false;
                txtExpiryDate.Visible = false;
                DetailGridBrowser.Columns[11].Visible = false;
            }

            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[12].Visible = false;
            }

            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[13].Visible = false;
            }

            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[14].Visible = false;
            }

            // When DoubleQuantityColumns is false, column 15 and sub-grid column 2 keep the key
            // the designer already gave them, and column 16 is hidden. When it is true, they bind
            // to a different key and column 16 shows.
            DetailGridBrowser.Columns[15].DataPropertyName = EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578);
            DetailGridBrowser.Columns[16].Visible = EZInstance.DoubleQuantityColumns;
            DetailSubBrowser.Columns[2].DataPropertyName = EZInstance.DoubleQuantityColumns ? StringDecryptor.Get(-1796292594) : StringDecryptor.Get(-1796292578);

            // i is reused here as txtMa_Loai1.Top - txtItem.Top, so adding it puts the item row at
            // txtMa_Loai1's Top. Total, lot and expiry controls move by the same amount, and both
            // grids gain that height.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                i = txtMa_Loai1.Top - txtItem.Top;

                lblItem.Top = lblItem.Top + i;
                txtItem.Top = txtItem.Top + i;
                txtItemName.Top = txtItemName.Top + i;

                lblTotalAmount.Top = lblTotalAmount.Top + i;
                txtTotalAmount.Top = txtTotalAmount.Top + i;

                lblLotNumber.Top = lblLotNumber.Top + i;
                txtLotNumber.Top = txtLotNumber.Top + i;
                lblExpiryDate.Top = lblExpiryDate.Top + i;
                txtExpiryDate.Top = txtExpiryDate.Top + i;

                grdDetail.Height = grdDetail.Height + i;
                grdSubDetail.Height = grdSubDetail.Height + i;
            }

            // The item row stays visible when quantity control is on or when InvoiceCode matches
            // this one value.
            if (EZInvoiceParameters.InvoiceCode != StringDecryptor.Get(-1796212591) && EZInvoiceParameters.AllowQuantityControl == false)
            {
                lblItem.Visible = false;
                txtItem.Visible = false;
                txtItemName.Visible = false;
            }

            // Same condition the constructor uses for these two labels, but the text here comes
            // from StringDecryptor.Get and replaces what the constructor set.
            if (EZInvoiceParameters.AllowQuantityControl && EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065))
            {
                lblItem.Text = StringDecryptor.Get(-1796211937);
                lblSource.Text = StringDecryptor.Get(-1796212604);
            }

            if (!EZInvoiceParameters.AllowViewPrice)
            {
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;

                lblTotalAmount.Visible = false;
                txtTotalAmount.Visible = false;

                // When the item row is hidden as well, nothing is left on the bottom row. The
                // chained assignment gives both grids the detail grid's height plus one text box
                // height (20 pixels at design size).
                if (!txtItem.Visible)
                {
                    DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtTotalAmount.Height;
                }
            }

            // Runs after every visibility and position change above.
            base.ApplyColumnLayout();
        }

        /// <summary>
        /// 203 covers the fixed parts: 99 to the left of txtInfo1, a 92 gap, and a 12 right margin.
        /// At width 1006, w = 803: txtInfo1 gets 401, and txtInfo2 starts at 592 with width 402, so
        /// it ends at 994. lblInfo2 goes to 592 - 80 - 6 = 506. When w is odd, txtInfo2 gets the
        /// extra pixel.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // txtInfo1 is null until InitializeComponent creates it, so a resize raised before
            // then changes no controls.
            if (txtInfo1 != null)
            {
                int w = this.ClientSize.Width - 203;

                txtInfo1.Width = w / 2;

                txtInfo2.Left = txtInfo1.Left + txtInfo1.Width + 92;
                txtInfo2.Width = w - txtInfo1.Width;

                lblInfo2.Left = txtInfo2.Left - lblInfo2.Width - 6;

                // Guards against a resize that arrives before the invoice parameters are
                // available.
                if (EZInvoiceParameters != null)
                {
					if (EZInvoiceParameters.BilingualUsed)
                    { 
                        // In bilingual mode the description boxes follow the info row's split.
                        // Otherwise txtDescription keeps the width and right anchor set in
                        // ApplyColumnLayout.
                        txtDescription.Width = txtInfo1.Width;

                        txtDescription2.Left = txtInfo2.Left;
                        txtDescription2.Width = txtInfo2.Width;

                        lblDescription2.Left = txtDescription2.Left - lblDescription2.Width - 6;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the base step first, then copies each header value from LocalMasterRow by column
        /// key. The name boxes read the same keys that their search boxes use as FieldDisplay.
        /// </summary>
        internal override void LoadHistory()
          {
            base.LoadHistory();

            txtCurrency.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            txtExchangeRate.Value = LocalMasterRow[StringDecryptor.Get(-1796290667)];
            txtDepartment.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
            txtDepartmentName.Value = LocalMasterRow[StringDecryptor.Get(-1796331121)];

            txtContract.Value = LocalMasterRow[StringDecryptor.Get(-1796309179)];
            txtContractName.Value = LocalMasterRow[StringDecryptor.Get(-1796331136)];

            txtObject.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            txtObjectName.Value = LocalMasterRow[StringDecryptor.Get(-1796308065)];
            txtInfo1.Value = LocalMasterRow[StringDecryptor.Get(-1796327846)];
            txtInfo2.Value  = LocalMasterRow[StringDecryptor.Get(-1796327857)];

            txtDescription.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            txtDescription2.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];

            txtCategory.Value  = LocalMasterRow[StringDecryptor.Get(-1796327200)];
            txtCategoryName.Value  = LocalMasterRow[StringDecryptor.Get(-1796225528)];
            txtGroup.Value  = LocalMasterRow[StringDecryptor.Get(-1796327226)];
            txtGroupName.Value  = LocalMasterRow[StringDecryptor.Get(-1796225403)];
            txtItem.Value  = LocalMasterRow[StringDecryptor.Get(-1796215528)];
            txtItemName.Value  = LocalMasterRow[StringDecryptor.Get(-1796215542)];
           
            txtSource.Value = LocalMasterRow[StringDecryptor.Get(-1796212475)];
            txtUnitOption.Value = LocalMasterRow[StringDecryptor.Get(-1796212426)];
            txtLotNumber.Value = LocalMasterRow[StringDecryptor.Get(-1796212435)];
            txtExpiryDate.Value = LocalMasterRow[StringDecryptor.Get(-1796212260)];

            // The two quantity boxes swap source columns: when DoubleQuantityColumns is true,
            // txtQuantity1 reads the first key and txtQuantity2 the second; when it is false, the
            // order is reversed.
            if (EZInstance.DoubleQuantityColumns)
            {
                txtQuantity1.Value = LocalMasterRow[StringDecryptor.Get(-1796212459)];
                txtQuantity2.Value = LocalMasterRow[StringDecryptor.Get(-1796212380)];
            }
            else
            {
                txtQuantity1.Value = LocalMasterRow[StringDecryptor.Get(-1796212380)];
                txtQuantity2.Value = LocalMasterRow[StringDecryptor.Get(-1796212459)];
            }

            txtTotalAmount.Value = LocalMasterRow[StringDecryptor.Get(-1796286898)];
        }


        /// <summary>
        /// Releases the components container only when disposing and only if it exists, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Both grids are placed at (0, 334) with size 1006 x 284, and grdSubDetail starts hidden,
        /// so they share one area. The AddRange order fixes the column indexes that
        /// ApplyColumnLayout uses. Each search box is tied to its name box through TextDisplay.
        /// Each SetChildIndex(..., 0) call brings one control to the front in turn, so the last one
        /// listed ends on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            txtDescription2 = new Controls.TextControl();
            txtDescription = new Controls.TextControl();
            txtContractName = new Controls.TextControl();
            txtDepartmentName = new Controls.TextControl();
            lblDescription2 = new Controls.LabelControl();
            lblDescription = new Controls.LabelControl();
            txtContract = new Controls.TextSearch();
            lblContract = new Controls.LabelControl();
            txtDepartment = new Controls.TextSearch();
            lblDepartment = new Controls.LabelControl();
            txtCurrency = new Controls.TextOption();
            txtExchangeRate = new Controls.TextNumeric();
            txtInfo2 = new Controls.TextControl();
            txtInfo1 = new Controls.TextControl();
            txtObjectName = new Controls.TextControl();
            lblCurrency = new Controls.LabelControl();
            txtObject = new Controls.TextSearch();
            lblInfo2 = new Controls.LabelControl();
            lblInfo1 = new Controls.LabelControl();
            lblObject = new Controls.LabelControl();
            txtTotalAmount = new Controls.TextNumeric();
            lblTotalAmount = new Controls.LabelControl();
            lblCategory = new Controls.LabelControl();
            txtCategory = new Controls.TextSearch();
            txtCategoryName = new Controls.TextControl();
            lblGroup = new Controls.LabelControl();
            txtGroup = new Controls.TextSearch();
            txtGroupName = new Controls.TextControl();
            lblItem = new Controls.LabelControl();
            grdDetail = new Controls.GridDetail();
            SearchMa_Kho = new Controls.ChildGridControls.SearchColumn();
            MoTaMaKhoVi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CheckSelect = new Controls.ChildGridControls.OptionColumn();
            SoLuongNhap = new Controls.ChildGridControls.NumericColumn();
            SearchMa_Vt = new Controls.ChildGridControls.SearchColumn();
            SearchMa_Dvcs = new Controls.ChildGridControls.SearchColumn();
            SearchMa_Kh = new Controls.ChildGridControls.SearchColumn();
            SearchMa_Bp = new Controls.ChildGridControls.SearchColumn();
            SearchMa_Hd = new Controls.ChildGridControls.SearchColumn();
            MoTaMaQuay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SearchMa_Lo = new Controls.ChildGridControls.SearchColumn();
            GhanVaoMayTinh = new Controls.ChildGridControls.DateColumn();
            SoLuongThanhToan = new Controls.ChildGridControls.NumericColumn();
            SoLuong1 = new Controls.ChildGridControls.NumericColumn();
            So_Luong2 = new Controls.ChildGridControls.NumericColumn();
            TyLeCkMuaHang = new Controls.ChildGridControls.NumericColumn();
            TyLeChietKhau = new Controls.ChildGridControls.NumericColumn();
            ChietKhauMuaHang = new Controls.ChildGridControls.NumericColumn();
            NumericTk_Ck = new Controls.ChildGridControls.NumericColumn();
            grdSubDetail = new Controls.GridDetail();
            MoTaMaVt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            SoLuongThem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            GridCoppyDetail_SoLuong = new Controls.ChildGridControls.NumericColumn();
            ThanhTienHDnocoGTGT = new Controls.ChildGridControls.NumericColumn();
            ThanhTienHDCoGTGT = new Controls.ChildGridControls.NumericColumn();
            GridCoppyDetail = new Controls.ChildGridControls.OptionColumn();
            SearchSoSerie = new Controls.ChildGridControls.SearchColumn();
            SearchNgaySeri = new Controls.ChildGridControls.SearchColumn();
            txtItem = new Controls.TextSearch();
            txtItemName = new Controls.TextControl();
            lblQuantity1 = new Controls.LabelControl();
            lblQuantity2 = new Controls.LabelControl();
            txtUnitOption = new Controls.TextOption();
            txtQuantity1 = new Controls.TextNumeric();
            txtQuantity2 = new Controls.TextNumeric();
            lblUnit = new Controls.LabelControl();
            txtSource = new Controls.TextSearch();
            lblSource = new Controls.LabelControl();
            txtLotNumber = new Controls.TextControl();
            txtExpiryDate = new Controls.TextDate();
            lblExpiryDate = new Controls.LabelControl();
            lblLotNumber = new Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdSubDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.TabIndex = 80;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.TabIndex = 70;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.TabIndex = 60;
            // 
            // txtNgay_Ct
            // 
            txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            txtSo_Ct.TabIndex = 2;
            // 
            // txtDescription2
            // 
            txtDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtDescription2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDescription2.Location = new System.Drawing.Point(594, 211);
            txtDescription2.MaxLength = 254;
            txtDescription2.Name = StringDecryptor.Get(-1796327915);
            txtDescription2.OldValue = null;
            txtDescription2.ReadOnly = true;
            txtDescription2.Size = new System.Drawing.Size(400, 20);
            txtDescription2.TabIndex = 11;
            txtDescription2.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDescription2.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
            // 
            // txtDescription
            // 
            txtDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDescription.Location = new System.Drawing.Point(99, 211);
            txtDescription.MaxLength = 254;
            txtDescription.Name = StringDecryptor.Get(-1796327891);
            txtDescription.OldValue = null;
            txtDescription.ReadOnly = true;
            txtDescription.Size = new System.Drawing.Size(400, 20);
            txtDescription.TabIndex = 10;
            txtDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDescription.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            // 
            // txtContractName
            // 
            txtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtContractName.BackColor = System.Drawing.SystemColors.Control;
            txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtContractName.Enabled = false;
            txtContractName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtContractName.ForeColor = System.Drawing.Color.Blue;
            txtContractName.Location = new System.Drawing.Point(223, 118);
            txtContractName.Name = StringDecryptor.Get(-1796327743);
            txtContractName.OldValue = null;
            txtContractName.Size = new System.Drawing.Size(771, 13);
            txtContractName.TabIndex = 86;
            txtContractName.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
            // 
            // txtDepartmentName
            // 
            txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
            txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtDepartmentName.Enabled = false;
            txtDepartmentName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
            txtDepartmentName.Location = new System.Drawing.Point(223, 79);
            txtDepartmentName.Name = StringDecryptor.Get(-1796327781);
            txtDepartmentName.OldValue = null;
            txtDepartmentName.Size = new System.Drawing.Size(771, 13);
            txtDepartmentName.TabIndex = 87;
            txtDepartmentName.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // lblDescription2
            // 
            lblDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblDescription2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblDescription2.Location = new System.Drawing.Point(508, 207);
            lblDescription2.Name = StringDecryptor.Get(-1796327755);
            lblDescription2.Size = new System.Drawing.Size(80, 28);
            lblDescription2.TabIndex = 80;
            lblDescription2.Text = StringDecryptor.Get(-1796282120);
            lblDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDescription2.TextStringID = 286;
            // 
            // lblDescription
            // 
            lblDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblDescription.Location = new System.Drawing.Point(12, 207);
            lblDescription.Name = StringDecryptor.Get(-1796327774);
            lblDescription.Size = new System.Drawing.Size(80, 28);
            lblDescription.TabIndex = 81;
            lblDescription.Text = StringDecryptor.Get(-1796282311);
            lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDescription.TextStringID = 285;
            // 
            // txtContract
            // 
            txtContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtContract.DisabledForeColor = System.Drawing.Color.Empty;
            txtContract.EmptyIsValid = true;
            txtContract.FieldDisplay = StringDecryptor.Get(-1796331136);
            txtContract.FieldName = "";
            txtContract.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtContract.FoundIsValid = true;
            txtContract.Location = new System.Drawing.Point(99, 115);
            txtContract.MaxLength = 32;
            txtContract.Name = StringDecryptor.Get(-1796327599);
            txtContract.OldValue = null;
            txtContract.ReadOnly = true;
            txtContract.Size = new System.Drawing.Size(118, 20);
            txtContract.TabIndex = 6;
            txtContract.TableName = StringDecryptor.Get(-1796298565);
            txtContract.TextDisplay = this.txtContractName;
            txtContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtContract.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
            // 
            // lblContract
            // 
            lblContract.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblContract.Location = new System.Drawing.Point(12, 111);
            lblContract.Name = StringDecryptor.Get(-1796327571);
            lblContract.Size = new System.Drawing.Size(80, 28);
            lblContract.TabIndex = 82;
            lblContract.Text = StringDecryptor.Get(-1796327652);
            lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblContract.TextStringID = 324;
            // 
            // txtDepartment
            // 
            txtDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            txtDepartment.EmptyIsValid = true;
            txtDepartment.FieldDisplay = StringDecryptor.Get(-1796331121);
            txtDepartment.FieldName = "";
            txtDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtDepartment.FoundIsValid = true;
            txtDepartment.Location = new System.Drawing.Point(99, 76);
            txtDepartment.MaxLength = 32;
            txtDepartment.Name = StringDecryptor.Get(-1796327673);
            txtDepartment.OldValue = null;
            txtDepartment.ReadOnly = true;
            txtDepartment.Size = new System.Drawing.Size(118, 20);
            txtDepartment.TabIndex = 5;
            txtDepartment.TableName = StringDecryptor.Get(-1796298380);
            txtDepartment.TextDisplay = this.txtDepartmentName;
            txtDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtDepartment.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // lblDepartment
            // 
            lblDepartment.AutoSize = true;
            lblDepartment.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblDepartment.Location = new System.Drawing.Point(12, 79);
            lblDepartment.Name = StringDecryptor.Get(-1796327645);
            lblDepartment.Size = new System.Drawing.Size(47, 14);
            lblDepartment.TabIndex = 83;
            lblDepartment.Text = StringDecryptor.Get(-1796327470);
            lblDepartment.TextStringID = 323;
            // 
            // txtCurrency
            // 
            txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCurrency.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtCurrency.InputMask = StringDecryptor.Get(-1796328419);
            txtCurrency.Location = new System.Drawing.Point(909, 50);
            txtCurrency.Name = StringDecryptor.Get(-1796328433);
            txtCurrency.OldValue = null;
            txtCurrency.ReadOnly = true;
            txtCurrency.Size = new System.Drawing.Size(28, 20);
            txtCurrency.TabIndex = 3;
            txtCurrency.Text = StringDecryptor.Get(-1796328385);
            txtCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCurrency.Value = StringDecryptor.Get(-1796328385);
            // 
            // txtExchangeRate
            // 
            txtExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtExchangeRate.BackColor = System.Drawing.Color.White;
            txtExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
            txtExchangeRate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtExchangeRate.ForeColor = System.Drawing.Color.Black;
            txtExchangeRate.Location = new System.Drawing.Point(936, 50);
            txtExchangeRate.Name = StringDecryptor.Get(-1796328395);
            txtExchangeRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtExchangeRate.OldValue = null;
            txtExchangeRate.ReadOnly = true;
            txtExchangeRate.Size = new System.Drawing.Size(58, 20);
            txtExchangeRate.TabIndex = 4;
            txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            txtExchangeRate.Value = resources.GetObject(StringDecryptor.Get(-1796328411));
            // 
            // txtInfo2
            // 
            txtInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtInfo2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtInfo2.Location = new System.Drawing.Point(594, 179);
            txtInfo2.MaxLength = 128;
            txtInfo2.Name = StringDecryptor.Get(-1796279778);
            txtInfo2.OldValue = null;
            txtInfo2.ReadOnly = true;
            txtInfo2.Size = new System.Drawing.Size(400, 20);
            txtInfo2.TabIndex = 9;
            txtInfo2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtInfo2.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
            // 
            // txtInfo1
            // 
            txtInfo1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtInfo1.Location = new System.Drawing.Point(99, 179);
            txtInfo1.MaxLength = 128;
            txtInfo1.Name = StringDecryptor.Get(-1796278851);
            txtInfo1.OldValue = null;
            txtInfo1.ReadOnly = true;
            txtInfo1.Size = new System.Drawing.Size(400, 20);
            txtInfo1.TabIndex = 8;
            txtInfo1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtInfo1.Value = resources.GetObject(StringDecryptor.Get(-1796278867));
            // 
            // txtObjectName
            // 
            txtObjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtObjectName.BackColor = System.Drawing.SystemColors.Control;
            txtObjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtObjectName.Enabled = false;
            txtObjectName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtObjectName.ForeColor = System.Drawing.Color.Blue;
            txtObjectName.Location = new System.Drawing.Point(223, 150);
            txtObjectName.Name = StringDecryptor.Get(-1796279499);
            txtObjectName.OldValue = null;
            txtObjectName.Size = new System.Drawing.Size(771, 13);
            txtObjectName.TabIndex = 97;
            txtObjectName.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // lblCurrency
            // 
            lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblCurrency.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblCurrency.Location = new System.Drawing.Point(823, 46);
            lblCurrency.Name = StringDecryptor.Get(-1796328241);
            lblCurrency.Size = new System.Drawing.Size(80, 28);
            lblCurrency.TabIndex = 93;
            lblCurrency.Text = StringDecryptor.Get(-1796328193);
            lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblCurrency.TextStringID = 375;
            // 
            // txtObject
            // 
            txtObject.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtObject.DisabledForeColor = System.Drawing.Color.Empty;
            txtObject.FieldDisplay = StringDecryptor.Get(-1796308065);
            txtObject.FieldName = "";
            txtObject.FirstFilter = StringDecryptor.Get(-1796328216);
            txtObject.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtObject.Location = new System.Drawing.Point(99, 147);
            txtObject.MaxLength = 32;
            txtObject.Name = StringDecryptor.Get(-1796328300);
            txtObject.OldValue = null;
            txtObject.ReadOnly = true;
            txtObject.Size = new System.Drawing.Size(118, 20);
            txtObject.TabIndex = 7;
            txtObject.TableName = StringDecryptor.Get(-1796308008);
            txtObject.TextDisplay = this.txtObjectName;
            txtObject.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtObject.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtObject.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // 
            // lblInfo2
            // 
            lblInfo2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblInfo2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblInfo2.Location = new System.Drawing.Point(508, 175);
            lblInfo2.Name = StringDecryptor.Get(-1796279754);
            lblInfo2.Size = new System.Drawing.Size(80, 28);
            lblInfo2.TabIndex = 95;
            lblInfo2.Text = StringDecryptor.Get(-1796279769);
            lblInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblInfo2.TextStringID = 327;
            // 
            // lblInfo1
            // 
            lblInfo1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblInfo1.Location = new System.Drawing.Point(12, 175);
            lblInfo1.Name = StringDecryptor.Get(-1796279721);
            lblInfo1.Size = new System.Drawing.Size(80, 28);
            lblInfo1.TabIndex = 96;
            lblInfo1.Text = StringDecryptor.Get(-1796328272);
            lblInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblInfo1.TextStringID = 326;
            // 
            // lblObject
            // 
            lblObject.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblObject.Location = new System.Drawing.Point(12, 143);
            lblObject.Name = StringDecryptor.Get(-1796328283);
            lblObject.Size = new System.Drawing.Size(80, 28);
            lblObject.TabIndex = 94;
            lblObject.Text = StringDecryptor.Get(-1796328108);
            lblObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblObject.TextStringID = 325;
            // 
            // txtTotalAmount
            // 
            txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            txtTotalAmount.BackColor = System.Drawing.Color.White;
            txtTotalAmount.Enabled = false;
            txtTotalAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtTotalAmount.ForeColor = System.Drawing.Color.Black;
            txtTotalAmount.Location = new System.Drawing.Point(886, 629);
            txtTotalAmount.Name = StringDecryptor.Get(-1796326857);
            txtTotalAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTotalAmount.OldValue = null;
            txtTotalAmount.Size = new System.Drawing.Size(108, 20);
            txtTotalAmount.TabIndex = 50;
            txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTotalAmount.Value = resources.GetObject(StringDecryptor.Get(-1796326878));
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            lblTotalAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblTotalAmount.Location = new System.Drawing.Point(800, 625);
            lblTotalAmount.Name = StringDecryptor.Get(-1796326904);
            lblTotalAmount.Size = new System.Drawing.Size(80, 28);
            lblTotalAmount.TabIndex = 101;
            lblTotalAmount.Text = StringDecryptor.Get(-1796278709);
            lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTotalAmount.TextStringID = 291;
            // 
            // lblCategory
            // 
            lblCategory.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblCategory.Location = new System.Drawing.Point(12, 239);
            lblCategory.Name = StringDecryptor.Get(-1796225424);
            lblCategory.Size = new System.Drawing.Size(80, 28);
            lblCategory.TabIndex = 83;
            lblCategory.Text = StringDecryptor.Get(-1796225437);
            lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblCategory.TextStringID = 363;
            // 
            // txtCategory
            // 
            txtCategory.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCategory.DisabledForeColor = System.Drawing.Color.Empty;
            txtCategory.EmptyIsValid = true;
            txtCategory.FieldDisplay = StringDecryptor.Get(-1796225528);
            txtCategory.FieldName = "";
            txtCategory.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtCategory.FoundIsValid = true;
            txtCategory.Location = new System.Drawing.Point(99, 243);
            txtCategory.MaxLength = 32;
            txtCategory.Name = StringDecryptor.Get(-1796225475);
            txtCategory.OldValue = null;
            txtCategory.ReadOnly = true;
            txtCategory.Size = new System.Drawing.Size(118, 20);
            txtCategory.TabIndex = 12;
            txtCategory.TableName = StringDecryptor.Get(-1796298578);
            txtCategory.TextDisplay = this.txtCategoryName;
            txtCategory.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtCategory.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtCategory.Value = resources.GetObject(StringDecryptor.Get(-1796225492));
            // 
            // txtCategoryName
            // 
            txtCategoryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtCategoryName.BackColor = System.Drawing.SystemColors.Control;
            txtCategoryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtCategoryName.Enabled = false;
            txtCategoryName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtCategoryName.ForeColor = System.Drawing.Color.Blue;
            txtCategoryName.Location = new System.Drawing.Point(223, 246);
            txtCategoryName.Name = StringDecryptor.Get(-1796225319);
            txtCategoryName.OldValue = null;
            txtCategoryName.Size = new System.Drawing.Size(771, 13);
            txtCategoryName.TabIndex = 87;
            txtCategoryName.Value = resources.GetObject(StringDecryptor.Get(-1796225335));
            // 
            // lblGroup
            // 
            lblGroup.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblGroup.Location = new System.Drawing.Point(12, 271);
            lblGroup.Name = StringDecryptor.Get(-1796225293);
            lblGroup.Size = new System.Drawing.Size(80, 28);
            lblGroup.TabIndex = 82;
            lblGroup.Text = StringDecryptor.Get(-1796225310);
            lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblGroup.TextStringID = 364;
            // 
            // txtGroup
            // 
            txtGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtGroup.DisabledForeColor = System.Drawing.Color.Empty;
            txtGroup.FieldDisplay = StringDecryptor.Get(-1796225403);
            txtGroup.FieldName = "";
            txtGroup.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtGroup.FoundIsValid = true;
            txtGroup.Location = new System.Drawing.Point(99, 275);
            txtGroup.MaxLength = 32;
            txtGroup.Name = StringDecryptor.Get(-1796225354);
            txtGroup.OldValue = null;
            txtGroup.ReadOnly = true;
            txtGroup.Size = new System.Drawing.Size(118, 20);
            txtGroup.TabIndex = 13;
            txtGroup.TableName = StringDecryptor.Get(-1796298587);
            txtGroup.TextDisplay = this.txtGroupName;
            txtGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtGroup.Value = resources.GetObject(StringDecryptor.Get(-1796225367));
            // 
            // txtGroupName
            // 
            txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtGroupName.BackColor = System.Drawing.SystemColors.Control;
            txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtGroupName.Enabled = false;
            txtGroupName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtGroupName.ForeColor = System.Drawing.Color.Blue;
            txtGroupName.Location = new System.Drawing.Point(223, 278);
            txtGroupName.Name = StringDecryptor.Get(-1796225198);
            txtGroupName.OldValue = null;
            txtGroupName.Size = new System.Drawing.Size(771, 13);
            txtGroupName.TabIndex = 86;
            txtGroupName.Value = resources.GetObject(StringDecryptor.Get(-1796225214));
            // 
            // lblItem
            // 
            lblItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lblItem.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblItem.Location = new System.Drawing.Point(12, 625);
            lblItem.Name = StringDecryptor.Get(-1796215608);
            lblItem.Size = new System.Drawing.Size(80, 28);
            lblItem.TabIndex = 99;
            lblItem.Text = StringDecryptor.Get(-1796215559);
            lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblItem.TextStringID = 450;
            // 
            // grdDetail
            // 
            grdDetail.AllowUserToAddRows = false;
            grdDetail.AllowUserToDeleteRows = false;
            grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdDetail.CheckAutoSize = true;
            grdDetail.CheckColor = false;
            grdDetail.ColumnHeadersHeight = 46;
            grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            SearchMa_Kho,
            MoTaMaKhoVi,
            CheckSelect,
            SoLuongNhap,
            SearchMa_Vt,
            SearchMa_Dvcs,
            SearchMa_Kh,
            SearchMa_Bp,
            SearchMa_Hd,
            MoTaMaQuay,
            SearchMa_Lo,
            GhanVaoMayTinh,
            SoLuongThanhToan,
            SoLuong1,
            So_Luong2,
            TyLeCkMuaHang,
            TyLeChietKhau,
            ChietKhauMuaHang,
            NumericTk_Ck});
            grdDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            grdDetail.IsParentBrowser = false;
            grdDetail.Location = new System.Drawing.Point(0, 334);
            grdDetail.Name = StringDecryptor.Get(-1796281883);
            grdDetail.Size = new System.Drawing.Size(1006, 284);
            grdDetail.TabIndex = 14;
            // 
            // SearchMa_Kho
            // 
            SearchMa_Kho.DataPropertyName = StringDecryptor.Get(-1796292487);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Kho.DefaultCellStyle = dataGridViewCellStyle2;
            SearchMa_Kho.DestinationFields = StringDecryptor.Get(-1796326330);
            SearchMa_Kho.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Kho.EmptyIsValid = true;
            SearchMa_Kho.HeaderText = StringDecryptor.Get(-1796329382);
            SearchMa_Kho.Name = StringDecryptor.Get(-1796281963);
            SearchMa_Kho.ReadOnly = true;
            SearchMa_Kho.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Kho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Kho.SourceFields = StringDecryptor.Get(-1796326330);
            SearchMa_Kho.TableName = StringDecryptor.Get(-1796298431);
            SearchMa_Kho.Width = 44;
            // 
            // MoTaMaKhoVi
            // 
            MoTaMaKhoVi.DataPropertyName = StringDecryptor.Get(-1796292499);
            MoTaMaKhoVi.HeaderText = StringDecryptor.Get(-1796329405);
            MoTaMaKhoVi.Name = StringDecryptor.Get(-1796281977);
            MoTaMaKhoVi.ReadOnly = true;
            MoTaMaKhoVi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            MoTaMaKhoVi.Width = 165;
            // 
            // CheckSelect
            // 
            CheckSelect.DataPropertyName = StringDecryptor.Get(-1796292607);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            CheckSelect.DefaultCellStyle = dataGridViewCellStyle3;
            CheckSelect.DisabledForeColor = System.Drawing.Color.Blue;
            CheckSelect.HeaderText = StringDecryptor.Get(-1796329370);
            CheckSelect.Name = StringDecryptor.Get(-1796281930);
            CheckSelect.ReadOnly = true;
            CheckSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            CheckSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            CheckSelect.UserTextLength = EZInstance.TextControlLength.None;
            CheckSelect.Width = 28;
            // 
            // SoLuongNhap
            // 
            SoLuongNhap.DataPropertyName = StringDecryptor.Get(-1796225626);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            SoLuongNhap.DefaultCellStyle = dataGridViewCellStyle4;
            SoLuongNhap.HeaderText = StringDecryptor.Get(-1796226471);
            SoLuongNhap.Name = StringDecryptor.Get(-1796282156);
            SoLuongNhap.ReadOnly = true;
            SoLuongNhap.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SoLuongNhap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SoLuongNhap.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            SoLuongNhap.Width = 26;
            SoLuongNhap.ZeroIsValid = true;
            // 
            // SearchMa_Vt
            // 
            SearchMa_Vt.DataPropertyName = StringDecryptor.Get(-1796309127);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Vt.DefaultCellStyle = dataGridViewCellStyle5;
            SearchMa_Vt.DestinationFields = StringDecryptor.Get(-1796330003);
            SearchMa_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Vt.HeaderText = StringDecryptor.Get(-1796226445);
            SearchMa_Vt.Name = StringDecryptor.Get(-1796281943);
            SearchMa_Vt.ReadOnly = true;
            SearchMa_Vt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Vt.SourceFields = StringDecryptor.Get(-1796330003);
            SearchMa_Vt.TableName = StringDecryptor.Get(-1796298408);
            SearchMa_Vt.Width = 44;
            // 
            // SearchMa_Dvcs
            // 
            SearchMa_Dvcs.DataPropertyName = StringDecryptor.Get(-1796331174);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Dvcs.DefaultCellStyle = dataGridViewCellStyle6;
            SearchMa_Dvcs.DestinationFields = StringDecryptor.Get(-1796331121);
            SearchMa_Dvcs.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Dvcs.EmptyIsValid = true;
            SearchMa_Dvcs.HeaderText = StringDecryptor.Get(-1796327470);
            SearchMa_Dvcs.Name = StringDecryptor.Get(-1796278672);
            SearchMa_Dvcs.ReadOnly = true;
            SearchMa_Dvcs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Dvcs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Dvcs.SourceFields = StringDecryptor.Get(-1796331121);
            SearchMa_Dvcs.TableName = StringDecryptor.Get(-1796298380);
            SearchMa_Dvcs.Width = 44;
            // 
            // SearchMa_Kh
            // 
            SearchMa_Kh.DataPropertyName = StringDecryptor.Get(-1796309179);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Kh.DefaultCellStyle = dataGridViewCellStyle7;
            SearchMa_Kh.DestinationFields = StringDecryptor.Get(-1796331136);
            SearchMa_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Kh.EmptyIsValid = true;
            SearchMa_Kh.HeaderText = StringDecryptor.Get(-1796327652);
            SearchMa_Kh.Name = StringDecryptor.Get(-1796278726);
            SearchMa_Kh.ReadOnly = true;
            SearchMa_Kh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Kh.SourceFields = StringDecryptor.Get(-1796331136);
            SearchMa_Kh.TableName = StringDecryptor.Get(-1796298565);
            SearchMa_Kh.Width = 44;
            // 
            // SearchMa_Bp
            // 
            SearchMa_Bp.DataPropertyName = StringDecryptor.Get(-1796327200);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Bp.DefaultCellStyle = dataGridViewCellStyle8;
            SearchMa_Bp.DestinationFields = StringDecryptor.Get(-1796225528);
            SearchMa_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Bp.EmptyIsValid = true;
            SearchMa_Bp.HeaderText = StringDecryptor.Get(-1796225437);
            SearchMa_Bp.Name = StringDecryptor.Get(-1796278532);
            SearchMa_Bp.ReadOnly = true;
            SearchMa_Bp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Bp.SourceFields = StringDecryptor.Get(-1796225528);
            SearchMa_Bp.TableName = StringDecryptor.Get(-1796298578);
            SearchMa_Bp.Width = 44;
            // 
            // SearchMa_Hd
            // 
            SearchMa_Hd.DataPropertyName = StringDecryptor.Get(-1796216060);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Hd.DefaultCellStyle = dataGridViewCellStyle9;
            SearchMa_Hd.DestinationFields = StringDecryptor.Get(-1796216008);
            SearchMa_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Hd.EmptyIsValid = true;
            SearchMa_Hd.HeaderText = StringDecryptor.Get(-1796216019);
            SearchMa_Hd.Name = StringDecryptor.Get(-1796328733);
            SearchMa_Hd.ReadOnly = true;
            SearchMa_Hd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Hd.SourceFields = StringDecryptor.Get(-1796216008);
            SearchMa_Hd.TableName = StringDecryptor.Get(-1796298620);
            SearchMa_Hd.Width = 44;
            // 
            // MoTaMaQuay
            // 
            MoTaMaQuay.DataPropertyName = StringDecryptor.Get(-1796241224);
            MoTaMaQuay.HeaderText = StringDecryptor.Get(-1796241247);
            MoTaMaQuay.Name = StringDecryptor.Get(-1796282345);
            MoTaMaQuay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            MoTaMaQuay.Width = 44;
            // 
            // SearchMa_Lo
            // 
            SearchMa_Lo.DataPropertyName = StringDecryptor.Get(-1796292422);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchMa_Lo.DefaultCellStyle = dataGridViewCellStyle10;
            SearchMa_Lo.DisabledForeColor = System.Drawing.Color.Blue;
            SearchMa_Lo.EmptyIsValid = true;
            SearchMa_Lo.HeaderText = StringDecryptor.Get(-1796325977);
            SearchMa_Lo.Name = StringDecryptor.Get(-1796328775);
            SearchMa_Lo.ReadOnly = true;
            SearchMa_Lo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SearchMa_Lo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchMa_Lo.TableName = StringDecryptor.Get(-1796295005);
            SearchMa_Lo.Width = 44;
            // 
            // GhanVaoMayTinh
            // 
            GhanVaoMayTinh.DataPropertyName = StringDecryptor.Get(-1796292436);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            GhanVaoMayTinh.DefaultCellStyle = dataGridViewCellStyle11;
            GhanVaoMayTinh.HeaderText = StringDecryptor.Get(-1796326823);
            GhanVaoMayTinh.Name = StringDecryptor.Get(-1796328614);
            GhanVaoMayTinh.ReadOnly = true;
            GhanVaoMayTinh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            GhanVaoMayTinh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            GhanVaoMayTinh.Width = 62;
            // 
            // SoLuongThanhToan
            // 
            SoLuongThanhToan.DataPropertyName = StringDecryptor.Get(-1796339031);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            SoLuongThanhToan.DefaultCellStyle = dataGridViewCellStyle12;
            SoLuongThanhToan.HeaderText = StringDecryptor.Get(-1796226455);
            SoLuongThanhToan.Name = StringDecryptor.Get(-1796328583);
            SoLuongThanhToan.ReadOnly = true;
            SoLuongThanhToan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SoLuongThanhToan.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            SoLuongThanhToan.Width = 32;
            // 
            // SoLuong1
            // 
            SoLuong1.DataPropertyName = StringDecryptor.Get(-1796338853);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            SoLuong1.DefaultCellStyle = dataGridViewCellStyle13;
            SoLuong1.HeaderText = StringDecryptor.Get(-1796226546);
            SoLuong1.Name = StringDecryptor.Get(-1796226497);
            SoLuong1.ReadOnly = true;
            SoLuong1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SoLuong1.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            SoLuong1.Width = 32;
            // 
            // So_Luong2
            // 
            So_Luong2.DataPropertyName = StringDecryptor.Get(-1796338870);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            So_Luong2.DefaultCellStyle = dataGridViewCellStyle14;
            So_Luong2.HeaderText = StringDecryptor.Get(-1796226514);
            So_Luong2.Name = StringDecryptor.Get(-1796226339);
            So_Luong2.ReadOnly = true;
            So_Luong2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            So_Luong2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            So_Luong2.Width = 32;
            // 
            // TyLeCkMuaHang
            // 
            TyLeCkMuaHang.DataPropertyName = StringDecryptor.Get(-1796292578);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            TyLeCkMuaHang.DefaultCellStyle = dataGridViewCellStyle15;
            TyLeCkMuaHang.HeaderText = StringDecryptor.Get(-1796328753);
            TyLeCkMuaHang.Name = StringDecryptor.Get(-1796326848);
            TyLeCkMuaHang.ReadOnly = true;
            TyLeCkMuaHang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            TyLeCkMuaHang.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            TyLeCkMuaHang.Width = 50;
            TyLeCkMuaHang.ZeroIsValid = true;
            // 
            // TyLeChietKhau
            // 
            TyLeChietKhau.DataPropertyName = StringDecryptor.Get(-1796292578);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            TyLeChietKhau.DefaultCellStyle = dataGridViewCellStyle16;
            TyLeChietKhau.HeaderText = StringDecryptor.Get(-1796226356);
            TyLeChietKhau.Name = StringDecryptor.Get(-1796282217);
            TyLeChietKhau.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            TyLeChietKhau.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            TyLeChietKhau.Width = 50;
            TyLeChietKhau.ZeroIsValid = true;
            // 
            // ChietKhauMuaHang
            // 
            ChietKhauMuaHang.DataPropertyName = StringDecryptor.Get(-1796292553);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ChietKhauMuaHang.DefaultCellStyle = dataGridViewCellStyle17;
            ChietKhauMuaHang.HeaderText = StringDecryptor.Get(-1796328714);
            ChietKhauMuaHang.Name = StringDecryptor.Get(-1796326797);
            ChietKhauMuaHang.ReadOnly = true;
            ChietKhauMuaHang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            ChietKhauMuaHang.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            ChietKhauMuaHang.Width = 64;
            ChietKhauMuaHang.ZeroIsValid = true;
            // 
            // NumericTk_Ck
            // 
            NumericTk_Ck.DataPropertyName = StringDecryptor.Get(-1796315293);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            NumericTk_Ck.DefaultCellStyle = dataGridViewCellStyle18;
            NumericTk_Ck.HeaderText = StringDecryptor.Get(-1796328814);
            NumericTk_Ck.Name = StringDecryptor.Get(-1796326814);
            NumericTk_Ck.ReadOnly = true;
            NumericTk_Ck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            NumericTk_Ck.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            NumericTk_Ck.Width = 70;
            NumericTk_Ck.ZeroIsValid = true;
            // 
            // grdSubDetail
            // 
            grdSubDetail.AllowUserToAddRows = false;
            grdSubDetail.AllowUserToDeleteRows = false;
            grdSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            grdSubDetail.CheckAutoSize = true;
            grdSubDetail.CheckColor = false;
            grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            MoTaMaVt,
            SoLuongThem,
            GridCoppyDetail_SoLuong,
            ThanhTienHDnocoGTGT,
            ThanhTienHDCoGTGT,
            GridCoppyDetail,
            SearchSoSerie,
            SearchNgaySeri});
            grdSubDetail.FirstColumnIndex = -1;
            grdSubDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            grdSubDetail.IsParentBrowser = false;
            grdSubDetail.Location = new System.Drawing.Point(0, 334);
            grdSubDetail.Name = StringDecryptor.Get(-1796226736);
            grdSubDetail.Size = new System.Drawing.Size(1006, 284);
            grdSubDetail.TabIndex = 15;
            grdSubDetail.Visible = false;
            // 
            // MoTaMaVt
            // 
            MoTaMaVt.DataPropertyName = StringDecryptor.Get(-1796292499);
            MoTaMaVt.HeaderText = StringDecryptor.Get(-1796328905);
            MoTaMaVt.Name = StringDecryptor.Get(-1796226689);
            MoTaMaVt.ReadOnly = true;
            MoTaMaVt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            MoTaMaVt.Width = 455;
            // 
            // SoLuongThem
            // 
            SoLuongThem.DataPropertyName = StringDecryptor.Get(-1796292607);
            SoLuongThem.HeaderText = StringDecryptor.Get(-1796328742);
            SoLuongThem.Name = StringDecryptor.Get(-1796226631);
            SoLuongThem.ReadOnly = true;
            SoLuongThem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            SoLuongThem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SoLuongThem.Width = 51;
            // 
            // GridCoppyDetail_SoLuong
            // 
            GridCoppyDetail_SoLuong.DataPropertyName = StringDecryptor.Get(-1796292578);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            GridCoppyDetail_SoLuong.DefaultCellStyle = dataGridViewCellStyle19;
            GridCoppyDetail_SoLuong.HeaderText = StringDecryptor.Get(-1796328753);
            GridCoppyDetail_SoLuong.Name = StringDecryptor.Get(-1796282267);
            GridCoppyDetail_SoLuong.ReadOnly = true;
            GridCoppyDetail_SoLuong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            GridCoppyDetail_SoLuong.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            GridCoppyDetail_SoLuong.Width = 77;
            // 
            // ThanhTienHDnocoGTGT
            // 
            ThanhTienHDnocoGTGT.DataPropertyName = StringDecryptor.Get(-1796292553);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ThanhTienHDnocoGTGT.DefaultCellStyle = dataGridViewCellStyle20;
            ThanhTienHDnocoGTGT.HeaderText = StringDecryptor.Get(-1796328714);
            ThanhTienHDnocoGTGT.Name = StringDecryptor.Get(-1796223420);
            ThanhTienHDnocoGTGT.ReadOnly = true;
            ThanhTienHDnocoGTGT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            ThanhTienHDnocoGTGT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            ThanhTienHDnocoGTGT.Width = 90;
            // 
            // ThanhTienHDCoGTGT
            // 
            ThanhTienHDCoGTGT.DataPropertyName = StringDecryptor.Get(-1796315293);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            ThanhTienHDCoGTGT.DefaultCellStyle = dataGridViewCellStyle21;
            ThanhTienHDCoGTGT.HeaderText = StringDecryptor.Get(-1796328814);
            ThanhTienHDCoGTGT.Name = StringDecryptor.Get(-1796223479);
            ThanhTienHDCoGTGT.ReadOnly = true;
            ThanhTienHDCoGTGT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            ThanhTienHDCoGTGT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            ThanhTienHDCoGTGT.Width = 116;
            // 
            // GridCoppyDetail
            // 
            GridCoppyDetail.DataPropertyName = StringDecryptor.Get(-1796327276);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            GridCoppyDetail.DefaultCellStyle = dataGridViewCellStyle22;
            GridCoppyDetail.DisabledForeColor = System.Drawing.Color.Blue;
            GridCoppyDetail.HeaderText = string.Empty;
            GridCoppyDetail.InputMask = StringDecryptor.Get(-1796328637);
            GridCoppyDetail.Name = StringDecryptor.Get(-1796223286);
            GridCoppyDetail.ReadOnly = true;
            GridCoppyDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            GridCoppyDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            GridCoppyDetail.UserTextLength = EZInstance.TextControlLength.None;
            GridCoppyDetail.Width = 20;
            // 
            // SearchSoSerie
            // 
            SearchSoSerie.DataPropertyName = StringDecryptor.Get(-1796316198);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchSoSerie.DefaultCellStyle = dataGridViewCellStyle23;
            SearchSoSerie.DisabledForeColor = System.Drawing.Color.Blue;
            SearchSoSerie.FirstFilter = StringDecryptor.Get(-1796226812);
            SearchSoSerie.HeaderText = StringDecryptor.Get(-1796241076);
            SearchSoSerie.Name = StringDecryptor.Get(-1796226605);
            SearchSoSerie.ReadOnly = true;
            SearchSoSerie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchSoSerie.TableName = StringDecryptor.Get(-1796298596);
            SearchSoSerie.Width = 77;
            // 
            // SearchNgaySeri
            // 
            SearchNgaySeri.DataPropertyName = StringDecryptor.Get(-1796316210);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            SearchNgaySeri.DefaultCellStyle = dataGridViewCellStyle24;
            SearchNgaySeri.DisabledForeColor = System.Drawing.Color.Blue;
            SearchNgaySeri.FirstFilter = StringDecryptor.Get(-1796226812);
            SearchNgaySeri.HeaderText = StringDecryptor.Get(-1796241041);
            SearchNgaySeri.Name = StringDecryptor.Get(-1796226582);
            SearchNgaySeri.ReadOnly = true;
            SearchNgaySeri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            SearchNgaySeri.TableName = StringDecryptor.Get(-1796298596);
            SearchNgaySeri.Width = 77;
            // 
            // txtItem
            // 
            txtItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            txtItem.FieldDisplay = StringDecryptor.Get(-1796330003);
            txtItem.FieldName = "";
            txtItem.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtItem.FoundIsValid = true;
            txtItem.Location = new System.Drawing.Point(99, 629);
            txtItem.MaxLength = 32;
            txtItem.Name = StringDecryptor.Get(-1796215667);
            txtItem.OldValue = null;
            txtItem.ReadOnly = true;
            txtItem.Size = new System.Drawing.Size(118, 20);
            txtItem.TabIndex = 16;
            txtItem.TableName = StringDecryptor.Get(-1796298408);
            txtItem.TextDisplay = this.txtItemName;
            txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtItem.Value = resources.GetObject(StringDecryptor.Get(-1796215622));
            // 
            // txtItemName
            // 
            txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            txtItemName.BackColor = System.Drawing.SystemColors.Control;
            txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtItemName.Enabled = false;
            txtItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtItemName.ForeColor = System.Drawing.Color.Blue;
            txtItemName.Location = new System.Drawing.Point(223, 632);
            txtItemName.Name = StringDecryptor.Get(-1796215643);
            txtItemName.OldValue = null;
            txtItemName.Size = new System.Drawing.Size(543, 13);
            txtItemName.TabIndex = 86;
            txtItemName.Value = resources.GetObject(StringDecryptor.Get(-1796215469));
            // 
            // lblQuantity1
            // 
            lblQuantity1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblQuantity1.Location = new System.Drawing.Point(508, 303);
            lblQuantity1.Name = StringDecryptor.Get(-1796240944);
            lblQuantity1.Size = new System.Drawing.Size(80, 28);
            lblQuantity1.TabIndex = 120;
            lblQuantity1.Text = StringDecryptor.Get(-1796328753);
            lblQuantity1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblQuantity1.TextStringID = 335;
            // 
            // lblQuantity2
            // 
            lblQuantity2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblQuantity2.Location = new System.Drawing.Point(808, 303);
            lblQuantity2.Name = StringDecryptor.Get(-1796240900);
            lblQuantity2.Size = new System.Drawing.Size(80, 28);
            lblQuantity2.TabIndex = 121;
            lblQuantity2.Text = StringDecryptor.Get(-1796226356);
            lblQuantity2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblQuantity2.TextStringID = 1799;
            // 
            // txtUnitOption
            // 
            txtUnitOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtUnitOption.InputMask = string.Empty;
            txtUnitOption.Location = new System.Drawing.Point(449, 307);
            txtUnitOption.Name = StringDecryptor.Get(-1796240917);
            txtUnitOption.OldValue = null;
            txtUnitOption.ReadOnly = true;
            txtUnitOption.Size = new System.Drawing.Size(50, 20);
            txtUnitOption.TabIndex = 115;
            txtUnitOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtUnitOption.Value = resources.GetObject(StringDecryptor.Get(-1796240995));
            // 
            // txtQuantity1
            // 
            txtQuantity1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtQuantity1.Location = new System.Drawing.Point(594, 307);
            txtQuantity1.Name = StringDecryptor.Get(-1796241015);
            txtQuantity1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtQuantity1.OldValue = null;
            txtQuantity1.ReadOnly = true;
            txtQuantity1.Size = new System.Drawing.Size(100, 20);
            txtQuantity1.TabIndex = 116;
            txtQuantity1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtQuantity1.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            txtQuantity1.Value = resources.GetObject(StringDecryptor.Get(-1796240971));
            // 
            // txtQuantity2
            // 
            txtQuantity2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtQuantity2.Location = new System.Drawing.Point(894, 307);
            txtQuantity2.Name = StringDecryptor.Get(-1796237733);
            txtQuantity2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtQuantity2.OldValue = null;
            txtQuantity2.ReadOnly = true;
            txtQuantity2.Size = new System.Drawing.Size(100, 20);
            txtQuantity2.TabIndex = 117;
            txtQuantity2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtQuantity2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            txtQuantity2.Value = resources.GetObject(StringDecryptor.Get(-1796237754));
            // 
            // lblUnit
            // 
            lblUnit.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblUnit.Location = new System.Drawing.Point(363, 303);
            lblUnit.Name = StringDecryptor.Get(-1796237713);
            lblUnit.Size = new System.Drawing.Size(80, 28);
            lblUnit.TabIndex = 119;
            lblUnit.Text = StringDecryptor.Get(-1796328742);
            lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblUnit.TextStringID = 334;
            // 
            // txtSource
            // 
            txtSource.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSource.DisabledForeColor = System.Drawing.Color.Empty;
            txtSource.FieldName = "";
            txtSource.FirstFilter = StringDecryptor.Get(-1796328216);
            txtSource.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtSource.FoundIsValid = true;
            txtSource.Location = new System.Drawing.Point(99, 307);
            txtSource.MaxLength = 32;
            txtSource.Name = StringDecryptor.Get(-1796237727);
            txtSource.OldValue = null;
            txtSource.ReadOnly = true;
            txtSource.Size = new System.Drawing.Size(118, 20);
            txtSource.TabIndex = 114;
            txtSource.TableName = StringDecryptor.Get(-1796298431);
            txtSource.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtSource.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSource.Value = resources.GetObject(StringDecryptor.Get(-1796237807));
            // 
            // lblSource
            // 
            lblSource.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblSource.Location = new System.Drawing.Point(12, 303);
            lblSource.Name = StringDecryptor.Get(-1796237765);
            lblSource.Size = new System.Drawing.Size(80, 28);
            lblSource.TabIndex = 118;
            lblSource.Text = StringDecryptor.Get(-1796237781);
            lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLotNumber
            // 
            txtLotNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtLotNumber.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtLotNumber.Location = new System.Drawing.Point(365, 629);
            txtLotNumber.Name = StringDecryptor.Get(-1796237591);
            txtLotNumber.OldValue = null;
            txtLotNumber.ReadOnly = true;
            txtLotNumber.Size = new System.Drawing.Size(118, 20);
            txtLotNumber.TabIndex = 30;
            txtLotNumber.Value = resources.GetObject(StringDecryptor.Get(-1796237640));
            // 
            // txtExpiryDate
            // 
            txtExpiryDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            txtExpiryDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            txtExpiryDate.Location = new System.Drawing.Point(630, 629);
            txtExpiryDate.Mask = StringDecryptor.Get(-1796285778);
            txtExpiryDate.Name = StringDecryptor.Get(-1796237664);
            txtExpiryDate.OldValue = null;
            txtExpiryDate.ReadOnly = true;
            txtExpiryDate.Size = new System.Drawing.Size(80, 20);
            txtExpiryDate.TabIndex = 40;
            txtExpiryDate.Value = resources.GetObject(StringDecryptor.Get(-1796237489));
            // 
            // lblExpiryDate
            // 
            lblExpiryDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblExpiryDate.Location = new System.Drawing.Point(509, 625);
            lblExpiryDate.Name = StringDecryptor.Get(-1796237452);
            lblExpiryDate.Size = new System.Drawing.Size(115, 28);
            lblExpiryDate.TabIndex = 124;
            lblExpiryDate.Text = StringDecryptor.Get(-1796326823);
            lblExpiryDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblExpiryDate.TextStringID = 360;
            // 
            // lblLotNumber
            // 
            lblLotNumber.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            lblLotNumber.Location = new System.Drawing.Point(244, 625);
            lblLotNumber.Name = StringDecryptor.Get(-1796237469);
            lblLotNumber.Size = new System.Drawing.Size(115, 28);
            lblLotNumber.TabIndex = 125;
            lblLotNumber.Text = StringDecryptor.Get(-1796325977);
            lblLotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblLotNumber.TextStringID = 359;
            // 
            // FormCTNXViewer
            // 
            ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(txtLotNumber);
            this.Controls.Add(txtExpiryDate);
            this.Controls.Add(lblExpiryDate);
            this.Controls.Add(lblLotNumber);
            this.Controls.Add(lblQuantity1);
            this.Controls.Add(lblQuantity2);
            this.Controls.Add(txtUnitOption);
            this.Controls.Add(txtQuantity1);
            this.Controls.Add(txtQuantity2);
            this.Controls.Add(lblUnit);
            this.Controls.Add(txtSource);
            this.Controls.Add(lblSource);
            this.Controls.Add(txtTotalAmount);
            this.Controls.Add(lblTotalAmount);
            this.Controls.Add(lblItem);
            this.Controls.Add(txtCurrency);
            this.Controls.Add(txtExchangeRate);
            this.Controls.Add(txtInfo2);
            this.Controls.Add(txtInfo1);
            this.Controls.Add(txtObjectName);
            this.Controls.Add(lblCurrency);
            this.Controls.Add(txtObject);
            this.Controls.Add(lblInfo2);
            this.Controls.Add(lblInfo1);
            this.Controls.Add(lblObject);
            this.Controls.Add(txtDescription2);
            this.Controls.Add(txtDescription);
            this.Controls.Add(txtItemName);
            this.Controls.Add(txtGroupName);
            this.Controls.Add(txtContractName);
            this.Controls.Add(txtCategoryName);
            this.Controls.Add(txtDepartmentName);
            this.Controls.Add(lblDescription2);
            this.Controls.Add(lblDescription);
            this.Controls.Add(txtItem);
            this.Controls.Add(txtGroup);
            this.Controls.Add(txtContract);
            this.Controls.Add(lblGroup);
            this.Controls.Add(lblContract);
            this.Controls.Add(txtCategory);
            this.Controls.Add(lblCategory);
            this.Controls.Add(txtDepartment);
            this.Controls.Add(lblDepartment);
            this.Controls.Add(grdDetail);
            this.Controls.Add(grdSubDetail);
            this.Name = StringDecryptor.Get(-1796238147);
            this.Controls.SetChildIndex(TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblDepartment, 0);
            this.Controls.SetChildIndex(this.txtDepartment, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.txtCategory, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.lblGroup, 0);
            this.Controls.SetChildIndex(this.txtContract, 0);
            this.Controls.SetChildIndex(this.txtGroup, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription2, 0);
            this.Controls.SetChildIndex(this.txtDepartmentName, 0);
            this.Controls.SetChildIndex(this.txtCategoryName, 0);
            this.Controls.SetChildIndex(this.txtContractName, 0);
            this.Controls.SetChildIndex(this.txtGroupName, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription2, 0);
            this.Controls.SetChildIndex(this.lblObject, 0);
            this.Controls.SetChildIndex(this.lblInfo1, 0);
            this.Controls.SetChildIndex(this.lblInfo2, 0);
            this.Controls.SetChildIndex(this.txtObject, 0);
            this.Controls.SetChildIndex(this.lblCurrency, 0);
            this.Controls.SetChildIndex(this.txtObjectName, 0);
            this.Controls.SetChildIndex(this.txtInfo1, 0);
            this.Controls.SetChildIndex(this.txtInfo2, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate, 0);
            this.Controls.SetChildIndex(this.txtCurrency, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblTotalAmount, 0);
            this.Controls.SetChildIndex(this.txtTotalAmount, 0);
            this.Controls.SetChildIndex(this.lblSource, 0);
            this.Controls.SetChildIndex(this.txtSource, 0);
            this.Controls.SetChildIndex(this.lblUnit, 0);
            this.Controls.SetChildIndex(this.txtQuantity2, 0);
            this.Controls.SetChildIndex(this.txtQuantity1, 0);
            this.Controls.SetChildIndex(this.txtUnitOption, 0);
            this.Controls.SetChildIndex(this.lblQuantity2, 0);
            this.Controls.SetChildIndex(this.lblQuantity1, 0);
            this.Controls.SetChildIndex(this.lblLotNumber, 0);
            this.Controls.SetChildIndex(this.lblExpiryDate, 0);
            this.Controls.SetChildIndex(this.txtExpiryDate, 0);
            this.Controls.SetChildIndex(this.txtLotNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdSubDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// InitializeComponent has to run first, because the header assignments below need the
        /// columns it creates. Combined headers join two localized strings with a separator from
        /// StringDecryptor.Get. The two label texts read EZInvoiceParameters, so it must be set
        /// before this constructor body runs.
        /// </summary>
        public FormCTNXViewer()
        {
            InitializeComponent();

            SearchMa_Kho.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true);
            MoTaMaKhoVi.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true);
            CheckSelect.HeaderText = EZInstance.GetTextString(340, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(334, true);
            
            SearchMa_Vt.HeaderText = EZInstance.GetTextString(365, true);
            SearchMa_Dvcs.HeaderText = EZInstance.GetTextString(323, true);
            SearchMa_Kh.HeaderText = EZInstance.GetTextString(324, true);
            SearchMa_Bp.HeaderText = EZInstance.GetTextString(363, true);
            SearchMa_Hd.HeaderText = EZInstance.GetTextString(463, true);
            MoTaMaQuay.HeaderText = EZInstance.GetTextString(504, true);
            SearchMa_Lo.HeaderText = EZInstance.GetTextString(359, true);
            GhanVaoMayTinh.HeaderText = EZInstance.GetTextString(360, true);
            SoLuongThanhToan.HeaderText = EZInstance.GetTextString(366, true);
            SoLuong1.HeaderText = EZInstance.GetTextString(367, true);
            So_Luong2.HeaderText = EZInstance.GetTextString(368, true);
            
            TyLeCkMuaHang.HeaderText = EZInstance.GetTextString(335, true);
            ChietKhauMuaHang.HeaderText = EZInstance.GetTextString(336, true);
            NumericTk_Ck.HeaderText = EZInstance.GetTextString(337, true);

            MoTaMaVt.HeaderText = EZInstance.GetTextString(333, true);
            SoLuongThem.HeaderText = EZInstance.GetTextString(334, true);
            GridCoppyDetail_SoLuong.HeaderText = EZInstance.GetTextString(335, true);
            ThanhTienHDnocoGTGT.HeaderText = EZInstance.GetTextString(336, true);
            ThanhTienHDCoGTGT.HeaderText = EZInstance.GetTextString(337, true);

            SearchSoSerie.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true);
            SearchNgaySeri.HeaderText = EZInstance.GetTextString(416, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true);

            SoLuongNhap.HeaderText = EZInstance.GetTextString(1698, true);
            TyLeChietKhau.HeaderText = EZInstance.GetTextString(1799, true);

            lblSource.Text = EZInvoiceParameters.AllowQuantityControl && (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065)) ?
                    EZInstance.GetTextString(1867, true) : EZInstance.GetTextString(1869, true);
            lblItem.Text = EZInvoiceParameters.AllowQuantityControl && (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796291065)) ?
                    EZInstance.GetTextString(507, true) : EZInstance.GetTextString(450, true);
        }

        /// <summary>
        /// Checked for null in Dispose before it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Controls.GridDetail grdDetail;
        /// <summary>
        /// Public, unlike grdDetail, so code outside this class can reach the sub-grid directly.
        /// </summary>
        public Controls.GridDetail grdSubDetail;
        
        private Controls.TextControl txtDescription2;
        private Controls.TextControl txtDescription;
        private Controls.TextControl txtContractName;
        private Controls.TextControl txtDepartmentName;
        private Controls.LabelControl lblDescription2;
        private Controls.LabelControl lblDescription;
        private Controls.TextSearch txtContract;
        private Controls.LabelControl lblContract;
        private Controls.TextSearch txtDepartment;
        private Controls.LabelControl lblDepartment;
        private Controls.TextOption txtCurrency;
        private Controls.TextNumeric txtExchangeRate;
        private Controls.TextControl txtInfo2;
        private Controls.TextControl txtInfo1;
        private Controls.TextControl txtObjectName;
        private Controls.LabelControl lblCurrency;
        private Controls.TextSearch txtObject;
        private Controls.LabelControl lblInfo2;
        private Controls.LabelControl lblInfo1;
        private Controls.LabelControl lblObject;
        private Controls.TextNumeric txtTotalAmount;
        private Controls.LabelControl lblTotalAmount;
        private Controls.LabelControl lblCategory;
        private Controls.TextSearch txtCategory;
        private Controls.TextControl txtCategoryName;
        private Controls.LabelControl lblGroup;
        private Controls.TextSearch txtGroup;
        private Controls.TextControl txtGroupName;
        private Controls.LabelControl lblItem;
        private Controls.TextSearch txtItem;
        private Controls.TextControl txtItemName;
        private Controls.LabelControl lblQuantity1;
        private Controls.LabelControl lblQuantity2;
        private Controls.TextOption txtUnitOption;
        private Controls.TextNumeric txtQuantity1;
        private Controls.TextNumeric txtQuantity2;
        private Controls.LabelControl lblUnit;
        private Controls.TextSearch txtSource;
        private Controls.LabelControl lblSource;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Kho;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTaMaKhoVi;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn CheckSelect;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SoLuongNhap;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Vt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Dvcs;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Kh;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Bp;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Hd;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTaMaQuay;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchMa_Lo;
        private RALNOBEX.Controls.ChildGridControls.DateColumn GhanVaoMayTinh;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SoLuongThanhToan;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn SoLuong1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn So_Luong2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TyLeCkMuaHang;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn TyLeChietKhau;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn ChietKhauMuaHang;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn NumericTk_Ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoTaMaVt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoLuongThem;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn GridCoppyDetail_SoLuong;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn ThanhTienHDnocoGTGT;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn ThanhTienHDCoGTGT;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn GridCoppyDetail;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchSoSerie;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn SearchNgaySeri;
        private Controls.TextControl txtLotNumber;
        private Controls.TextDate txtExpiryDate;
        private Controls.LabelControl lblExpiryDate;
        private Controls.LabelControl lblLotNumber;

        /// <summary>
        /// Created during field initialization, before the constructor body runs, one instance per
        /// form.
        /// </summary>
        private NorvaVel.CTNXDataAccess DataAccess = new NorvaVel.CTNXDataAccess();
    
    }
}
