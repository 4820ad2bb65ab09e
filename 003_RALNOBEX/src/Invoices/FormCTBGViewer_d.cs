/*
 * Displays one stored document's header fields and its detail grid, with the layout adjusted to
 * the invoice parameters. The constructor builds the designer controls and then sets the grid
 * headers from localized text. ApplyColumnLayout hides the header rows and grid columns that the
 * parameters disable, shifts the remaining controls to close the gaps, and calls the base layout
 * last. OnResize splits the available width between the left and right header columns. LoadHistory
 * runs the base load and then copies fields of LocalMasterRow into the header controls.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBGViewer : FormHistoryViewer
    {
        private CTBGDataAccess da_Main = new CTBGDataAccess();

        public FormCTBGViewer()
        {
            // InitializeComponent must run first, because InitializeUserComponent writes to the
            // grid columns it creates.
            InitializeComponent();
            InitializeUserComponent();
        }

        private void InitializeUserComponent()
        {
            // Each of the three item-from headers joins the text for id 340 and a second text with
            // a space, so all three share the same prefix.
            DetailGridColumnItemFrom.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            DetailGridColumnItemFromName.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            DetailGridColumnItemFromMethod.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);

            DetailGridColumnDepartmentTo.HeaderText = EZInstance.GetTextString(323, true);
            DetailGridColumnDepartmentFrom.HeaderText = EZInstance.GetTextString(324, true);
            DetailGridColumnDepartmentFromName.HeaderText = EZInstance.GetTextString(330, true);

            DetailGridColumnQuantity.HeaderText = EZInstance.GetTextString(335, true);
            DetailGridColumnForeignPrice.HeaderText = EZInstance.GetTextString(336, true);
            DetailGridColumnForeignAmount.HeaderText = EZInstance.GetTextString(337, true);
            DetailGridColumnForeignExchangedAmount.HeaderText = EZInstance.GetTextString(338, true);
        }


        internal override void ApplyColumnLayout()
        {
            // Assigned first because the column-hiding steps below index
            // DetailGridBrowser.Columns.
            this.DetailGridBrowser = this.InvoiceDetailsBrowser;
            // Adds up the height freed by each hidden header row, so the controls below can be
            // lifted by the total.
            int moveVerticalDistance = 0;
            if (this.EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // Each gap is measured between row tops before anything is moved, since all moves
                // happen after both checks.
                moveVerticalDistance += txtMa_BP1.Top - txtMa_BP.Top;
                lblMa_BP.Visible = false; txtMa_BP.Visible = false;
                txtTen_BP.Visible = false;
            }
            if (this.EZInvoiceParameters.AllowContractControl != 1)
            {
                moveVerticalDistance += txtMa_DT.Top - txtMa_BP1.Top;
                lblMa_BP1.Visible = false; txtMa_BP1.Visible = false;
                txtTen_BP1.Visible = false;
            }
            if (moveVerticalDistance != 0)
            {
                // The contract row moves only when it stays visible; when hidden it is left in
                // place. With both rows hidden and gaps of 26 and 26, the Ma_DT row and everything
                // below it rise by 52.
                if (this.EZInvoiceParameters.AllowContractControl == 1)
                {
                    this.lblMa_BP1.Top = this.lblMa_BP1.Top - moveVerticalDistance;
                    txtMa_BP1.Top = txtMa_BP1.Top - moveVerticalDistance;
                    txtTen_BP1.Top = txtTen_BP1.Top - moveVerticalDistance;
                }
                this.lblMa_DT.Top = this.lblMa_DT.Top - moveVerticalDistance;
                this.txtMa_DT.Top = this.txtMa_DT.Top - moveVerticalDistance;
                this.txtTen_DT.Top = this.txtTen_DT.Top - moveVerticalDistance;
                this.lblTenThanhPhanMa_DT.Top = this.lblTenThanhPhanMa_DT.Top - moveVerticalDistance;
                this.txtTenThanhPhanMa_DT.Top = this.txtTenThanhPhanMa_DT.Top - moveVerticalDistance;
                this.lblNgay_HL.Top = this.lblNgay_HL.Top - moveVerticalDistance;
                this.txtNgay_HL.Top = this.txtNgay_HL.Top - moveVerticalDistance;
                this.lblLink_TT.Top = this.lblLink_TT.Top - moveVerticalDistance;
                this.txtLink_TT.Top = this.txtLink_TT.Top - moveVerticalDistance;
                this.lblTen_NH1.Top = this.lblTen_NH1.Top - moveVerticalDistance;
                this.txtTen_NH1.Top = this.txtTen_NH1.Top - moveVerticalDistance;

                this.lblDien_Giai_Ct.Top = this.lblDien_Giai_Ct.Top - moveVerticalDistance;
                this.txtDien_Giai_Ct.Top = this.txtDien_Giai_Ct.Top - moveVerticalDistance;
                this.LabelDescription.Top = this.LabelDescription.Top - moveVerticalDistance;
                this.txtDien_Giai_Ct2.Top = this.txtDien_Giai_Ct2.Top - moveVerticalDistance;

                // Moving the grid up and growing it by the same amount keeps its bottom edge where
                // it was.
                this.InvoiceDetailsBrowser.Top = this.InvoiceDetailsBrowser.Top - moveVerticalDistance;
                this.InvoiceDetailsBrowser.Height = this.InvoiceDetailsBrowser.Height + moveVerticalDistance;
            }

            if (!this.EZInvoiceParameters.BilingualUsed)
            {
                LabelDescription.Visible = false;
                txtDien_Giai_Ct2.Visible = false;

                // Stretches the first description to the right edge of the hidden second one: Left
                // 100, plus second box at Left 400 with Width 300, gives Width 600.
                txtDien_Giai_Ct.Width = txtDien_Giai_Ct2.Left + txtDien_Giai_Ct2.Width - txtDien_Giai_Ct.Left;
                // Anchoring right lets the box grow with the form, since OnResize leaves it alone
                // in this mode.
                txtDien_Giai_Ct.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            }

            // The header fields show only for value 1 and the grid column only for value 2, so any
            // other value hides both. The column indexes are fixed positions in the designer's
            // column order.
            if (this.EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.DetailGridBrowser.Columns[3].Visible = false;
            }
            if (this.EZInvoiceParameters.AllowContractControl != 2)
            {
                this.DetailGridBrowser.Columns[4].Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowQuantityControl)
            {
                // Quantity control hides two grid columns and the Ck_VND header field together.
                this.DetailGridBrowser.Columns[6].Visible = false;
                this.DetailGridBrowser.Columns[8].Visible = false;
                this.lblCk_VND.Visible = false;
                this.txtCk_VND.Visible = false;
            }
            if (!this.EZInvoiceParameters.AllowExpensesControl)
            {
                this.DetailGridBrowser.Columns[9].Visible = false;
            }
            if (this.EZInvoiceParameters.FreeFields <= 0)
            {
                // Reassigned rather than added to, because the earlier shift has already been
                // applied. This distance moves the footer controls down instead of up.
                moveVerticalDistance = txtMa_Loai1.Top - txtNgay_HL1.Top;
                this.lblOP_TOTAL_CK_VND.Top = this.lblOP_TOTAL_CK_VND.Top + moveVerticalDistance;
                this.txtOP_TOTAL_CK_VND.Top = this.txtOP_TOTAL_CK_VND.Top + moveVerticalDistance;
                this.lblNgay_HL1.Top = this.lblNgay_HL1.Top + moveVerticalDistance;
                this.txtNgay_HL1.Top = this.txtNgay_HL1.Top + moveVerticalDistance;
                this.lblNgay_HL2.Top = this.lblNgay_HL2.Top + moveVerticalDistance;
                this.txtNgay_HL2.Top = this.txtNgay_HL2.Top + moveVerticalDistance;
                this.lblCk_VND.Top = this.lblCk_VND.Top + moveVerticalDistance;
                this.txtCk_VND.Top = this.txtCk_VND.Top + moveVerticalDistance;
                // Only the height changes, so the grid's bottom grows by the same distance the
                // controls below it moved.
                this.InvoiceDetailsBrowser.Height = this.InvoiceDetailsBrowser.Height + moveVerticalDistance;
            }
            // Runs after all local hiding and moving, so the base layout sees the final positions.
            base.ApplyColumnLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // OnResize can fire while InitializeComponent is still running, before this control
            // exists.
            if (txtTenThanhPhanMa_DT != null)
            {
                int distance;
                // 203 pixels are held back for the fixed label area and gaps. With a client width
                // of 1004, the distance is 801: the left box gets 400 and the right box gets 401,
                // so an odd pixel goes to the right.
                distance = this.ClientSize.Width - 203;

                txtTenThanhPhanMa_DT.Width = distance / 2;

                // The right column starts 92 pixels past the left box, which leaves room for its
                // label.
                txtNgay_HL.Left = txtTenThanhPhanMa_DT.Left + txtTenThanhPhanMa_DT.Width + 92;
                txtNgay_HL.Width = distance - txtTenThanhPhanMa_DT.Width;

                // Labels are right-aligned 6 pixels to the left of their boxes, so they track the
                // box positions computed above.
                lblNgay_HL.Left = txtNgay_HL.Left - lblNgay_HL.Width - 6;
                txtLink_TT.Width = txtTenThanhPhanMa_DT.Width;
                txtTen_NH1.Left = txtNgay_HL.Left;
                txtTen_NH1.Width = txtNgay_HL.Width;

                lblTen_NH1.Left = txtTen_NH1.Left - lblTen_NH1.Width - 6;
                // Parameters may still be null during early resizes, and in single-language mode
                // ApplyColumnLayout already sized the description.
                if (this.EZInvoiceParameters != null && this.EZInvoiceParameters.BilingualUsed)
                {
                    txtDien_Giai_Ct.Width = txtTenThanhPhanMa_DT.Width;
                    txtDien_Giai_Ct2.Left = txtNgay_HL.Left;
                    txtDien_Giai_Ct2.Width = txtNgay_HL.Width;

                    LabelDescription.Left = txtDien_Giai_Ct2.Left - LabelDescription.Width - 6;
                }
            }
        }

        internal override void LoadHistory()
        {
            // Base load runs first; the lines below then fill this form's own header controls.
            base.LoadHistory();
            txtLoaiTien.Value = LocalMasterRow["MA_NT"];
            txtTy_Gia.Value = LocalMasterRow["TY_GIA"];
            txtMa_HD.Value = LocalMasterRow["MA_HD"];
            txtTen_HD.Value = LocalMasterRow["TEN_HD"];
            txtMa_BP.Value = LocalMasterRow["MA_BP"];
            txtTen_BP.Value = LocalMasterRow["TEN_BP"];
            txtMa_BP1.Value = LocalMasterRow["MA_BP1"];
            txtTen_BP1.Value = LocalMasterRow["TEN_BP1"];
            txtMa_DT.Value = LocalMasterRow["MA_DT"];
            txtTen_DT.Value = LocalMasterRow["TEN_DT"];
            // Several control names differ from the column they show: this one shows MUC_DICH, and
            // txtNgay_HL shows HIEU_LUC.
            txtTenThanhPhanMa_DT.Value = LocalMasterRow["MUC_DICH"];
            txtNgay_HL.Value = LocalMasterRow["HIEU_LUC"];
            txtLink_TT.Value = LocalMasterRow["LINK_TT"];
            txtTen_NH1.Value = LocalMasterRow["TEN_NH1"];
            txtDien_Giai_Ct.Value = LocalMasterRow["DIEN_GIAI_CT"];
            txtDien_Giai_Ct2.Value = LocalMasterRow["DIEN_GIAI_CT2"];
            // Likewise, txtOP_TOTAL_CK_VND shows VITRI_DI, and txtNgay_HL2 shows DATESD.
            txtOP_TOTAL_CK_VND.Value = LocalMasterRow["VITRI_DI"];
            txtNgay_HL1.Value = LocalMasterRow["NGAY_HL"];
            txtNgay_HL2.Value = LocalMasterRow["DATESD"];
            txtCk_VND.Value = LocalMasterRow["CK_VND"];
        }
    }
}
