using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Lists {
    public partial class FormDmPBCHSPEditor {
        protected override void  Dispose(bool disposing)
        {
 	        if(disposing&&(components!=null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormDmPBCHSPEditor));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            txtMa_SP = new TextSearch();
            txtTen_SP = new TextControl();
            lblCP = new LabelControl();
            txtTen_CP = new TextControl();
            txtMa_CP = new TextSearch();
            lblSP = new LabelControl();
            lblMoTa = new LabelControl();
            lblMoTaEnglish = new LabelControl();
            txtMoTaEnglish = new TextControl();
            txtMoTa = new TextControl();
            gridDetail1 = new GridDetail();
            SearchColumn = new SearchColumn();
            NameColumn = new DataGridViewTextBoxColumn();
            TyLeColumn = new NumericColumn();
            ThanhTienColumn = new NumericColumn();
            btnSave = new BtnControl();
            btnPhanBo = new BtnControl();
            txtTien = new TextNumeric();
            lblTien = new LabelControl();
            lbltienTong = new LabelControl();
            txtTienTotal = new TextNumeric();
            lblTotal = new LabelControl();
            ((ISupportInitialize) (gridDetail1)).BeginInit();
            SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.Location = new Point(379, 431);
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.Location = new Point(251, 431);
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.Location = new Point(123, 431);
            // 
            // lblPhan_Loai
            // 
            lblPhan_Loai.Location = new Point(12, 434);
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new Font("Tahoma", 8.25F);
            // 
            // txtMa_SP
            // 
            txtMa_SP.CharacterCasing = CharacterCasing.Upper;
            txtMa_SP.DisabledForeColor = Color.Empty;
            txtMa_SP.EmptyIsValid = true;
            txtMa_SP.FieldDisplay = "Ten_SP";
            txtMa_SP.FieldName = String.Empty;
            txtMa_SP.FirstFilter = "Ma_CT";
            txtMa_SP.Font = new Font("Tahoma", 8.25F);
            txtMa_SP.FoundIsValid = true;
            txtMa_SP.Location = new Point(97, 67);
            txtMa_SP.MaxLength = 32;
            txtMa_SP.Name = "txtMa_SP";
            txtMa_SP.OldValue = null;
            txtMa_SP.Size = new Size(111, 20);
            txtMa_SP.TabIndex = 1;
            txtMa_SP.TableName = "DmSanPham";
            txtMa_SP.TargetTranslatorTextBox = null;
            txtMa_SP.TextDisplay = txtTen_SP;
            txtMa_SP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_SP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_SP.Value = resources.GetObject("txtMa_SP.Value");
            // 
            // txtTen_SP
            // 
            txtTen_SP.BackColor = SystemColors.Control;
            txtTen_SP.BorderStyle = BorderStyle.None;
            txtTen_SP.Enabled = false;
            txtTen_SP.Font = new Font("Tahoma", 8.25F);
            txtTen_SP.ForeColor = Color.Blue;
            txtTen_SP.Location = new Point(214, 70);
            txtTen_SP.Name = "txtTen_SP";
            txtTen_SP.OldValue = null;
            txtTen_SP.Size = new Size(570, 13);
            txtTen_SP.TabIndex = 86;
            txtTen_SP.TargetTranslatorTextBox = null;
            txtTen_SP.Value = resources.GetObject("txtTen_SP.Value");
            // 
            // lblCP
            // 
            lblCP.Font = new Font("Tahoma", 8.25F);
            lblCP.Location = new Point(9, 31);
            lblCP.Name = "lblCP";
            lblCP.Size = new Size(80, 28);
            lblCP.TabIndex = 83;
            lblCP.Text = "Chi phí";
            lblCP.TextAlign = ContentAlignment.MiddleLeft;
            lblCP.TextStringID = 504;
            // 
            // txtTen_CP
            // 
            txtTen_CP.BackColor = SystemColors.Control;
            txtTen_CP.BorderStyle = BorderStyle.None;
            txtTen_CP.Enabled = false;
            txtTen_CP.Font = new Font("Tahoma", 8.25F);
            txtTen_CP.ForeColor = Color.Blue;
            txtTen_CP.Location = new Point(214, 38);
            txtTen_CP.Name = "txtTen_CP";
            txtTen_CP.OldValue = null;
            txtTen_CP.Size = new Size(570, 13);
            txtTen_CP.TabIndex = 85;
            txtTen_CP.TargetTranslatorTextBox = null;
            txtTen_CP.Value = resources.GetObject("txtTen_CP.Value");
            // 
            // txtMa_CP
            // 
            txtMa_CP.CharacterCasing = CharacterCasing.Upper;
            txtMa_CP.DisabledForeColor = Color.Empty;
            txtMa_CP.FieldDisplay = "Ten_CP";
            txtMa_CP.FieldName = String.Empty;
            txtMa_CP.Font = new Font("Tahoma", 8.25F);
            txtMa_CP.Location = new Point(97, 35);
            txtMa_CP.MaxLength = 32;
            txtMa_CP.Name = "txtMa_CP";
            txtMa_CP.OldValue = null;
            txtMa_CP.Size = new Size(111, 20);
            txtMa_CP.TabIndex = 0;
            txtMa_CP.TableName = "DmChiPhi";
            txtMa_CP.TargetTranslatorTextBox = null;
            txtMa_CP.TextDisplay = txtTen_CP;
            txtMa_CP.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_CP.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_CP.Value = resources.GetObject("txtMa_CP.Value");
            // 
            // lblSP
            // 
            lblSP.Font = new Font("Tahoma", 8.25F);
            lblSP.Location = new Point(9, 63);
            lblSP.Name = "lblSP";
            lblSP.Size = new Size(80, 28);
            lblSP.TabIndex = 84;
            lblSP.Text = "Sản phẩm";
            lblSP.TextAlign = ContentAlignment.MiddleLeft;
            lblSP.TextStringID = 540;
            // 
            // lblMoTa
            // 
            lblMoTa.Font = new Font("Tahoma", 8.25F);
            lblMoTa.Location = new Point(9, 95);
            lblMoTa.Name = "lblMoTa";
            lblMoTa.Size = new Size(80, 28);
            lblMoTa.TabIndex = 89;
            lblMoTa.Text = "Mô tả (VN)";
            lblMoTa.TextAlign = ContentAlignment.MiddleLeft;
            lblMoTa.TextStringID = 286;
            // 
            // lblMoTaEnglish
            // 
            lblMoTaEnglish.Font = new Font("Tahoma", 8.25F);
            lblMoTaEnglish.Location = new Point(9, 127);
            lblMoTaEnglish.Name = "lblMoTaEnglish";
            lblMoTaEnglish.Size = new Size(80, 28);
            lblMoTaEnglish.TabIndex = 90;
            lblMoTaEnglish.Text = "Mô tả (Eng)";
            lblMoTaEnglish.TextAlign = ContentAlignment.MiddleLeft;
            lblMoTaEnglish.TextStringID = 285;
            // 
            // txtMoTaEnglish
            // 
            txtMoTaEnglish.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))));
            txtMoTaEnglish.ButtonTranslatorIsShowed = true;
            txtMoTaEnglish.DisabledForeColor = Color.Empty;
            txtMoTaEnglish.Font = new Font("Tahoma", 8.25F);
            txtMoTaEnglish.Location = new Point(97, 131);
            txtMoTaEnglish.MaxLength = 128;
            txtMoTaEnglish.Name = "txtMoTaEnglish";
            txtMoTaEnglish.OldValue = null;
            txtMoTaEnglish.Size = new Size(687, 20);
            txtMoTaEnglish.TabIndex = 3;
            txtMoTaEnglish.TargetTranslatorTextBox = txtMoTa;
            txtMoTaEnglish.TranslatorReversed = true;
            txtMoTaEnglish.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMoTaEnglish.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMoTaEnglish.Value = resources.GetObject("txtMoTaEnglish.Value");
            // 
            // txtMoTa
            // 
            txtMoTa.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))));
            txtMoTa.ButtonTranslatorIsShowed = true;
            txtMoTa.DisabledForeColor = Color.Empty;
            txtMoTa.Font = new Font("Tahoma", 8.25F);
            txtMoTa.Location = new Point(97, 99);
            txtMoTa.MaxLength = 128;
            txtMoTa.Name = "txtMoTa";
            txtMoTa.OldValue = null;
            txtMoTa.Size = new Size(687, 20);
            txtMoTa.TabIndex = 2;
            txtMoTa.TargetTranslatorTextBox = txtMoTaEnglish;
            txtMoTa.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMoTa.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMoTa.Value = resources.GetObject("txtMoTa.Value");
            // 
            // gridDetail1
            // 
            gridDetail1.AllowUserToAddRows = false;
            gridDetail1.AllowUserToDeleteRows = false;
            gridDetail1.CheckAutoSize = true;
            gridDetail1.CheckColor = false;
            gridDetail1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridDetail1.Columns.AddRange(SearchColumn, NameColumn, TyLeColumn, ThanhTienColumn);
            gridDetail1.Font = new Font("Tahoma", 8.25F);
            gridDetail1.IsParentBrowser = false;
            gridDetail1.Location = new Point(0, 158);
            gridDetail1.Name = "gridDetail1";
            gridDetail1.Size = new Size(796, 221);
            gridDetail1.TabIndex = 4;
            gridDetail1.CellRightLeaved += gridDetail1_CellRightLeaved;
            gridDetail1.CellBottomLeftLeaved += gridDetail1_CellBottomLeftLeaved;
            gridDetail1.CellEndEdit += gridDetail1_CellEndEdit;
            // 
            // SearchColumn
            // 
            SearchColumn.DataPropertyName = "Ma_SP";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            SearchColumn.DefaultCellStyle = dataGridViewCellStyle1;
            SearchColumn.DestinationFields = "Ten_SP";
            SearchColumn.DisabledForeColor = Color.Blue;
            SearchColumn.EmptyIsValid = true;
            SearchColumn.FirstFilter = "Ma_CT";
            SearchColumn.HeaderText = "Sản phẩm";
            SearchColumn.Name = "SearchColumn";
            SearchColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            SearchColumn.SourceFields = "Ten_SP";
            SearchColumn.TableName = "DmSanPham";
            // 
            // NameColumn
            // 
            NameColumn.DataPropertyName = "Ten_SP";
            NameColumn.HeaderText = "Tên sản phẩm";
            NameColumn.Name = "NameColumn";
            NameColumn.ReadOnly = true;
            NameColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            NameColumn.Width = 443;
            // 
            // TyLeColumn
            // 
            TyLeColumn.DataPropertyName = "Ty_le";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            TyLeColumn.DefaultCellStyle = dataGridViewCellStyle2;
            TyLeColumn.HeaderText = "Tỷ lệ";
            TyLeColumn.Name = "TyLeColumn";
            TyLeColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            TyLeColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            TyLeColumn.Width = 90;
            TyLeColumn.ZeroIsValid = true;
            // 
            // ThanhTienColumn
            // 
            ThanhTienColumn.DataPropertyName = "Thanh_tien";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            ThanhTienColumn.DefaultCellStyle = dataGridViewCellStyle3;
            ThanhTienColumn.HeaderText = "Thành tiền";
            ThanhTienColumn.Name = "ThanhTienColumn";
            ThanhTienColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
            ThanhTienColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            ThanhTienColumn.Width = 120;
            ThanhTienColumn.ZeroIsValid = true;
            // 
            // btnSave
            // 
            btnSave.Font = new Font("Tahoma", 8.25F);
            btnSave.Location = new Point(644, 430);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(140, 23);
            btnSave.TabIndex = 8;
            btnSave.Text = "Lưu phân bổ";
            btnSave.TextStringID = 1151;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnPhanSo_Click;
            // 
            // btnPhanBo
            // 
            btnPhanBo.Font = new Font("Tahoma", 8.25F);
            btnPhanBo.Location = new Point(12, 430);
            btnPhanBo.Name = "btnPhanBo";
            btnPhanBo.Size = new Size(140, 23);
            btnPhanBo.TabIndex = 7;
            btnPhanBo.Text = "Phân bổ theo Phiếu Chi";
            btnPhanBo.TextStringID = 1150;
            btnPhanBo.UseVisualStyleBackColor = true;
            btnPhanBo.Click += btnPhanBo_Click;
            // 
            // txtTien
            // 
            txtTien.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Right))));
            txtTien.BackColor = Color.White;
            txtTien.Enabled = false;
            txtTien.Font = new Font("Tahoma", 8.25F);
            txtTien.ForeColor = Color.Black;
            txtTien.Location = new Point(125, 388);
            txtTien.Name = "txtTien";
            txtTien.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            txtTien.OldValue = null;
            txtTien.Size = new Size(120, 20);
            txtTien.TabIndex = 5;
            txtTien.TextAlign = HorizontalAlignment.Right;
            txtTien.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTien.Value = resources.GetObject("txtTien.Value");
            // 
            // lblTien
            // 
            lblTien.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Right))));
            lblTien.Font = new Font("Tahoma", 8.25F);
            lblTien.Location = new Point(9, 384);
            lblTien.Name = "lblTien";
            lblTien.Size = new Size(110, 28);
            lblTien.TabIndex = 103;
            lblTien.Text = "Thành tiền phân bổ";
            lblTien.TextAlign = ContentAlignment.MiddleLeft;
            lblTien.TextStringID = 1148;
            // 
            // lbltienTong
            // 
            lbltienTong.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Right))));
            lbltienTong.Font = new Font("Tahoma", 8.25F);
            lbltienTong.Location = new Point(551, 384);
            lbltienTong.Name = "lbltienTong";
            lbltienTong.Size = new Size(107, 28);
            lbltienTong.TabIndex = 103;
            lbltienTong.Text = "Tổng";
            lbltienTong.TextAlign = ContentAlignment.MiddleLeft;
            lbltienTong.TextStringID = 1149;
            // 
            // txtTienTotal
            // 
            txtTienTotal.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Right))));
            txtTienTotal.BackColor = Color.White;
            txtTienTotal.Enabled = false;
            txtTienTotal.Font = new Font("Tahoma", 8.25F);
            txtTienTotal.ForeColor = Color.Black;
            txtTienTotal.Location = new Point(664, 388);
            txtTienTotal.Name = "txtTienTotal";
            txtTienTotal.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            txtTienTotal.OldValue = null;
            txtTienTotal.Size = new Size(120, 20);
            txtTienTotal.TabIndex = 6;
            txtTienTotal.TextAlign = HorizontalAlignment.Right;
            txtTienTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTienTotal.Value = resources.GetObject("txtTienTotal.Value");
            // 
            // lblTotal
            // 
            lblTotal.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Right))));
            lblTotal.BorderStyle = BorderStyle.Fixed3D;
            lblTotal.Font = new Font("Tahoma", 8.25F);
            lblTotal.Location = new Point(0, 416);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(796, 2);
            lblTotal.TabIndex = 103;
            // 
            // FormDmPBCHSPEditor
            // 
            AddTitleText = "Phân bổ Chi phí - Sản phẩm";
            ClientSize = new Size(796, 465);
            Controls.Add(txtTienTotal);
            Controls.Add(lbltienTong);
            Controls.Add(txtTien);
            Controls.Add(lblTotal);
            Controls.Add(lblTien);
            Controls.Add(btnPhanBo);
            Controls.Add(btnSave);
            Controls.Add(gridDetail1);
            Controls.Add(lblMoTa);
            Controls.Add(lblMoTaEnglish);
            Controls.Add(txtMoTaEnglish);
            Controls.Add(txtMoTa);
            Controls.Add(txtMa_SP);
            Controls.Add(lblCP);
            Controls.Add(txtTen_CP);
            Controls.Add(txtTen_SP);
            Controls.Add(txtMa_CP);
            Controls.Add(lblSP);
            EditTitleText = "Sửa Phân bổ Chi phí - Sản phẩm";
            Name = "FormDmPBCHSPEditor";
            ShowFreeFields = false;
            Text = "Phân bổ Chi phí - Sản phẩm";
            Controls.SetChildIndex((Control) TextValidateLastControl, 0);
            Controls.SetChildIndex((Control) lblPhan_Loai, 0);
            Controls.SetChildIndex((Control) txtMa_Loai1, 0);
            Controls.SetChildIndex((Control) txtMa_Loai2, 0);
            Controls.SetChildIndex((Control) txtMa_Loai3, 0);
            Controls.SetChildIndex((Control) lblSP, 0);
            Controls.SetChildIndex((Control) txtMa_CP, 0);
            Controls.SetChildIndex((Control) txtTen_SP, 0);
            Controls.SetChildIndex((Control) txtTen_CP, 0);
            Controls.SetChildIndex((Control) lblCP, 0);
            Controls.SetChildIndex((Control) txtMa_SP, 0);
            Controls.SetChildIndex((Control) txtMoTa, 0);
            Controls.SetChildIndex((Control) txtMoTaEnglish, 0);
            Controls.SetChildIndex((Control) lblMoTaEnglish, 0);
            Controls.SetChildIndex((Control) lblMoTa, 0);
            Controls.SetChildIndex((Control) gridDetail1, 0);
            Controls.SetChildIndex((Control) btnSave, 0);
            Controls.SetChildIndex((Control) btnPhanBo, 0);
            Controls.SetChildIndex((Control) lblTien, 0);
            Controls.SetChildIndex((Control) lblTotal, 0);
            Controls.SetChildIndex((Control) txtTien, 0);
            Controls.SetChildIndex((Control) lbltienTong, 0);
            Controls.SetChildIndex((Control) txtTienTotal, 0);
            ((ISupportInitialize) (gridDetail1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private TextSearch txtMa_SP;
        private TextControl txtTen_SP;
        private LabelControl lblCP;
        private TextControl txtTen_CP;
        private TextSearch txtMa_CP;
        private LabelControl lblSP;
        private LabelControl lblMoTa;
        private LabelControl lblMoTaEnglish;
        private TextControl txtMoTaEnglish;
        private TextControl txtMoTa;
        private GridDetail gridDetail1;
        private SearchColumn SearchColumn;
        private DataGridViewTextBoxColumn NameColumn;
        private BtnControl btnSave;
        private BtnControl btnPhanBo;
        private TextNumeric txtTien;
        private LabelControl lblTien;
        private LabelControl lbltienTong;
        private TextNumeric txtTienTotal;
        private LabelControl lblTotal;
        private NumericColumn TyLeColumn;
        private NumericColumn ThanhTienColumn;
    }
}
