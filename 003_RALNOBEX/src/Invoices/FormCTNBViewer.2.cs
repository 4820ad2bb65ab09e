/*
 * A read-only viewer form, built on FormHistoryViewer, that shows one saved document: header text
 * boxes, code lookups with their names, totals fields and a 20-column detail grid. The constructor
 * builds the designer layout and then replaces the grid captions with strings from the EZInstance
 * text table. InitMessageTable then hides header rows and grid columns according to
 * EZInvoiceParameters and EZInstance settings, and shifts the rows below into the space they free,
 * before handing over to the base. PostMessage lets the base run first and then fills the header
 * controls from LocalMasterRow. OnResize divides the form width between the paired text boxes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using NorvaVel;
using EZLibrary;
using RALNOBEX.Controls;
using RALNOBEX.Controls.EditableDataGridView;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Summary description for FormCTNBViewer.
    /// </summary>
    public class FormCTNBViewer : FormHistoryViewer
    {
        #region Variables declaration

        private System.ComponentModel.IContainer components;

        private TextNumeric txtTL_Nt;
        private TextNumeric txtTien_NT;

        private CTNBDataAccess ctnbDataAccess = new CTNBDataAccess();

        /// <summary>
        /// Its columns are indexed 0 to 19 in the order they are added in InitializeComponent, and
        /// InitMessageTable hides them by those indexes, so reordering that list changes which
        /// column each rule affects.
        /// </summary>
        public GridDetail grdDetail;
        private TextControl txtDien_GiaiV;
        private TextControl txtDien_Giai;
        private TextControl txtTen_Vi_Tri;
        private TextControl txtTen_Vi_Tri1;
        private TextControl txtTen_DTpI;
        private TextControl txtTen_Ot;
        private TextControl txtTen_Mat_Hang;

        private LabelControl lblDien_GiaiV;
        private LabelControl lblTL_Nt;
        private TextSearch txtMa_Kho;
        private LabelControl lblTen_O;
        private LabelControl lblMa_Dvt;
        private LabelControl lblTen_VI;
        private LabelControl lblMa_Mat_Hang;
        private TextSearch txtMa_VI;
        private LabelControl lblMa_DTPI;
        private TextSearch txtMa_Mat_Hang;
        private LabelControl lblDien_Giai;
        private TextNumeric txtTY_Gia;
        private LabelControl lblTY_Gia;
        private TextOption txtMa_Nt;
        private OptionColumn dgcMua_Hang;
        private SearchColumn dgcMa_VT;
        private SearchColumn dgcMa_OT;
        private SearchColumn dgcMa_VI;
        private SearchColumn dgcTrang_Thai;
        private DataGridViewTextBoxColumn dgcTen_Vi_Tri2;
        private OptionColumn dgcTen_Dvt;
        private NumericColumn dgcSo_Luong;
        private SearchColumn dgcNha_Cung_Cap;
        private SearchColumn dgcMa_DTPI;
        private DateColumn dgcTGtl_th;
        private NumericColumn dgcTY_Le_CKm;
        private NumericColumn dgcTThuegtgt;
        private NumericColumn dgcTThue_SuatT;
        private NumericColumn dgcTThue_NK;
        private NumericColumn dgcTThue_TTDB;
        private NumericColumn dgcGia_Von;
        private DataGridViewTextBoxColumn dgcTen_Mat_Hang;
        private DataGridViewTextBoxColumn dgcTen_Vi_Tri;
        private NumericColumn dgcGiaM_CK;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FormCTNBViewer()
        {
            InitializeComponent();
            // Captions are looked up by numeric ID, so the placeholder HeaderText values set in
            // InitializeComponent are overwritten here.
            dgcMua_Hang.HeaderText = EZInstance.GetTextString(458, true);
            dgcMa_VT.HeaderText = EZInstance.GetTextString(416, true);
            dgcMa_OT.HeaderText = EZInstance.GetTextString(323, true);
            dgcMa_VI.HeaderText = EZInstance.GetTextString(324, true);
            // These captions join two strings with a newline so the header shows them on two
            // lines.
            dgcTrang_Thai.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            dgcTen_Vi_Tri2.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            dgcTen_Dvt.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            dgcNha_Cung_Cap.HeaderText = EZInstance.GetTextString(365, true);
            dgcMa_DTPI.HeaderText = EZInstance.GetTextString(359, true);
            dgcTGtl_th.HeaderText = EZInstance.GetTextString(360, true);
            dgcTY_Le_CKm.HeaderText = EZInstance.GetTextString(366, true);
            dgcTThuegtgt.HeaderText = EZInstance.GetTextString(367, true);
            dgcTThue_SuatT.HeaderText = EZInstance.GetTextString(368, true);
            dgcTThue_NK.HeaderText = EZInstance.GetTextString(335, true);
            dgcGia_Von.HeaderText = EZInstance.GetTextString(336, true);
            dgcGiaM_CK.HeaderText = EZInstance.GetTextString(337, true);
            dgcSo_Luong.HeaderText = EZInstance.GetTextString(1698, true);
            dgcTen_Mat_Hang.HeaderText = EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(622, true);
            dgcTen_Vi_Tri.HeaderText = EZInstance.GetTextString(345, false) + "\n" + EZInstance.GetTextString(623, true);
            dgcTThue_TTDB.HeaderText = EZInstance.GetTextString(1799, true);
        }

        internal override void InitMessageTable()
        {
            // DetailGridBrowser is set first because every later grid change in this method goes
            // through it.
            DetailGridBrowser = grdDetail;

            // deltaTop holds the vertical space freed by hidden header rows, measured from the
            // designer positions before anything moves. For example, txtMa_Mat_Hang at 82,
            // txtMa_VI at 114 and txtMa_Kho at 146 free 32 pixels per hidden row, or 64 when both
            // rows are hidden.
            int deltaTop = 0;
            // The department row shows only when the setting is exactly 1. lblDien_Giai is the
            // label at y 78 that sits beside txtMa_Mat_Hang.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                deltaTop += txtMa_VI.Top - txtMa_Mat_Hang.Top;

                lblDien_Giai.Visible = false;
                txtMa_Mat_Hang.Visible = false;
                txtTen_Mat_Hang.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                deltaTop += txtMa_Kho.Top - txtMa_VI.Top;

                lblMa_DTPI.Visible = false;
                txtMa_VI.Visible = false;
                txtTen_Ot.Visible = false;
            }

            if (deltaTop != 0)
            {
                // The contract row sits under the department row, so it moves up only when it
                // stays visible. That happens only when the department row was the one hidden.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    // Phia duoi Dept
                    lblMa_DTPI.Top -= deltaTop;
                    txtMa_VI.Top -= deltaTop;
                    txtTen_Ot.Top -= deltaTop;
                }

                // Every row below the hidden ones moves up by the full deltaTop.
                lblMa_Mat_Hang.Top -= deltaTop;
                txtMa_Kho.Top -= deltaTop;
                txtTen_DTpI.Top -= deltaTop;
                lblTen_VI.Top -= deltaTop;
                txtTen_Vi_Tri1.Top -= deltaTop;
                lblMa_Dvt.Top -= deltaTop;
                txtTen_Vi_Tri.Top -= deltaTop;
                lblTen_O.Top -= deltaTop;
                txtDien_Giai.Top -= deltaTop;
                lblDien_GiaiV.Top -= deltaTop;
                txtDien_GiaiV.Top -= deltaTop;

                //Grid
                DetailGridBrowser.Top = grdDetail.Top - deltaTop;
                // Moving the grid up and growing it by the same amount keeps its bottom edge in
                // place. With both rows hidden, top goes from 237 to 173 and height from 385 to
                // 449.
                DetailGridBrowser.Height = grdDetail.Height + deltaTop;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblDien_GiaiV.Visible = false;
                txtDien_GiaiV.Visible = false;
                // The remaining description box stretches to the right edge of the hidden one: 594
                // + 400 - 99 = 895 wide. The added right anchor lets it keep growing with the
                // form. Column 18 is the grid's Dien_GiaiV column.
                txtDien_Giai.Width = txtDien_GiaiV.Left + txtDien_GiaiV.Width - txtDien_Giai.Left;
                txtDien_Giai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                DetailGridBrowser.Columns[18].Visible = false;
            }

            // Grid columns 2 and 3 show only when these settings are exactly 2. The header rows
            // above use the value 1, so a setting can show a header row or a grid column but not
            // both.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[2].Visible = false;
            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[3].Visible = false;
            if (!EZInvoiceParameters.AllowInsurance)
                DetailGridBrowser.Columns[7].Visible = false;
            if (!EZInstance.LotNumberCtrl)
                DetailGridBrowser.Columns[9].Visible = false;
            if (!EZInstance.DeadLineCtrl)
                DetailGridBrowser.Columns[10].Visible = false;
            if (!EZInstance.QualityCtrl)
                DetailGridBrowser.Columns[11].Visible = false;
            if (!EZInstance.DampCtrl)
                DetailGridBrowser.Columns[12].Visible = false;
            if (!EZInstance.AlcoholCtrl)
                DetailGridBrowser.Columns[13].Visible = false;

            // Column 14 reads So_Luong2 or So_Luong depending on the setting, and column 15 is
            // shown only when the same setting is on.
            DetailGridBrowser.Columns[14].DataPropertyName =
                EZInstance.DoubleQuantityColumns ? "So_Luong2" : "So_Luong";
            DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;

            // This step runs after the flag checks above, so for "NB" it hides columns 4 to 16
            // whatever those checks decided. For any other type it hides columns 17 and 18 even
            // when the bilingual option is on.
            if (EZInvoiceParameters.TransactionType == "NB")
            {
                DetailGridBrowser.Columns[4].Visible = false;
                DetailGridBrowser.Columns[5].Visible = false;
                DetailGridBrowser.Columns[6].Visible = false;
                DetailGridBrowser.Columns[7].Visible = false;
                DetailGridBrowser.Columns[8].Visible = false;
                DetailGridBrowser.Columns[9].Visible = false;
                DetailGridBrowser.Columns[10].Visible = false;
                DetailGridBrowser.Columns[11].Visible = false;
                DetailGridBrowser.Columns[12].Visible = false;
                DetailGridBrowser.Columns[13].Visible = false;
                DetailGridBrowser.Columns[14].Visible = false;
                DetailGridBrowser.Columns[15].Visible = false;
                DetailGridBrowser.Columns[16].Visible = false;
            }
            else
            {
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
            }

            // deltaTop is reassigned here, not added to. It becomes the gap between txtMa_Loai1
            // and the totals row. The totals row and its label drop by that gap, and the grid's
            // height grows by the same amount.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                deltaTop = txtMa_Loai1.Top - txtTL_Nt.Top;

                // Free fields            
                lblTL_Nt.Top += deltaTop;
                txtTL_Nt.Top += deltaTop;
                txtTien_NT.Top += deltaTop;

                DetailGridBrowser.Height = grdDetail.Height + deltaTop;
            };

            // The base runs last, after this form's controls and columns are already in their
            // final state.
            base.InitMessageTable();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // This skips the layout while the field is still null, which can happen if a resize is
            // raised before InitializeComponent creates the control.
            if (txtTen_Vi_Tri1 != null)
            {
                // With the designer width of 1006, newWidth is 803. The left box gets 401 and the
                // right box starts at 99 + 401 + 92 = 592 with width 402. This assumes the left
                // box sits at x 99.
                int newWidth = ClientSize.Width - 203;

                txtTen_Vi_Tri1.Width = newWidth / 2;
                txtTen_Vi_Tri.Left = txtTen_Vi_Tri1.Left + txtTen_Vi_Tri1.Width + 92;
                txtTen_Vi_Tri.Width = newWidth - txtTen_Vi_Tri1.Width;

                // Each right-hand label sits 6 pixels left of the box it belongs to.
                lblMa_Dvt.Left = txtTen_Vi_Tri.Left - lblMa_Dvt.Width - 6;

                // The parameters object is null-checked because a resize can come before it is
                // available. The description pair copies the width and position of the location
                // pair only in bilingual mode. Otherwise InitMessageTable has already widened
                // txtDien_Giai and anchored it on both sides.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtDien_Giai.Width = txtTen_Vi_Tri1.Width;
                    txtDien_GiaiV.Left = txtTen_Vi_Tri.Left;
                    txtDien_GiaiV.Width = txtTen_Vi_Tri.Width;

                    lblDien_GiaiV.Left = txtDien_GiaiV.Left - lblDien_GiaiV.Width - 6;
                }
            }
        }

        internal override void PostMessage()
        {
            base.PostMessage();

            // These reads index LocalMasterRow by column name, so each of these columns must be
            // present in the master row.
            txtMa_Nt.Value = LocalMasterRow["Ma_Nt"];
            txtTY_Gia.Value = LocalMasterRow["Ty_Gia"];
            txtMa_Mat_Hang.Value = LocalMasterRow["Ma_Mat_Hang"];
            txtTen_Mat_Hang.Value = LocalMasterRow["Ten_Mat_Hang"];
            txtMa_VI.Value = LocalMasterRow["Ma_Vi"];
            txtTen_Ot.Value = LocalMasterRow["Ten_Ot"];
            txtMa_Kho.Value = LocalMasterRow["Ma_Kho"];
            txtTen_DTpI.Value = LocalMasterRow["Ten_DTpI"];
            txtTen_Vi_Tri1.Value = LocalMasterRow["Ten_Vi_Tri1"];
            txtTen_Vi_Tri.Value = LocalMasterRow["Ten_Vi_Tri"];
            txtDien_Giai.Value = LocalMasterRow["Dien_Giai"];
            txtDien_GiaiV.Value = LocalMasterRow["Dien_GiaiV"];
            txtTL_Nt.Value = LocalMasterRow["TL_Nt"];
            txtTien_NT.Value = LocalMasterRow["Tien_NT"];
        }

        #region Component - don't touch

        /// <summary>
        /// Release used resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true. The base Dispose
            // always runs afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (FormCTNBViewer));
            DataGridViewCellStyle data5 = new DataGridViewCellStyle();
            DataGridViewCellStyle data1 = new DataGridViewCellStyle();
            DataGridViewCellStyle data2 = new DataGridViewCellStyle();
            DataGridViewCellStyle data6 = new DataGridViewCellStyle();
            DataGridViewCellStyle data12 = new DataGridViewCellStyle();
            DataGridViewCellStyle data4 = new DataGridViewCellStyle();
            DataGridViewCellStyle data7 = new DataGridViewCellStyle();
            DataGridViewCellStyle data9 = new DataGridViewCellStyle();
            DataGridViewCellStyle data8 = new DataGridViewCellStyle();
            DataGridViewCellStyle data11 = new DataGridViewCellStyle();
            DataGridViewCellStyle data14 = new DataGridViewCellStyle();
            DataGridViewCellStyle data3 = new DataGridViewCellStyle();
            DataGridViewCellStyle data13 = new DataGridViewCellStyle();
            DataGridViewCellStyle data15 = new DataGridViewCellStyle();
            DataGridViewCellStyle data16 = new DataGridViewCellStyle();
            DataGridViewCellStyle data18 = new DataGridViewCellStyle();
            DataGridViewCellStyle data17 = new DataGridViewCellStyle();
            txtTL_Nt = new TextNumeric();
            txtTien_NT = new TextNumeric();
            grdDetail = new GridDetail();
            txtDien_GiaiV = new TextControl();
            txtDien_Giai = new TextControl();
            txtTen_Vi_Tri = new TextControl();
            txtTen_Vi_Tri1 = new TextControl();
            txtTen_DTpI = new TextControl();
            txtTen_Ot = new TextControl();
            txtTen_Mat_Hang = new TextControl();
            lblDien_GiaiV = new LabelControl();
            lblTL_Nt = new LabelControl();
            txtMa_Kho = new TextSearch();
            lblTen_O = new LabelControl();
            lblMa_Dvt = new LabelControl();
            lblTen_VI = new LabelControl();
            lblMa_Mat_Hang = new LabelControl();
            txtMa_VI = new TextSearch();
            lblMa_DTPI = new LabelControl();
            txtMa_Mat_Hang = new TextSearch();
            lblDien_Giai = new LabelControl();
            txtTY_Gia = new TextNumeric();
            lblTY_Gia = new LabelControl();
            txtMa_Nt = new TextOption();
            dgcMua_Hang = new OptionColumn();
            dgcMa_VT = new SearchColumn();
            dgcMa_OT = new SearchColumn();
            dgcMa_VI = new SearchColumn();
            dgcTrang_Thai = new SearchColumn();
            dgcTen_Vi_Tri2 = new DataGridViewTextBoxColumn();
            dgcTen_Dvt = new OptionColumn();
            dgcSo_Luong = new NumericColumn();
            dgcNha_Cung_Cap = new SearchColumn();
            dgcMa_DTPI = new SearchColumn();
            dgcTGtl_th = new DateColumn();
            dgcTY_Le_CKm = new NumericColumn();
            dgcTThuegtgt = new NumericColumn();
            dgcTThue_SuatT = new NumericColumn();
            dgcTThue_NK = new NumericColumn();
            dgcTThue_TTDB = new NumericColumn();
            dgcGia_Von = new NumericColumn();
            dgcTen_Mat_Hang = new DataGridViewTextBoxColumn();
            dgcTen_Vi_Tri = new DataGridViewTextBoxColumn();
            dgcGiaM_CK = new NumericColumn();
            ((ISupportInitialize) (grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.TabIndex = 21;
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.TabIndex = 19;
            // 
            // txtTL_Nt
            // 
            txtTL_Nt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            txtTL_Nt.BackColor = Color.White;
            txtTL_Nt.Enabled = false;
            txtTL_Nt.Font = new Font("Tahoma", 8.25F);
            txtTL_Nt.ForeColor = Color.Black;
            txtTL_Nt.Location = new Point(813, 629);
            txtTL_Nt.Name = "txtTL_Nt";
            txtTL_Nt.NumericValue = new decimal(new[] {
            0,
            0,
            0,
            0});
            txtTL_Nt.OldValue = null;
            txtTL_Nt.Size = new Size(90, 20);
            txtTL_Nt.TabIndex = 85;
            txtTL_Nt.TextAlign = HorizontalAlignment.Right;
            txtTL_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTL_Nt.Value = resources.GetObject("txtTL_Nt.Value");
            // 
            // txtTien_NT
            // 
            txtTien_NT.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            txtTien_NT.BackColor = Color.White;
            txtTien_NT.Enabled = false;
            txtTien_NT.Font = new Font("Tahoma", 8.25F);
            txtTien_NT.ForeColor = Color.Black;
            txtTien_NT.Location = new Point(904, 629);
            txtTien_NT.Name = "txtTien_NT";
            txtTien_NT.NumericValue = new decimal(new[] {
            0,
            0,
            0,
            0});
            txtTien_NT.OldValue = null;
            txtTien_NT.Size = new Size(90, 20);
            txtTien_NT.TabIndex = 86;
            txtTien_NT.TextAlign = HorizontalAlignment.Right;
            txtTien_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            txtTien_NT.Value = resources.GetObject("txtTien_NT.Value");
            // 
            // grdDetail
            // 
            grdDetail.AllowUserToAddRows = false;
            grdDetail.AllowUserToDeleteRows = false;
            grdDetail.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            grdDetail.CheckAutoSize = true;
            grdDetail.CheckColor = false;
            grdDetail.ColumnHeadersHeight = 46;
            grdDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdDetail.Columns.AddRange(new DataGridViewColumn[] {
            dgcMua_Hang,
            dgcMa_VT,
            dgcMa_OT,
            dgcMa_VI,
            dgcTrang_Thai,
            dgcTen_Vi_Tri2,
            dgcTen_Dvt,
            dgcSo_Luong,
            dgcNha_Cung_Cap,
            dgcMa_DTPI,
            dgcTGtl_th,
            dgcTY_Le_CKm,
            dgcTThuegtgt,
            dgcTThue_SuatT,
            dgcTThue_NK,
            dgcTThue_TTDB,
            dgcGia_Von,
            dgcTen_Mat_Hang,
            dgcTen_Vi_Tri,
            dgcGiaM_CK});
            grdDetail.FirstColumnIndex = 1;
            grdDetail.Font = new Font("Tahoma", 8.25F);
            grdDetail.IsParentBrowser = false;
            grdDetail.Location = new Point(0, 237);
            grdDetail.Name = "grdDetail";
            grdDetail.Size = new Size(1006, 385);
            grdDetail.TabIndex = 15;
            // 
            // txtDien_GiaiV
            // 
            txtDien_GiaiV.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            txtDien_GiaiV.CheckTextSearched = false;
            txtDien_GiaiV.Font = new Font("Tahoma", 8.25F);
            txtDien_GiaiV.Location = new Point(594, 210);
            txtDien_GiaiV.MaxLength = 254;
            txtDien_GiaiV.Name = "txtDien_GiaiV";
            txtDien_GiaiV.OldValue = null;
            txtDien_GiaiV.ReadOnly = true;
            txtDien_GiaiV.Size = new Size(400, 20);
            txtDien_GiaiV.TabIndex = 14;
            txtDien_GiaiV.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDien_GiaiV.Value = resources.GetObject("txtDien_GiaiV.Value");
            // 
            // txtDien_Giai
            // 
            txtDien_Giai.CheckTextSearched = false;
            txtDien_Giai.Font = new Font("Tahoma", 8.25F);
            txtDien_Giai.Location = new Point(99, 210);
            txtDien_Giai.MaxLength = 254;
            txtDien_Giai.Name = "txtDien_Giai";
            txtDien_Giai.OldValue = null;
            txtDien_Giai.ReadOnly = true;
            txtDien_Giai.Size = new Size(400, 20);
            txtDien_Giai.TabIndex = 13;
            txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // txtTen_Vi_Tri
            // 
            txtTen_Vi_Tri.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            txtTen_Vi_Tri.CheckTextSearched = false;
            txtTen_Vi_Tri.Font = new Font("Tahoma", 8.25F);
            txtTen_Vi_Tri.Location = new Point(594, 178);
            txtTen_Vi_Tri.MaxLength = 128;
            txtTen_Vi_Tri.Name = "txtTen_Vi_Tri";
            txtTen_Vi_Tri.OldValue = null;
            txtTen_Vi_Tri.ReadOnly = true;
            txtTen_Vi_Tri.Size = new Size(400, 20);
            txtTen_Vi_Tri.TabIndex = 12;
            txtTen_Vi_Tri.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Vi_Tri.Value = resources.GetObject("txtTen_Vi_Tri.Value");
            // 
            // txtTen_Vi_Tri1
            // 
            txtTen_Vi_Tri1.CheckTextSearched = false;
            txtTen_Vi_Tri1.Font = new Font("Tahoma", 8.25F);
            txtTen_Vi_Tri1.Location = new Point(99, 178);
            txtTen_Vi_Tri1.MaxLength = 128;
            txtTen_Vi_Tri1.Name = "txtTen_Vi_Tri1";
            txtTen_Vi_Tri1.OldValue = null;
            txtTen_Vi_Tri1.ReadOnly = true;
            txtTen_Vi_Tri1.Size = new Size(400, 20);
            txtTen_Vi_Tri1.TabIndex = 11;
            txtTen_Vi_Tri1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtTen_Vi_Tri1.Value = resources.GetObject("txtTen_Vi_Tri1.Value");
            // 
            // txtTen_DTpI
            // 
            txtTen_DTpI.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTen_DTpI.BackColor = SystemColors.Control;
            txtTen_DTpI.BorderStyle = BorderStyle.None;
            txtTen_DTpI.CheckTextSearched = false;
            txtTen_DTpI.Enabled = false;
            txtTen_DTpI.Font = new Font("Tahoma", 8.25F);
            txtTen_DTpI.ForeColor = Color.Blue;
            txtTen_DTpI.Location = new Point(223, 149);
            txtTen_DTpI.Name = "txtTen_DTpI";
            txtTen_DTpI.OldValue = null;
            txtTen_DTpI.Size = new Size(771, 13);
            txtTen_DTpI.TabIndex = 72;
            txtTen_DTpI.Value = resources.GetObject("txtTen_DTpI.Value");
            // 
            // txtTen_Ot
            // 
            txtTen_Ot.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTen_Ot.BackColor = SystemColors.Control;
            txtTen_Ot.BorderStyle = BorderStyle.None;
            txtTen_Ot.CheckTextSearched = false;
            txtTen_Ot.Enabled = false;
            txtTen_Ot.Font = new Font("Tahoma", 8.25F);
            txtTen_Ot.ForeColor = Color.Blue;
            txtTen_Ot.Location = new Point(223, 117);
            txtTen_Ot.Name = "txtTen_Ot";
            txtTen_Ot.OldValue = null;
            txtTen_Ot.Size = new Size(771, 13);
            txtTen_Ot.TabIndex = 73;
            txtTen_Ot.Value = resources.GetObject("txtTen_Ot.Value");
            // 
            // txtTen_Mat_Hang
            // 
            txtTen_Mat_Hang.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtTen_Mat_Hang.BackColor = SystemColors.Control;
            txtTen_Mat_Hang.BorderStyle = BorderStyle.None;
            txtTen_Mat_Hang.CheckTextSearched = false;
            txtTen_Mat_Hang.Enabled = false;
            txtTen_Mat_Hang.Font = new Font("Tahoma", 8.25F);
            txtTen_Mat_Hang.ForeColor = Color.Blue;
            txtTen_Mat_Hang.Location = new Point(223, 85);
            txtTen_Mat_Hang.Name = "txtTen_Mat_Hang";
            txtTen_Mat_Hang.OldValue = null;
            txtTen_Mat_Hang.Size = new Size(771, 13);
            txtTen_Mat_Hang.TabIndex = 74;
            txtTen_Mat_Hang.Value = resources.GetObject("txtTen_Mat_Hang.Value");
            // 
            // lblDien_GiaiV
            // 
            lblDien_GiaiV.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            lblDien_GiaiV.Font = new Font("Tahoma", 8.25F);
            lblDien_GiaiV.Location = new Point(508, 206);
            lblDien_GiaiV.Name = "lblDien_GiaiV";
            lblDien_GiaiV.Size = new Size(80, 28);
            lblDien_GiaiV.TabIndex = 65;
            lblDien_GiaiV.Text = "Tlabel1";
            lblDien_GiaiV.TextAlign = ContentAlignment.MiddleRight;
            lblDien_GiaiV.TextStringID = 286;
            // 
            // lblTL_Nt
            // 
            lblTL_Nt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            lblTL_Nt.Font = new Font("Tahoma", 8.25F);
            lblTL_Nt.Location = new Point(727, 625);
            lblTL_Nt.Name = "lblTL_Nt";
            lblTL_Nt.Size = new Size(80, 28);
            lblTL_Nt.TabIndex = 61;
            lblTL_Nt.Text = "Tlabel3";
            lblTL_Nt.TextAlign = ContentAlignment.MiddleRight;
            lblTL_Nt.TextStringID = 21;
            // 
            // txtMa_Kho
            // 
            txtMa_Kho.CharacterCasing = CharacterCasing.Upper;
            txtMa_Kho.CheckTextSearched = false;
            txtMa_Kho.DisabledForeColor = Color.Empty;
            txtMa_Kho.EmptyIsValid = true;
            txtMa_Kho.FieldDisplay = "Ten_Vi_Tri2";
            txtMa_Kho.FieldName = "";
            txtMa_Kho.FirstFilter = "";
            txtMa_Kho.Font = new Font("Tahoma", 8.25F);
            txtMa_Kho.Location = new Point(99, 146);
            txtMa_Kho.MaxLength = 32;
            txtMa_Kho.Name = "txtMa_Kho";
            txtMa_Kho.OldValue = null;
            txtMa_Kho.ReadOnly = true;
            txtMa_Kho.Size = new Size(118, 20);
            txtMa_Kho.TabIndex = 10;
            txtMa_Kho.TableName = "IV0013";
            txtMa_Kho.TextDisplay = txtTen_DTpI;
            txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblTen_O
            // 
            lblTen_O.Font = new Font("Tahoma", 8.25F);
            lblTen_O.Location = new Point(12, 206);
            lblTen_O.Name = "lblTen_O";
            lblTen_O.Size = new Size(80, 28);
            lblTen_O.TabIndex = 66;
            lblTen_O.Text = "Tlabel2";
            lblTen_O.TextAlign = ContentAlignment.MiddleLeft;
            lblTen_O.TextStringID = 285;
            // 
            // lblMa_Dvt
            // 
            lblMa_Dvt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            lblMa_Dvt.Font = new Font("Tahoma", 8.25F);
            lblMa_Dvt.Location = new Point(508, 174);
            lblMa_Dvt.Name = "lblMa_Dvt";
            lblMa_Dvt.Size = new Size(80, 28);
            lblMa_Dvt.TabIndex = 70;
            lblMa_Dvt.Text = "Tlabel2";
            lblMa_Dvt.TextAlign = ContentAlignment.MiddleRight;
            lblMa_Dvt.TextStringID = 327;
            // 
            // lblTen_VI
            // 
            lblTen_VI.Font = new Font("Tahoma", 8.25F);
            lblTen_VI.Location = new Point(12, 174);
            lblTen_VI.Name = "lblTen_VI";
            lblTen_VI.Size = new Size(80, 28);
            lblTen_VI.TabIndex = 71;
            lblTen_VI.Text = "Tlabel1";
            lblTen_VI.TextAlign = ContentAlignment.MiddleLeft;
            lblTen_VI.TextStringID = 326;
            // 
            // lblMa_Mat_Hang
            // 
            lblMa_Mat_Hang.Font = new Font("Tahoma", 8.25F);
            lblMa_Mat_Hang.Location = new Point(12, 142);
            lblMa_Mat_Hang.Name = "lblMa_Mat_Hang";
            lblMa_Mat_Hang.Size = new Size(80, 28);
            lblMa_Mat_Hang.TabIndex = 69;
            lblMa_Mat_Hang.Text = "TLabel3";
            lblMa_Mat_Hang.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Mat_Hang.TextStringID = 325;
            // 
            // txtMa_VI
            // 
            txtMa_VI.CharacterCasing = CharacterCasing.Upper;
            txtMa_VI.CheckTextSearched = false;
            txtMa_VI.DisabledForeColor = Color.Empty;
            txtMa_VI.EmptyIsValid = true;
            txtMa_VI.FieldDisplay = "Dien_Giai";
            txtMa_VI.FieldName = "";
            txtMa_VI.Font = new Font("Tahoma", 8.25F);
            txtMa_VI.FoundIsValid = true;
            txtMa_VI.Location = new Point(99, 114);
            txtMa_VI.MaxLength = 32;
            txtMa_VI.Name = "txtMa_VI";
            txtMa_VI.OldValue = null;
            txtMa_VI.ReadOnly = true;
            txtMa_VI.Size = new Size(118, 20);
            txtMa_VI.TabIndex = 9;
            txtMa_VI.TableName = "AP0005";
            txtMa_VI.TextDisplay = txtTen_Ot;
            txtMa_VI.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_VI.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_VI.Value = resources.GetObject("txtMa_VI.Value");
            // 
            // lblMa_DTPI
            // 
            lblMa_DTPI.Font = new Font("Tahoma", 8.25F);
            lblMa_DTPI.Location = new Point(12, 110);
            lblMa_DTPI.Name = "lblMa_DTPI";
            lblMa_DTPI.Size = new Size(80, 28);
            lblMa_DTPI.TabIndex = 67;
            lblMa_DTPI.Text = "TLabel8";
            lblMa_DTPI.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_DTPI.TextStringID = 324;
            // 
            // txtMa_Mat_Hang
            // 
            txtMa_Mat_Hang.CharacterCasing = CharacterCasing.Upper;
            txtMa_Mat_Hang.CheckTextSearched = false;
            txtMa_Mat_Hang.DisabledForeColor = Color.Empty;
            txtMa_Mat_Hang.EmptyIsValid = true;
            txtMa_Mat_Hang.FieldDisplay = "Dien_Giai";
            txtMa_Mat_Hang.FieldName = "";
            txtMa_Mat_Hang.Font = new Font("Tahoma", 8.25F);
            txtMa_Mat_Hang.FoundIsValid = true;
            txtMa_Mat_Hang.Location = new Point(99, 82);
            txtMa_Mat_Hang.MaxLength = 32;
            txtMa_Mat_Hang.Name = "txtMa_Mat_Hang";
            txtMa_Mat_Hang.OldValue = null;
            txtMa_Mat_Hang.ReadOnly = true;
            txtMa_Mat_Hang.Size = new Size(118, 20);
            txtMa_Mat_Hang.TabIndex = 8;
            txtMa_Mat_Hang.TableName = "AP0004";
            txtMa_Mat_Hang.TextDisplay = txtTen_Mat_Hang;
            txtMa_Mat_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Mat_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Mat_Hang.Value = resources.GetObject("txtMa_Mat_Hang.Value");
            // 
            // lblDien_Giai
            // 
            lblDien_Giai.Font = new Font("Tahoma", 8.25F);
            lblDien_Giai.Location = new Point(12, 78);
            lblDien_Giai.Name = "lblDien_Giai";
            lblDien_Giai.Size = new Size(80, 28);
            lblDien_Giai.TabIndex = 68;
            lblDien_Giai.Text = "TLabel7";
            lblDien_Giai.TextAlign = ContentAlignment.MiddleLeft;
            lblDien_Giai.TextStringID = 323;
            // 
            // txtTY_Gia
            // 
            txtTY_Gia.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            txtTY_Gia.BackColor = Color.White;
            txtTY_Gia.DisabledBackColor = Color.Empty;
            txtTY_Gia.Font = new Font("Tahoma", 8.25F);
            txtTY_Gia.ForeColor = Color.Black;
            txtTY_Gia.Location = new Point(936, 50);
            txtTY_Gia.Name = "txtTY_Gia";
            txtTY_Gia.NumericValue = new decimal(new[] {
            0,
            0,
            0,
            0});
            txtTY_Gia.OldValue = null;
            txtTY_Gia.ReadOnly = true;
            txtTY_Gia.Size = new Size(58, 20);
            txtTY_Gia.TabIndex = 7;
            txtTY_Gia.TextAlign = HorizontalAlignment.Right;
            txtTY_Gia.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            txtTY_Gia.Value = resources.GetObject("txtTY_Gia.Value");
            // 
            // lblTY_Gia
            // 
            lblTY_Gia.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            lblTY_Gia.Font = new Font("Tahoma", 8.25F);
            lblTY_Gia.Location = new Point(823, 46);
            lblTY_Gia.Name = "lblTY_Gia";
            lblTY_Gia.Size = new Size(80, 28);
            lblTY_Gia.TabIndex = 61;
            lblTY_Gia.Text = "TLabel20";
            lblTY_Gia.TextAlign = ContentAlignment.MiddleRight;
            lblTY_Gia.TextStringID = 375;
            // 
            // txtMa_Nt
            // 
            txtMa_Nt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            txtMa_Nt.CharacterCasing = CharacterCasing.Upper;
            txtMa_Nt.CheckTextSearched = false;
            txtMa_Nt.Font = new Font("Tahoma", 8.25F);
            txtMa_Nt.Location = new Point(909, 50);
            txtMa_Nt.Name = "txtMa_Nt";
            txtMa_Nt.OldValue = null;
            txtMa_Nt.ReadOnly = true;
            txtMa_Nt.Size = new Size(28, 20);
            txtMa_Nt.TabIndex = 6;
            txtMa_Nt.Text = "123456";
            txtMa_Nt.TextAlign = HorizontalAlignment.Center;
            txtMa_Nt.Value = "123456";
            // 
            // dgcMua_Hang
            // 
            dgcMua_Hang.DataPropertyName = "Ngung_Su_Dung";
            data5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcMua_Hang.DefaultCellStyle = data5;
            dgcMua_Hang.DisabledForeColor = Color.Blue;
            dgcMua_Hang.HeaderText = "Ngung_Su_Dung";
            dgcMua_Hang.Name = "Ngung_Su_Dung";
            dgcMua_Hang.ReadOnly = true;
            dgcMua_Hang.Resizable = DataGridViewTriState.False;
            dgcMua_Hang.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcMua_Hang.UserTextLength = EZInstance.TextControlLength.None;
            dgcMua_Hang.Width = 35;
            // 
            // dgcMa_VT
            // 
            dgcMa_VT.DataPropertyName = "Ma_VT";
            data1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMa_VT.DefaultCellStyle = data1;
            dgcMa_VT.DestinationFields = "Ten_Vi_Tri2";
            dgcMa_VT.DisabledForeColor = Color.Blue;
            dgcMa_VT.EmptyIsValid = true;
            dgcMa_VT.FirstFilter = "Ma_BP in (Select distinct Ma_BP from tblVoucherTransactionType where inventory<>0)";
            dgcMa_VT.HeaderText = "Ma_VT";
            dgcMa_VT.Name = "Ma_VT";
            dgcMa_VT.ReadOnly = true;
            dgcMa_VT.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcMa_VT.SourceFields = "Ma_VT";
            dgcMa_VT.TableName = "IV0019";
            dgcMa_VT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            dgcMa_VT.Width = 20;
            // 
            // dgcMa_OT
            // 
            dgcMa_OT.DataPropertyName = "Ma_Ot";
            data2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMa_OT.DefaultCellStyle = data2;
            dgcMa_OT.DestinationFields = "Ten_Mat_Hang";
            dgcMa_OT.DisabledForeColor = Color.Blue;
            dgcMa_OT.EmptyIsValid = true;
            dgcMa_OT.HeaderText = "Ma_Ot";
            dgcMa_OT.Name = "Ot";
            dgcMa_OT.ReadOnly = true;
            dgcMa_OT.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcMa_OT.SourceFields = "Ma_Ot";
            dgcMa_OT.TableName = "AP0004";
            dgcMa_OT.UserTrimMode = EZInstance.TextControlTrimMode.All;
            dgcMa_OT.Width = 29;
            // 
            // dgcMa_VI
            // 
            dgcMa_VI.DataPropertyName = "Ma_Vi";
            data6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMa_VI.DefaultCellStyle = data6;
            dgcMa_VI.DestinationFields = "Dien_Thoai_Ppi";
            dgcMa_VI.DisabledForeColor = Color.Blue;
            dgcMa_VI.EmptyIsValid = true;
            dgcMa_VI.HeaderText = "Ma_Vi";
            dgcMa_VI.Name = "Vi";
            dgcMa_VI.ReadOnly = true;
            dgcMa_VI.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcMa_VI.SourceFields = "Ma_Vi";
            dgcMa_VI.TableName = "AP0005";
            dgcMa_VI.UserTrimMode = EZInstance.TextControlTrimMode.All;
            dgcMa_VI.Width = 29;
            // 
            // dgcTrang_Thai
            // 
            dgcTrang_Thai.DataPropertyName = "Trang_Thai";
            data12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTrang_Thai.DefaultCellStyle = data12;
            dgcTrang_Thai.DestinationFields = "Ten_Trang_Thai";
            dgcTrang_Thai.DisabledForeColor = Color.Blue;
            dgcTrang_Thai.FirstFilter = "";
            dgcTrang_Thai.HeaderText = "Trang_Thai";
            dgcTrang_Thai.Name = "so_Luong2";
            dgcTrang_Thai.ReadOnly = true;
            dgcTrang_Thai.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTrang_Thai.SourceFields = "Ten_Trang_Thai";
            dgcTrang_Thai.TableName = "Trang_Thai";
            dgcTrang_Thai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            dgcTrang_Thai.Width = 29;
            // 
            // dgcTen_Vi_Tri2
            // 
            dgcTen_Vi_Tri2.DataPropertyName = "Ten";
            dgcTen_Vi_Tri2.HeaderText = "Ten";
            dgcTen_Vi_Tri2.Name = "Ten";
            dgcTen_Vi_Tri2.ReadOnly = true;
            dgcTen_Vi_Tri2.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTen_Vi_Tri2.Width = 96;
            // 
            // dgcTen_Dvt
            // 
            dgcTen_Dvt.DataPropertyName = "Dvt";
            data4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTen_Dvt.DefaultCellStyle = data4;
            dgcTen_Dvt.DisabledForeColor = Color.Blue;
            dgcTen_Dvt.HeaderText = "So_Luong";
            dgcTen_Dvt.Name = "Dvt";
            dgcTen_Dvt.ReadOnly = true;
            dgcTen_Dvt.Resizable = DataGridViewTriState.True;
            dgcTen_Dvt.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTen_Dvt.UserTextLength = EZInstance.TextControlLength.None;
            dgcTen_Dvt.Width = 16;
            // 
            // dgcSo_Luong
            // 
            dgcSo_Luong.DataPropertyName = "So_Luong1";
            data7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcSo_Luong.DefaultCellStyle = data7;
            dgcSo_Luong.HeaderText = "So_Luong1";
            dgcSo_Luong.Name = "so_Luong1";
            dgcSo_Luong.ReadOnly = true;
            dgcSo_Luong.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcSo_Luong.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            dgcSo_Luong.Width = 16;
            dgcSo_Luong.ZeroIsValid = true;
            // 
            // dgcNha_Cung_Cap
            // 
            dgcNha_Cung_Cap.DataPropertyName = "Nha_Cung_Cap";
            data9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcNha_Cung_Cap.DefaultCellStyle = data9;
            dgcNha_Cung_Cap.DestinationFields = "Ten_DTpI2";
            dgcNha_Cung_Cap.DisabledForeColor = Color.Blue;
            dgcNha_Cung_Cap.HeaderText = "Nha_Cung_Cap";
            dgcNha_Cung_Cap.Name = "Nha_Cung_Cap";
            dgcNha_Cung_Cap.ReadOnly = true;
            dgcNha_Cung_Cap.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcNha_Cung_Cap.SourceFields = "Nha_Cung_Cap";
            dgcNha_Cung_Cap.TableName = "AV0103";
            dgcNha_Cung_Cap.UserTrimMode = EZInstance.TextControlTrimMode.All;
            dgcNha_Cung_Cap.Width = 29;
            // 
            // dgcMa_DTPI
            // 
            dgcMa_DTPI.DataPropertyName = "ParentRowNo";
            data8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcMa_DTPI.DefaultCellStyle = data8;
            dgcMa_DTPI.DisabledForeColor = Color.Blue;
            dgcMa_DTPI.HeaderText = "ParentRowNo";
            dgcMa_DTPI.Name = "ma_dTPI";
            dgcMa_DTPI.ReadOnly = true;
            dgcMa_DTPI.Resizable = DataGridViewTriState.True;
            dgcMa_DTPI.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcMa_DTPI.Width = 29;
            // 
            // dgcTGtl_th
            // 
            dgcTGtl_th.DataPropertyName = "TLtl_th";
            data11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgcTGtl_th.DefaultCellStyle = data11;
            dgcTGtl_th.HeaderText = "TLtl_th";
            dgcTGtl_th.Name = "TGtl_th";
            dgcTGtl_th.ReadOnly = true;
            dgcTGtl_th.Resizable = DataGridViewTriState.False;
            dgcTGtl_th.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTGtl_th.Width = 62;
            // 
            // dgcTY_Le_CKm
            // 
            dgcTY_Le_CKm.DataPropertyName = "TThue_SuatT";
            data14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTY_Le_CKm.DefaultCellStyle = data14;
            dgcTY_Le_CKm.HeaderText = "TThue_SuatT";
            dgcTY_Le_CKm.Name = "tY_Le_CKm";
            dgcTY_Le_CKm.ReadOnly = true;
            dgcTY_Le_CKm.Resizable = DataGridViewTriState.True;
            dgcTY_Le_CKm.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTY_Le_CKm.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            dgcTY_Le_CKm.Width = 17;
            // 
            // dgcTThuegtgt
            // 
            dgcTThuegtgt.DataPropertyName = "tien_CK";
            data3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTThuegtgt.DefaultCellStyle = data3;
            dgcTThuegtgt.HeaderText = "tien_CK";
            dgcTThuegtgt.Name = "Tht gtgt";
            dgcTThuegtgt.ReadOnly = true;
            dgcTThuegtgt.Resizable = DataGridViewTriState.True;
            dgcTThuegtgt.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTThuegtgt.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            dgcTThuegtgt.Width = 17;
            // 
            // dgcTThue_SuatT
            // 
            dgcTThue_SuatT.DataPropertyName = "Thue_SuatT";
            data13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTThue_SuatT.DefaultCellStyle = data13;
            dgcTThue_SuatT.FillWeight = 90F;
            dgcTThue_SuatT.HeaderText = "Thue_SuatT";
            dgcTThue_SuatT.Name = "tThue_SuatT";
            dgcTThue_SuatT.ReadOnly = true;
            dgcTThue_SuatT.Resizable = DataGridViewTriState.True;
            dgcTThue_SuatT.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTThue_SuatT.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            dgcTThue_SuatT.Width = 17;
            // 
            // dgcTThue_NK
            // 
            dgcTThue_NK.DataPropertyName = "So_Luong";
            data15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTThue_NK.DefaultCellStyle = data15;
            dgcTThue_NK.FillWeight = 90F;
            dgcTThue_NK.HeaderText = "So_Luong";
            dgcTThue_NK.Name = "Tht nk";
            dgcTThue_NK.ReadOnly = true;
            dgcTThue_NK.Resizable = DataGridViewTriState.True;
            dgcTThue_NK.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTThue_NK.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            dgcTThue_NK.Width = 40;
            dgcTThue_NK.ZeroIsValid = true;
            // 
            // dgcTThue_TTDB
            // 
            dgcTThue_TTDB.DataPropertyName = "So_Luong";
            data16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcTThue_TTDB.DefaultCellStyle = data16;
            dgcTThue_TTDB.HeaderText ="So_Luong";
            dgcTThue_TTDB.Name = "Tht ttdb";
            dgcTThue_TTDB.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTThue_TTDB.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            dgcTThue_TTDB.Width = 40;
            dgcTThue_TTDB.ZeroIsValid = true;
            // 
            // dgcGia_Von
            // 
            dgcGia_Von.DataPropertyName = "Gia_Nt2";
            data18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcGia_Von.DefaultCellStyle = data18;
            dgcGia_Von.HeaderText = "Gia_Nt2";
            dgcGia_Von.Name = "gia_Von";
            dgcGia_Von.ReadOnly = true;
            dgcGia_Von.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcGia_Von.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            dgcGia_Von.Width = 44;
            dgcGia_Von.ZeroIsValid = true;
            // 
            // dgcTen_Mat_Hang
            // 
            dgcTen_Mat_Hang.DataPropertyName = "Dien_Giai";
            dgcTen_Mat_Hang.HeaderText = "Dien_Giai";
            dgcTen_Mat_Hang.Name = "Dien_Giai";
            dgcTen_Mat_Hang.ReadOnly = true;
            dgcTen_Mat_Hang.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTen_Mat_Hang.Width = 174;
            // 
            // dgcTen_Vi_Tri
            // 
            dgcTen_Vi_Tri.DataPropertyName = "Dien_GiaiV";
            dgcTen_Vi_Tri.HeaderText = "Dien_GiaiV";
            dgcTen_Vi_Tri.Name = "Dien_GiaiV";
            dgcTen_Vi_Tri.ReadOnly = true;
            dgcTen_Vi_Tri.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcTen_Vi_Tri.Width = 174;
            // 
            // dgcGiaM_CK
            // 
            dgcGiaM_CK.DataPropertyName = "Tien_Nt";
            data17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcGiaM_CK.DefaultCellStyle = data17;
            dgcGiaM_CK.HeaderText = "Tien_Nt";
            dgcGiaM_CK.Name = "Tien_Nt";
            dgcGiaM_CK.ReadOnly = true;
            dgcGiaM_CK.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgcGiaM_CK.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            dgcGiaM_CK.Width = 50;
            dgcGiaM_CK.ZeroIsValid = true;
            // 
            // FormCTNBViewer
            // 
            ClientSize = new Size(1006, 688);
            Controls.Add(txtMa_Nt);
            Controls.Add(txtTL_Nt);
            Controls.Add(txtTY_Gia);
            Controls.Add(txtTien_NT);
            Controls.Add(grdDetail);
            Controls.Add(txtDien_GiaiV);
            Controls.Add(txtDien_Giai);
            Controls.Add(txtTen_Vi_Tri);
            Controls.Add(txtTen_Vi_Tri1);
            Controls.Add(txtTen_DTpI);
            Controls.Add(txtTen_Ot);
            Controls.Add(txtTen_Mat_Hang);
            Controls.Add(lblDien_GiaiV);
            Controls.Add(lblTY_Gia);
            Controls.Add(lblTL_Nt);
            Controls.Add(txtMa_Kho);
            Controls.Add(lblTen_O);
            Controls.Add(lblMa_Dvt);
            Controls.Add(lblTen_VI);
            Controls.Add(lblMa_Mat_Hang);
            Controls.Add(txtMa_VI);
            Controls.Add(lblMa_DTPI);
            Controls.Add(txtMa_Mat_Hang);
            Controls.Add(lblDien_Giai);
            Name = "FormCTNBViewer";
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(txtSo_Ct, 0);
            Controls.SetChildIndex(txtNgay_Ps, 0);
            Controls.SetChildIndex(txtNgay_Ct, 0);
            Controls.SetChildIndex(lblPhan_Loai, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(lblDien_Giai, 0);
            Controls.SetChildIndex(txtMa_Mat_Hang, 0);
            Controls.SetChildIndex(lblMa_DTPI, 0);
            Controls.SetChildIndex(txtMa_VI, 0);
            Controls.SetChildIndex(lblMa_Mat_Hang, 0);
            Controls.SetChildIndex(lblTen_VI, 0);
            Controls.SetChildIndex(lblMa_Dvt, 0);
            Controls.SetChildIndex(lblTen_O, 0);
            Controls.SetChildIndex(txtMa_Kho, 0);
            Controls.SetChildIndex(lblTL_Nt, 0);
            Controls.SetChildIndex(lblTY_Gia, 0);
            Controls.SetChildIndex(lblDien_GiaiV, 0);
            Controls.SetChildIndex(txtTen_Mat_Hang, 0);
            Controls.SetChildIndex(txtTen_Ot, 0);
            Controls.SetChildIndex(txtTen_DTpI, 0);
            Controls.SetChildIndex(txtTen_Vi_Tri1, 0);
            Controls.SetChildIndex(txtTen_Vi_Tri, 0);
            Controls.SetChildIndex(txtDien_Giai, 0);
            Controls.SetChildIndex(txtDien_GiaiV, 0);
            Controls.SetChildIndex(grdDetail, 0);
            Controls.SetChildIndex(txtTien_NT, 0);
            Controls.SetChildIndex(txtTY_Gia, 0);
            Controls.SetChildIndex(txtTL_Nt, 0);
            Controls.SetChildIndex(txtMa_Nt, 0);
            ((ISupportInitialize) (grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
