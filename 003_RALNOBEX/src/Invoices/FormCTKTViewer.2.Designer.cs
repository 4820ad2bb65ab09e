using System;
using System.Drawing;
using System.Windows.Forms;
using EZAPP.Utils;
using NorvaVel;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public class FormCTKTViewer : RALNOBEX.Controls.FormHistoryViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextOption txtStatus;
        private RALNOBEX.Controls.TextNumeric txtTy_Gia;
        private RALNOBEX.Controls.TextNumeric txtTong_Tien_Thue_Nt;
        private RALNOBEX.Controls.TextNumeric txtTong_Tien_Thue;
        private RALNOBEX.Controls.TextNumeric txtTong_Tien_Ck_Nt;
        private RALNOBEX.Controls.TextNumeric txtTong_Tien_Tt;
        private RALNOBEX.Controls.TextNumeric txtTong_Tien_Ck;
        private RALNOBEX.Controls.TextNumeric txtMa_Vt;
        public RALNOBEX.Controls.GridControl grdDetail;
        private RALNOBEX.Controls.TextControl txtMa_Kh;
        private RALNOBEX.Controls.TextControl txtTen_Mat_Hang;
        private RALNOBEX.Controls.TextControl txtTen_Mat_HangA;
        private RALNOBEX.Controls.TextControl txtTen_Kh;
        private RALNOBEX.Controls.TextControl txtTen_Kh_Vcgh;
        private RALNOBEX.Controls.TextControl txtDia_Chi_Vcgh;
        private RALNOBEX.Controls.TextControl txtOng_Hoa_Don;
        private RALNOBEX.Controls.TextControl txtDien_Giai_A;
        private RALNOBEX.Controls.LabelControl lblDia_Chi;
        private RALNOBEX.Controls.LabelControl lblTen_Kh;
        private RALNOBEX.Controls.LabelControl lblTen_Mat_HangA;
        private RALNOBEX.Controls.LabelControl lblTen_Mat_Hang;
        private RALNOBEX.Controls.LabelControl lblStatus;
        private RALNOBEX.Controls.LabelControl lblDien_Giai_A;
        private RALNOBEX.Controls.LabelControl lblMa_Kh;
        private RALNOBEX.Controls.TextSearch txtMa_Mat_Hang;
        private RALNOBEX.Controls.LabelControl lblMa_Vt;
        private RALNOBEX.Controls.LabelControl lblMa_Hang;
        private RALNOBEX.Controls.LabelControl lblMa_Nt;
        private RALNOBEX.Controls.LabelControl lblMa_Vv;
        private RALNOBEX.Controls.LabelControl lblTy_Gia;
        private RALNOBEX.Controls.TextSearch txtMa_Nt;
        private RALNOBEX.Controls.LabelControl lblMa_Mh;
        private RALNOBEX.Controls.TextSearch txtMa_Vv;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private OptionColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn iColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Vt;
        private NumericColumn So_Luong;
        private NumericColumn Gia;
        private NumericColumn T_Tien_Nt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Kho;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Lo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ma_Vi_Tri;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_Ctkm;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_thue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Thue_NT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Thue;
        private System.Windows.Forms.DataGridViewTextBoxColumn grdTen_Mat_HangA;
        public FormCTKTViewer()
        {
            InitializeComponent();
            Status.HeaderText = EZInstance.GetTextString(458, true);
            // Other columns
            iColumn.HeaderText = EZInstance.GetTextString(416, true);
            Ma_Vt.HeaderText = EZInstance.GetTextString(459, true);
            So_Luong.HeaderText = EZInstance.GetTextString(460, true);
            Gia.HeaderText = EZInstance.GetTextString(461, true);
            T_Tien_Nt.HeaderText = EZInstance.GetTextString(337, true);
            Ma_Kho.HeaderText = EZInstance.GetTextString(323, true);
            Ma_Lo.HeaderText = EZInstance.GetTextString(324, true);
            ma_Vi_Tri.HeaderText = EZInstance.GetTextString(325, true);
            Ma_Ctkm.HeaderText = EZInstance.GetTextString(462, true);
            TS_thue.HeaderText = EZInstance.GetTextString(363, true);            
            Thue_NT.HeaderText = EZInstance.GetTextString(463, true);
            Thue.HeaderText =  EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true);
            grdTen_Mat_HangA.HeaderText = EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true);
        }

        internal override void SetCoreForm()
        {
            DetailGridBrowser = grdDetail;

            Int32 htMove = 0;
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                htMove += txtMa_Nt.Top - txtMa_Vv.Top;
                lblMa_Bp.Visible = false;
                txtMa_Vv.Visible = false;
                txtDien_Giai_A.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                htMove += txtMa_Mat_Hang.Top - txtMa_Nt.Top;
                lblMa_Mh.Visible = false;
                txtMa_Nt.Visible = false;
                txtOng_Hoa_Don.Visible = false;
            }

            if (htMove != 0)
            {
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblMa_Mh.Top = lblMa_Mh.Top - htMove;
                    txtMa_Nt.Top = txtMa_Nt.Top - htMove;
                    txtOng_Hoa_Don.Top = txtOng_Hoa_Don.Top - htMove;
                }
                    
                lblTy_Gia.Top = lblTy_Gia.Top - htMove;
                txtMa_Mat_Hang.Top = txtMa_Mat_Hang.Top - htMove;
                txtDia_Chi_Vcgh.Top = txtDia_Chi_Vcgh.Top - htMove;
                lblMa_Vv.Top = lblMa_Vv.Top - htMove;
                txtTen_Kh_Vcgh.Top = txtTen_Kh_Vcgh.Top - htMove;
                lblMa_Nt.Top = lblMa_Nt.Top - htMove;
                txtTen_Kh.Top = txtTen_Kh.Top - htMove;
                lblMa_Hang.Top = lblMa_Hang.Top - htMove;
                txtTen_Mat_HangA.Top = txtTen_Mat_HangA.Top - htMove;
                lblTen_Mat_Hang.Top = lblTen_Mat_Hang.Top - htMove;
                txtTen_Mat_Hang.Top = txtTen_Mat_Hang.Top - htMove;
                grdDetail.Top = grdDetail.Top - htMove;
                grdDetail.Height = grdDetail.Height + htMove;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblTen_Mat_Hang.Visible = false;
                txtTen_Mat_Hang.Visible = false;
                txtTen_Mat_HangA.Width = txtTen_Mat_Hang.Left + txtTen_Mat_Hang.Width - txtTen_Mat_HangA.Left;
                txtTen_Mat_HangA.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
                grdDetail.Columns[13].Visible = false;
            }

            if (!EZInvoiceParameters.AllowMultiCurrencies)
            {
                grdDetail.Columns[2].Visible = false;
                grdDetail.Columns[4].Visible = false;
            }

            if (EZInvoiceParameters.AllowDepartmentControl !=2 )
                grdDetail.Columns[6].Visible = false;

            if (EZInvoiceParameters.AllowContractControl != 2)
                grdDetail.Columns[7].Visible = false;

            if (EZInvoiceParameters.AllowCategoryControl != 1)
                grdDetail.Columns[10].Visible = false;

            if (!EZInvoiceParameters.AllowProductControl)
                grdDetail.Columns[11].Visible = false;
            if (!EZInvoiceParameters.AllowPaymentTerm)
                grdDetail.Columns[9].Visible = false;
            /* Extra freefields */
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                htMove = txtMa_Loai1.Top - txtTy_Gia.Top;
                lblMa_Vt.Top = lblMa_Vt.Top + htMove;
                txtMa_Vt.Top = txtMa_Vt.Top + htMove;
                lblStatus.Top = lblStatus.Top + htMove;
                txtTy_Gia.Top = txtTy_Gia.Top + htMove;
                lblTen_Kh.Top = lblTen_Kh.Top + htMove;
                txtMa_Kh.Top = txtMa_Kh.Top + htMove;
                lblDia_Chi.Top = lblDia_Chi.Top + htMove;
                lblMa_Kh.Top = lblMa_Kh.Top + htMove;
                txtTong_Tien_Thue.Top = txtTong_Tien_Thue.Top + htMove;
                txtTong_Tien_Ck.Top = txtTong_Tien_Ck.Top + htMove;
                lblTen_Mat_HangA.Top = lblTen_Mat_HangA.Top + htMove;
                txtTong_Tien_Thue_Nt.Top = txtTong_Tien_Thue_Nt.Top + htMove;
                txtTong_Tien_Ck_Nt.Top = txtTong_Tien_Ck_Nt.Top + htMove;
                grdDetail.Height = grdDetail.Height + htMove;
            }
            

            base.SetCoreForm();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (txtTen_Kh_Vcgh != null)
            {
                Int32 len = ClientSize.Width - 203;
                txtTen_Kh_Vcgh.Width = len / 2;
                txtTen_Kh.Left = txtTen_Kh_Vcgh.Left + txtTen_Kh_Vcgh.Width + 92;
                txtTen_Kh.Width = len - txtTen_Kh_Vcgh.Width;
                lblMa_Nt.Left = txtTen_Kh.Left - lblMa_Nt.Width - 6;

                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtTen_Mat_HangA.Width = txtTen_Kh_Vcgh.Width;
                    txtTen_Mat_Hang.Left = txtTen_Kh.Left;
                    txtTen_Mat_Hang.Width = txtTen_Kh.Width;
                    lblTen_Mat_Hang.Left = txtTen_Mat_Hang.Left - lblTen_Mat_Hang.Width - 6;
                }
            }
        }

        internal override void MoveFormToControls()
        {            
            base.MoveFormToControls();
            txtStatus.Value = LocalMasterRow[EZInstance.GetFieldString(346)];
            txtTong_Tien_Tt.Value = LocalMasterRow[EZInstance.GetFieldString(16)];
            txtMa_Vv.Value = LocalMasterRow[EZInstance.GetFieldString(352)];
            txtDien_Giai_A.Value = LocalMasterRow[EZInstance.GetFieldString(127)];
            txtMa_Nt.Value = LocalMasterRow[EZInstance.GetFieldString(348)];
            txtOng_Hoa_Don.Value = LocalMasterRow[EZInstance.GetFieldString(126)];
            txtMa_Mat_Hang.Value = LocalMasterRow[EZInstance.GetFieldString(159)];
            txtDia_Chi_Vcgh.Value = LocalMasterRow[EZInstance.GetFieldString(366)];
            txtTen_Kh_Vcgh.Value = LocalMasterRow[EZInstance.GetFieldString(364)];
            txtTen_Kh.Value = LocalMasterRow[EZInstance.GetFieldString(165)];
            txtTen_Mat_HangA.Value = LocalMasterRow[EZInstance.GetFieldString(71)];
            txtTen_Mat_Hang.Value = LocalMasterRow[EZInstance.GetFieldString(72)];
            txtMa_Vt.Value = LocalMasterRow[EZInstance.GetFieldString(349)];
            txtTy_Gia.Value = LocalMasterRow[EZInstance.GetFieldString(334)];
            txtMa_Kh.Value = LocalMasterRow[EZInstance.GetFieldString(361)];
            txtTong_Tien_Thue.Value = LocalMasterRow[EZInstance.GetFieldString(15)];
            txtTong_Tien_Ck.Value = LocalMasterRow[EZInstance.GetFieldString(24)];
            txtTong_Tien_Thue_Nt.Value = LocalMasterRow[EZInstance.GetFieldString(13)];
            txtTong_Tien_Ck_Nt.Value = LocalMasterRow[EZInstance.GetFieldString(24)];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKTViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtStatus = new RALNOBEX.Controls.TextOption();
            this.txtTong_Tien_Thue_Nt = new RALNOBEX.Controls.TextNumeric();
            this.txtTong_Tien_Thue = new RALNOBEX.Controls.TextNumeric();
            this.txtTong_Tien_Ck_Nt = new RALNOBEX.Controls.TextNumeric();
            this.txtTong_Tien_Tt = new RALNOBEX.Controls.TextNumeric();
            this.txtTong_Tien_Ck = new RALNOBEX.Controls.TextNumeric();
            this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_Vt = new RALNOBEX.Controls.TextNumeric();
            this.grdDetail = new RALNOBEX.Controls.GridControl();
            this.txtMa_Kh = new RALNOBEX.Controls.TextControl();
            this.txtTen_Mat_Hang = new RALNOBEX.Controls.TextControl();
            this.txtTen_Mat_HangA = new RALNOBEX.Controls.TextControl();
            this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
            this.txtTen_Kh_Vcgh = new RALNOBEX.Controls.TextControl();
            this.txtDia_Chi_Vcgh = new RALNOBEX.Controls.TextControl();
            this.txtOng_Hoa_Don = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_A = new RALNOBEX.Controls.TextControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Kh = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Mat_HangA = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Mat_Hang = new RALNOBEX.Controls.LabelControl();
            this.lblStatus = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai_A = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Mat_Hang = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Hang = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nt = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Vv = new RALNOBEX.Controls.LabelControl();
            this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Mh = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Vv = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.Status = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.iColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Gia = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.T_Tien_Nt = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Ma_Kho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Lo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ma_Vi_Tri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Ctkm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_thue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Thue_NT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Thue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdTen_Mat_HangA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 18;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 17;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 16;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStatus.CheckTextSearched = false;
            this.txtStatus.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtStatus.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtStatus.InputMask = "#";
            this.txtStatus.Location = new System.Drawing.Point(909, 50);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OldValue = null;
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(28, 20);
            this.txtStatus.TabIndex = 3;
            this.txtStatus.Text = "E";
            this.txtStatus.Value = "E";
            // 
            // txtTong_Tien_Thue_Nt
            // 
            this.txtTong_Tien_Thue_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Tien_Thue_Nt.Enabled = false;
            this.txtTong_Tien_Thue_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTong_Tien_Thue_Nt.Location = new System.Drawing.Point(813, 629);
            this.txtTong_Tien_Thue_Nt.Name = "txtTong_Tien_Thue_Nt";
            this.txtTong_Tien_Thue_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Tien_Thue_Nt.OldValue = null;
            this.txtTong_Tien_Thue_Nt.Size = new System.Drawing.Size(90, 20);
            this.txtTong_Tien_Thue_Nt.TabIndex = 117;
            this.txtTong_Tien_Thue_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Tien_Thue_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_Tien_Thue_Nt.Value = resources.GetObject("txtTong_Tien_Thue_Nt.Value");
            // 
            // txtTong_Tien_Thue
            // 
            this.txtTong_Tien_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Tien_Thue.Enabled = false;
            this.txtTong_Tien_Thue.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTong_Tien_Thue.Location = new System.Drawing.Point(813, 597);
            this.txtTong_Tien_Thue.Name = "txtTong_Tien_Thue";
            this.txtTong_Tien_Thue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Tien_Thue.OldValue = null;
            this.txtTong_Tien_Thue.Size = new System.Drawing.Size(90, 20);
            this.txtTong_Tien_Thue.TabIndex = 119;
            this.txtTong_Tien_Thue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Tien_Thue.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_Tien_Thue.Value = resources.GetObject("txtTong_Tien_Thue.Value");
            // 
            // txtTong_Tien_Ck_Nt
            // 
            this.txtTong_Tien_Ck_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Tien_Ck_Nt.Enabled = false;
            this.txtTong_Tien_Ck_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTong_Tien_Ck_Nt.Location = new System.Drawing.Point(904, 629);
            this.txtTong_Tien_Ck_Nt.Name = "txtTong_Tien_Ck_Nt";
            this.txtTong_Tien_Ck_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Tien_Ck_Nt.OldValue = null;
            this.txtTong_Tien_Ck_Nt.Size = new System.Drawing.Size(90, 20);
            this.txtTong_Tien_Ck_Nt.TabIndex = 118;
            this.txtTong_Tien_Ck_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Tien_Ck_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_Tien_Ck_Nt.Value = resources.GetObject("txtTong_Tien_Ck_Nt.Value");
            // 
            // txtTong_Tien_Tt
            // 
            this.txtTong_Tien_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Tien_Tt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTong_Tien_Tt.Location = new System.Drawing.Point(936, 50);
            this.txtTong_Tien_Tt.Name = "txtTong_Tien_Tt";
            this.txtTong_Tien_Tt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Tien_Tt.OldValue = null;
            this.txtTong_Tien_Tt.ReadOnly = true;
            this.txtTong_Tien_Tt.Size = new System.Drawing.Size(58, 20);
            this.txtTong_Tien_Tt.TabIndex = 4;
            this.txtTong_Tien_Tt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Tien_Tt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTong_Tien_Tt.Value = resources.GetObject("txtTong_Tien_Tt.Value");
            // 
            // txtTong_Tien_Ck
            // 
            this.txtTong_Tien_Ck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_Tien_Ck.Enabled = false;
            this.txtTong_Tien_Ck.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTong_Tien_Ck.Location = new System.Drawing.Point(904, 597);
            this.txtTong_Tien_Ck.Name = "txtTong_Tien_Ck";
            this.txtTong_Tien_Ck.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_Tien_Ck.OldValue = null;
            this.txtTong_Tien_Ck.Size = new System.Drawing.Size(90, 20);
            this.txtTong_Tien_Ck.TabIndex = 120;
            this.txtTong_Tien_Ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_Tien_Ck.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtTong_Tien_Ck.Value = resources.GetObject("txtTong_Tien_Ck.Value");
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTy_Gia.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTy_Gia.Location = new System.Drawing.Point(157, 629);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.ReadOnly = true;
            this.txtTy_Gia.Size = new System.Drawing.Size(90, 20);
            this.txtTy_Gia.TabIndex = 14;
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtTy_Gia.Value = resources.GetObject("txtTy_Gia.Value");
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Vt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Vt.Location = new System.Drawing.Point(157, 597);
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.ReadOnly = true;
            this.txtMa_Vt.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Vt.TabIndex = 13;
            this.txtMa_Vt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMa_Vt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.iColumn,
            this.Ma_Vt,
            this.So_Luong,
            this.Gia,
            this.T_Tien_Nt,
            this.Ma_Kho,
            this.Ma_Lo,
            this.ma_Vi_Tri,
            this.Ma_Ctkm,
            this.TS_thue,
            this.Thue_NT,
            this.Thue,
            this.grdTen_Mat_HangA});
            this.grdDetail.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 237);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 353);
            this.grdDetail.TabIndex = 12;
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtMa_Kh.CheckTextSearched = false;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Kh.Location = new System.Drawing.Point(466, 610);
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.ReadOnly = true;
            this.txtMa_Kh.Size = new System.Drawing.Size(41, 20);
            this.txtMa_Kh.TabIndex = 15;
            this.txtMa_Kh.Value = resources.GetObject("txtMa_Kh.Value");
            // 
            // txtTen_Mat_Hang
            // 
            this.txtTen_Mat_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Mat_Hang.CheckTextSearched = false;
            this.txtTen_Mat_Hang.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Mat_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Mat_Hang.Location = new System.Drawing.Point(594, 210);
            this.txtTen_Mat_Hang.MaxLength = 254;
            this.txtTen_Mat_Hang.Name = "txtTen_Mat_Hang";
            this.txtTen_Mat_Hang.OldValue = null;
            this.txtTen_Mat_Hang.ReadOnly = true;
            this.txtTen_Mat_Hang.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Mat_Hang.TabIndex = 11;
            this.txtTen_Mat_Hang.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Mat_Hang.Value = resources.GetObject("txtTen_Mat_Hang.Value");
            // 
            // txtTen_Mat_HangA
            // 
            this.txtTen_Mat_HangA.CheckTextSearched = false;
            this.txtTen_Mat_HangA.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Mat_HangA.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Mat_HangA.Location = new System.Drawing.Point(99, 210);
            this.txtTen_Mat_HangA.MaxLength = 254;
            this.txtTen_Mat_HangA.Name = "txtTen_Mat_HangA";
            this.txtTen_Mat_HangA.OldValue = null;
            this.txtTen_Mat_HangA.ReadOnly = true;
            this.txtTen_Mat_HangA.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Mat_HangA.TabIndex = 10;
            this.txtTen_Mat_HangA.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Mat_HangA.Value = resources.GetObject("txtTen_Mat_HangA.Value");
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kh.CheckTextSearched = false;
            this.txtTen_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Kh.Location = new System.Drawing.Point(594, 178);
            this.txtTen_Kh.MaxLength = 128;
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.ReadOnly = true;
            this.txtTen_Kh.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Kh.TabIndex = 9;
            this.txtTen_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
            // 
            // txtTen_Kh_Vcgh
            // 
            this.txtTen_Kh_Vcgh.CheckTextSearched = false;
            this.txtTen_Kh_Vcgh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh_Vcgh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtTen_Kh_Vcgh.Location = new System.Drawing.Point(99, 178);
            this.txtTen_Kh_Vcgh.MaxLength = 128;
            this.txtTen_Kh_Vcgh.Name = "txtTen_Kh_Vcgh";
            this.txtTen_Kh_Vcgh.OldValue = null;
            this.txtTen_Kh_Vcgh.ReadOnly = true;
            this.txtTen_Kh_Vcgh.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Kh_Vcgh.TabIndex = 8;
            this.txtTen_Kh_Vcgh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kh_Vcgh.Value = resources.GetObject("txtTen_Kh_Vcgh.Value");
            // 
            // txtDia_Chi_Vcgh
            // 
            this.txtDia_Chi_Vcgh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDia_Chi_Vcgh.BackColor = System.Drawing.SystemColors.Control;
            this.txtDia_Chi_Vcgh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDia_Chi_Vcgh.CheckTextSearched = false;
            this.txtDia_Chi_Vcgh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDia_Chi_Vcgh.Enabled = false;
            this.txtDia_Chi_Vcgh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtDia_Chi_Vcgh.ForeColor = System.Drawing.Color.Blue;
            this.txtDia_Chi_Vcgh.Location = new System.Drawing.Point(223, 149);
            this.txtDia_Chi_Vcgh.Name = "txtDia_Chi_Vcgh";
            this.txtDia_Chi_Vcgh.OldValue = null;
            this.txtDia_Chi_Vcgh.Size = new System.Drawing.Size(771, 13);
            this.txtDia_Chi_Vcgh.TabIndex = 114;
            this.txtDia_Chi_Vcgh.Value = resources.GetObject("txtDia_Chi_Vcgh.Value");
            // 
            // txtOng_Hoa_Don
            // 
            this.txtOng_Hoa_Don.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOng_Hoa_Don.BackColor = System.Drawing.SystemColors.Control;
            this.txtOng_Hoa_Don.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOng_Hoa_Don.CheckTextSearched = false;
            this.txtOng_Hoa_Don.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtOng_Hoa_Don.Enabled = false;
            this.txtOng_Hoa_Don.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtOng_Hoa_Don.ForeColor = System.Drawing.Color.Blue;
            this.txtOng_Hoa_Don.Location = new System.Drawing.Point(223, 117);
            this.txtOng_Hoa_Don.Name = "txtOng_Hoa_Don";
            this.txtOng_Hoa_Don.OldValue = null;
            this.txtOng_Hoa_Don.Size = new System.Drawing.Size(771, 13);
            this.txtOng_Hoa_Don.TabIndex = 115;
            this.txtOng_Hoa_Don.Value = resources.GetObject("txtOng_Hoa_Don.Value");
            // 
            // txtDien_Giai_A
            // 
            this.txtDien_Giai_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_A.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_Giai_A.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_Giai_A.CheckTextSearched = false;
            this.txtDien_Giai_A.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_A.Enabled = false;
            this.txtDien_Giai_A.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtDien_Giai_A.ForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_A.Location = new System.Drawing.Point(223, 85);
            this.txtDien_Giai_A.Name = "txtDien_Giai_A";
            this.txtDien_Giai_A.OldValue = null;
            this.txtDien_Giai_A.Size = new System.Drawing.Size(771, 13);
            this.txtDien_Giai_A.TabIndex = 116;
            this.txtDien_Giai_A.Value = resources.GetObject("txtDien_Giai_A.Value");
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblDia_Chi.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblDia_Chi.Location = new System.Drawing.Point(513, 606);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(96, 28);
            this.lblDia_Chi.TabIndex = 106;
            this.lblDia_Chi.Text = "Previous";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDia_Chi.TextStringID = 455;
            // 
            // lblTen_Kh
            // 
            this.lblTen_Kh.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTen_Kh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTen_Kh.Location = new System.Drawing.Point(384, 606);
            this.lblTen_Kh.Name = "lblTen_Kh";
            this.lblTen_Kh.Size = new System.Drawing.Size(76, 28);
            this.lblTen_Kh.TabIndex = 107;
            this.lblTen_Kh.Text = "Customer name";
            this.lblTen_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Kh.TextStringID = 454;
            // 
            // lblTen_Mat_HangA
            // 
            this.lblTen_Mat_HangA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Mat_HangA.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTen_Mat_HangA.Location = new System.Drawing.Point(718, 625);
            this.lblTen_Mat_HangA.Name = "lblTen_Mat_HangA";
            this.lblTen_Mat_HangA.Size = new System.Drawing.Size(89, 28);
            this.lblTen_Mat_HangA.TabIndex = 104;
            this.lblTen_Mat_HangA.Text = "Tax (FX)";
            this.lblTen_Mat_HangA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Mat_HangA.TextStringID = 457;
            // 
            // lblTen_Mat_Hang
            // 
            this.lblTen_Mat_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Mat_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTen_Mat_Hang.Location = new System.Drawing.Point(508, 206);
            this.lblTen_Mat_Hang.Name = "lblTen_Mat_Hang";
            this.lblTen_Mat_Hang.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Mat_Hang.TabIndex = 105;
            this.lblTen_Mat_Hang.Text = "Item name";
            this.lblTen_Mat_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Mat_Hang.TextStringID = 286;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblStatus.Location = new System.Drawing.Point(12, 625);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(135, 28);
            this.lblStatus.TabIndex = 103;
            this.lblStatus.Text = "Amount";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.TextStringID = 453;
            // 
            // lblDien_Giai_A
            // 
            this.lblDien_Giai_A.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai_A.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblDien_Giai_A.Location = new System.Drawing.Point(843, 46);
            this.lblDien_Giai_A.Name = "lblDien_Giai_A";
            this.lblDien_Giai_A.Size = new System.Drawing.Size(60, 28);
            this.lblDien_Giai_A.TabIndex = 101;
            this.lblDien_Giai_A.Text = "Status";
            this.lblDien_Giai_A.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai_A.TextStringID = 375;
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Kh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(718, 593);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(89, 28);
            this.lblMa_Kh.TabIndex = 100;
            this.lblMa_Kh.Text = "Tax (VND)";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Kh.TextStringID = 456;
            // 
            // txtMa_Mat_Hang
            // 
            this.txtMa_Mat_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Mat_Hang.CheckTextSearched = false;
            this.txtMa_Mat_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Mat_Hang.EmptyIsValid = true;
            this.txtMa_Mat_Hang.FieldDisplay = "Item_V";
            this.txtMa_Mat_Hang.FieldName = "";
            this.txtMa_Mat_Hang.FirstFilter = "Loai_Vt=\'02\'";
            this.txtMa_Mat_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Mat_Hang.Location = new System.Drawing.Point(99, 146);
            this.txtMa_Mat_Hang.MaxLength = 32;
            this.txtMa_Mat_Hang.Name = "txtMa_Mat_Hang";
            this.txtMa_Mat_Hang.OldValue = null;
            this.txtMa_Mat_Hang.ReadOnly = true;
            this.txtMa_Mat_Hang.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Mat_Hang.TabIndex = 7;
            this.txtMa_Mat_Hang.TableName = "Item";
            this.txtMa_Mat_Hang.TextDisplay = this.txtDia_Chi_Vcgh;
            this.txtMa_Mat_Hang.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Mat_Hang.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Mat_Hang.Value = resources.GetObject("txtMa_Mat_Hang.Value");
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Vt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 593);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(135, 28);
            this.lblMa_Vt.TabIndex = 102;
            this.lblMa_Vt.Text = "Total amount";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 452;
            // 
            // lblMa_Hang
            // 
            this.lblMa_Hang.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Hang.Location = new System.Drawing.Point(12, 206);
            this.lblMa_Hang.Name = "lblMa_Hang";
            this.lblMa_Hang.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Hang.TabIndex = 108;
            this.lblMa_Hang.Text = "Campaign";
            this.lblMa_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hang.TextStringID = 285;
            // 
            // lblMa_Nt
            // 
            this.lblMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Nt.Location = new System.Drawing.Point(508, 174);
            this.lblMa_Nt.Name = "lblMa_Nt";
            this.lblMa_Nt.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Nt.TabIndex = 112;
            this.lblMa_Nt.Text = "Customer";
            this.lblMa_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Nt.TextStringID = 327;
            // 
            // lblMa_Vv
            // 
            this.lblMa_Vv.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Vv.Location = new System.Drawing.Point(12, 174);
            this.lblMa_Vv.Name = "lblMa_Vv";
            this.lblMa_Vv.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Vv.TabIndex = 113;
            this.lblMa_Vv.Text = "Delivery site";
            this.lblMa_Vv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vv.TextStringID = 326;
            // 
            // lblTy_Gia
            // 
            this.lblTy_Gia.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblTy_Gia.Location = new System.Drawing.Point(12, 142);
            this.lblTy_Gia.Name = "lblTy_Gia";
            this.lblTy_Gia.Size = new System.Drawing.Size(80, 28);
            this.lblTy_Gia.TabIndex = 111;
            this.lblTy_Gia.Text = "Currency";
            this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTy_Gia.TextStringID = 325;
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.CheckTextSearched = false;
            this.txtMa_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nt.EmptyIsValid = true;
            this.txtMa_Nt.FieldDisplay = "Customer_Name_V";
            this.txtMa_Nt.FieldName = "";
            this.txtMa_Nt.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Nt.FoundIsValid = true;
            this.txtMa_Nt.Location = new System.Drawing.Point(99, 114);
            this.txtMa_Nt.MaxLength = 32;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.ReadOnly = true;
            this.txtMa_Nt.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Nt.TabIndex = 6;
            this.txtMa_Nt.TableName = "Customer";
            this.txtMa_Nt.TextDisplay = this.txtOng_Hoa_Don;
            this.txtMa_Nt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nt.Value = resources.GetObject("txtMa_Nt.Value");
            // 
            // lblMa_Mh
            // 
            this.lblMa_Mh.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Mh.Location = new System.Drawing.Point(12, 110);
            this.lblMa_Mh.Name = "lblMa_Mh";
            this.lblMa_Mh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Mh.TabIndex = 109;
            this.lblMa_Mh.Text = "Expsl";
            this.lblMa_Mh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Mh.TextStringID = 324;
            // 
            // txtMa_Vv
            // 
            this.txtMa_Vv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vv.CheckTextSearched = false;
            this.txtMa_Vv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vv.EmptyIsValid = true;
            this.txtMa_Vv.FieldDisplay = "Ddo_V";
            this.txtMa_Vv.FieldName = "";
            this.txtMa_Vv.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.txtMa_Vv.FoundIsValid = true;
            this.txtMa_Vv.Location = new System.Drawing.Point(99, 82);
            this.txtMa_Vv.MaxLength = 32;
            this.txtMa_Vv.Name = "txtMa_Vv";
            this.txtMa_Vv.OldValue = null;
            this.txtMa_Vv.ReadOnly = true;
            this.txtMa_Vv.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Vv.TabIndex = 5;
            this.txtMa_Vv.TableName = "Ddo";
            this.txtMa_Vv.TextDisplay = this.txtDien_Giai_A;
            this.txtMa_Vv.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vv.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Vv.Value = resources.GetObject("txtMa_Vv.Value");
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 78);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Bp.TabIndex = 110;
            this.lblMa_Bp.Text = "Currency";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Status.DefaultCellStyle = dataGridViewCellStyle3;
            this.Status.DisabledForeColor = System.Drawing.Color.Blue;
            this.Status.HeaderText = "T";
            this.Status.InputMask = "#";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Status.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.Status.Width = 32;
            // 
            // iColumn
            // 
            this.iColumn.DataPropertyName = "Ma_Kh";
            this.iColumn.HeaderText = "iColumn";
            this.iColumn.Name = "iColumn";
            this.iColumn.ReadOnly = true;
            this.iColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iColumn.Width = 51;
            // 
            // Ma_Vt
            // 
            this.Ma_Vt.DataPropertyName = "Ten_Kh";
            this.Ma_Vt.HeaderText = "Ma_Vt";
            this.Ma_Vt.Name = "Ma_Vt";
            this.Ma_Vt.ReadOnly = true;
            this.Ma_Vt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ma_Vt.Width = 30;
            // 
            // So_Luong
            // 
            this.So_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_Luong.DefaultCellStyle = dataGridViewCellStyle4;
            this.So_Luong.HeaderText = "So_Luong";
            this.So_Luong.Name = "So_Luong";
            this.So_Luong.ReadOnly = true;
            this.So_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.So_Luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.So_Luong.Width = 93;
            this.So_Luong.ZeroIsShown = true;
            this.So_Luong.ZeroIsValid = true;
            // 
            // Gia
            // 
            this.Gia.AllowNegative = false;
            this.Gia.DataPropertyName = "Ty_Gia";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Gia.DefaultCellStyle = dataGridViewCellStyle5;
            this.Gia.HeaderText = "Gia";
            this.Gia.Name = "Gia";
            this.Gia.ReadOnly = true;
            this.Gia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Gia.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
            this.Gia.Width = 66;
            this.Gia.ZeroIsShown = true;
            // 
            // T_Tien_Nt
            // 
            this.T_Tien_Nt.DataPropertyName = "T_Tien_Nt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.T_Tien_Nt.DefaultCellStyle = dataGridViewCellStyle6;
            this.T_Tien_Nt.HeaderText = "T_Tien_Nt";
            this.T_Tien_Nt.Name = "T_Tien_Nt";
            this.T_Tien_Nt.ReadOnly = true;
            this.T_Tien_Nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.T_Tien_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.T_Tien_Nt.Width = 93;
            this.T_Tien_Nt.ZeroIsShown = true;
            this.T_Tien_Nt.ZeroIsValid = true;
            // 
            // Ma_Kho
            // 
            this.Ma_Kho.DataPropertyName = "Dia_Chi";
            this.Ma_Kho.HeaderText = "Ma_Kho";
            this.Ma_Kho.Name = "Ma_Kho";
            this.Ma_Kho.ReadOnly = true;
            this.Ma_Kho.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Kho.Width = 51;
            // 
            // Ma_Lo
            // 
            this.Ma_Lo.DataPropertyName = "Dien_Giai";
            this.Ma_Lo.HeaderText = "Ma_Lo";
            this.Ma_Lo.Name = "Ma_Lo";
            this.Ma_Lo.ReadOnly = true;
            this.Ma_Lo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Ma_Lo.Width = 51;
            // 
            // ma_Vi_Tri
            // 
            this.ma_Vi_Tri.DataPropertyName = "Ong_Hoa_Don";
            this.ma_Vi_Tri.HeaderText = "EMA_Vi_Tri";
            this.ma_Vi_Tri.Name = "ma_Vi_Tri";
            this.ma_Vi_Tri.ReadOnly = true;
            this.ma_Vi_Tri.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ma_Vi_Tri.Width = 51;
            // 
            // Ma_Ctkm
            // 
            this.Ma_Ctkm.DataPropertyName = "Status";
            this.Ma_Ctkm.HeaderText = "Ma_Ctkm";
            this.Ma_Ctkm.Name = "Ma_Ctkm";
            this.Ma_Ctkm.ReadOnly = true;
            this.Ma_Ctkm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ma_Ctkm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Ma_Ctkm.Width = 62;
            // 
            // TS_thue
            // 
            this.TS_thue.DataPropertyName = "Ma_Sonb";
            this.TS_thue.HeaderText = "TS_thue";
            this.TS_thue.Name = "TS_thue";
            this.TS_thue.ReadOnly = true;
            this.TS_thue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TS_thue.Width = 51;
            // 
            // Thue_NT
            // 
            this.Thue_NT.DataPropertyName = "T_Thue_Ct";
            this.Thue_NT.HeaderText = "Thue_NT";
            this.Thue_NT.Name = "Thue_NT";
            this.Thue_NT.ReadOnly = true;
            this.Thue_NT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Thue_NT.Width = 51;
            // 
            // Thue
            // 
            this.Thue.DataPropertyName = "Ma_Vt";
            this.Thue.FillWeight = 90F;
            this.Thue.HeaderText = "Ma_Mh";
            this.Thue.Name = "Thue";
            this.Thue.ReadOnly = true;
            this.Thue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Thue.Width = 143;
            // 
            // grdTen_Mat_HangA
            // 
            this.grdTen_Mat_HangA.DataPropertyName = "Ma_T_Ma";
            this.grdTen_Mat_HangA.FillWeight = 90F;
            this.grdTen_Mat_HangA.HeaderText = "Ma_Mh";
            this.grdTen_Mat_HangA.Name = "grdTen_Mat_HangA";
            this.grdTen_Mat_HangA.ReadOnly = true;
            this.grdTen_Mat_HangA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grdTen_Mat_HangA.Width = 138;
            // 
            // FormCTKTViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.txtTong_Tien_Thue_Nt);
            this.Controls.Add(this.txtTong_Tien_Thue);
            this.Controls.Add(this.txtTong_Tien_Ck_Nt);
            this.Controls.Add(this.txtTong_Tien_Tt);
            this.Controls.Add(this.txtTong_Tien_Ck);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.txtMa_Kh);
            this.Controls.Add(this.txtTen_Mat_Hang);
            this.Controls.Add(this.txtTen_Mat_HangA);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.txtTen_Kh_Vcgh);
            this.Controls.Add(this.txtDia_Chi_Vcgh);
            this.Controls.Add(this.txtOng_Hoa_Don);
            this.Controls.Add(this.txtDien_Giai_A);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.lblTen_Kh);
            this.Controls.Add(this.lblTen_Mat_HangA);
            this.Controls.Add(this.lblTen_Mat_Hang);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblDien_Giai_A);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.txtMa_Mat_Hang);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.lblMa_Hang);
            this.Controls.Add(this.lblMa_Nt);
            this.Controls.Add(this.lblMa_Vv);
            this.Controls.Add(this.lblTy_Gia);
            this.Controls.Add(this.txtMa_Nt);
            this.Controls.Add(this.lblMa_Mh);
            this.Controls.Add(this.txtMa_Vv);
            this.Controls.Add(this.lblMa_Bp);
            this.Name = "FormCTKTViewer";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Vv, 0);
            this.Controls.SetChildIndex(this.lblMa_Mh, 0);
            this.Controls.SetChildIndex(this.txtMa_Nt, 0);
            this.Controls.SetChildIndex(this.lblTy_Gia, 0);
            this.Controls.SetChildIndex(this.lblMa_Vv, 0);
            this.Controls.SetChildIndex(this.lblMa_Nt, 0);
            this.Controls.SetChildIndex(this.lblMa_Hang, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_A, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lblTen_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.lblTen_Mat_HangA, 0);
            this.Controls.SetChildIndex(this.lblTen_Kh, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_A, 0);
            this.Controls.SetChildIndex(this.txtOng_Hoa_Don, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi_Vcgh, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh_Vcgh, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.Controls.SetChildIndex(this.txtTen_Mat_HangA, 0);
            this.Controls.SetChildIndex(this.txtTen_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.txtTong_Tien_Ck, 0);
            this.Controls.SetChildIndex(this.txtTong_Tien_Tt, 0);
            this.Controls.SetChildIndex(this.txtTong_Tien_Ck_Nt, 0);
            this.Controls.SetChildIndex(this.txtTong_Tien_Thue, 0);
            this.Controls.SetChildIndex(this.txtTong_Tien_Thue_Nt, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
