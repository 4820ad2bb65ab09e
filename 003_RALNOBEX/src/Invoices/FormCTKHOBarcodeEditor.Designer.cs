using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    partial class FormCTKHOBarcodeEditor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKHOBarcodeEditor));
            this.gridDetailBrowser = new RALNOBEX.Controls.GridDetail();
            this.searchColumn1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.itemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitCodeColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.searchColumn2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchLotNumberColumn1 = new RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn();
            this.dateColumn1 = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.numericColumn1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.installationRoutineTextBarcodeCtrl = new RALNOBEX.Controls.TextControl();
            this.lblMaVT_SoHieu = new RALNOBEX.Controls.LabelControl();
            this.itemName = new System.Windows.Forms.Label();
            this.unitName = new System.Windows.Forms.Label();
            this.gboxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.gboxControl2 = new RALNOBEX.Controls.GBoxControl();
            this.lblCust_ID = new RALNOBEX.Controls.LabelControl();
            this.txtCust_ID = new RALNOBEX.Controls.TextSearch();
            this.installationRoutineEnableTextBarcodeCtrl = new RALNOBEX.Controls.TextControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetailBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 10;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 11;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 12;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            this.txtSo_Ct.TabStop = false;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            this.txtNgay_Ps.TabStop = false;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            this.txtNgay_Ct.TabStop = false;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // gridDetailBrowser
            // 
            this.gridDetailBrowser.AllowUserToAddRows = false;
            this.gridDetailBrowser.AllowUserToDeleteRows = false;
            this.gridDetailBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDetailBrowser.CheckAutoSize = true;
            this.gridDetailBrowser.CheckColor = false;
            this.gridDetailBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDetailBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.searchColumn1,
            this.itemNameColumn,
            this.unitCodeColumn,
            this.searchColumn2,
            this.searchLotNumberColumn1,
            this.dateColumn1,
            this.numericColumn1});
            this.gridDetailBrowser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetailBrowser.IsParentBrowser = false;
            this.gridDetailBrowser.Location = new System.Drawing.Point(0, 203);
            this.gridDetailBrowser.Name = "gridDetailBrowser";
            this.gridDetailBrowser.Size = new System.Drawing.Size(1006, 427);
            this.gridDetailBrowser.TabIndex = 6;
            this.gridDetailBrowser.CellRightLeaved += new System.EventHandler(this.OngridDetailBrowser_CellRightLeaved);
            this.gridDetailBrowser.CurrentRowsRemoved += new System.EventHandler(this.OngridDetailBrowser_CurrentRowsRemoved);
            this.gridDetailBrowser.CellBottomLeftLeaved += new System.EventHandler(this.OngridDetailBrowser_CellBottomLeftLeaved);
            // 
            // searchColumn1
            // 
            this.searchColumn1.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.searchColumn1.DestinationFields = "@Ma_Vt";
            this.searchColumn1.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn1.EmptyIsValid = true;
            this.searchColumn1.HeaderText = "Mã vtư / PK";
            this.searchColumn1.Name = "searchColumn1";
            this.searchColumn1.ReadOnly = true;
            this.searchColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.searchColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.searchColumn1.SourceFields = "@Ma_Vt";
            this.searchColumn1.TableName = "GV_Hangvt";
            this.searchColumn1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchColumn1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.searchColumn1.Width = 88;
            // 
            // itemNameColumn
            // 
            this.itemNameColumn.DataPropertyName = "Ten_Vt";
            this.itemNameColumn.HeaderText = "Tên hàng hoá / dịch vụ / phụ kiện";
            this.itemNameColumn.Name = "itemNameColumn";
            this.itemNameColumn.ReadOnly = true;
            this.itemNameColumn.Width = 439;
            // 
            // unitCodeColumn
            // 
            this.unitCodeColumn.DataPropertyName = "Dvt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.unitCodeColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.unitCodeColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.unitCodeColumn.HeaderText = "ĐVT";
            this.unitCodeColumn.Name = "unitCodeColumn";
            this.unitCodeColumn.ReadOnly = true;
            this.unitCodeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unitCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.unitCodeColumn.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.unitCodeColumn.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.unitCodeColumn.Width = 55;
            // 
            // searchColumn2
            // 
            this.searchColumn2.DataPropertyName = "Ma_Kho";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.searchColumn2.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn2.HeaderText = "Mã kho";
            this.searchColumn2.Name = "searchColumn2";
            this.searchColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.searchColumn2.TableName = "GV_Kho";
            this.searchColumn2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchColumn2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.searchColumn2.Width = 88;
            // 
            // searchLotNumberColumn1
            // 
            this.searchLotNumberColumn1.DataPropertyName = "Ma_Vv";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchLotNumberColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.searchLotNumberColumn1.DestinationFields = "Ma_Vv";
            this.searchLotNumberColumn1.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchLotNumberColumn1.HeaderText = "Mã vị trí";
            this.searchLotNumberColumn1.LocalWorkArea = 2;
            this.searchLotNumberColumn1.Name = "searchLotNumberColumn1";
            this.searchLotNumberColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.searchLotNumberColumn1.SourceFields = "Ma_Vv";
            this.searchLotNumberColumn1.TableName = "Gr_Vitrivt";
            this.searchLotNumberColumn1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.searchLotNumberColumn1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.searchLotNumberColumn1.Width = 88;
            // 
            // dateColumn1
            // 
            this.dateColumn1.DataPropertyName = "Ngay_Hh";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dateColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dateColumn1.HeaderText = "Ngày hh";
            this.dateColumn1.Name = "dateColumn1";
            this.dateColumn1.ReadOnly = true;
            this.dateColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dateColumn1.Width = 62;
            // 
            // numericColumn1
            // 
            this.numericColumn1.DataPropertyName = "So_Luong";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.numericColumn1.HeaderText = "Số lượng";
            this.numericColumn1.Name = "numericColumn1";
            this.numericColumn1.ReadOnly = true;
            this.numericColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.numericColumn1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.numericColumn1.Width = 143;
            this.numericColumn1.ZeroIsValid = true;
            // 
            // installationRoutineTextBarcodeCtrl
            // 
            this.installationRoutineTextBarcodeCtrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.installationRoutineTextBarcodeCtrl.CheckTextSearched = false;
            this.installationRoutineTextBarcodeCtrl.FollowedSystemFont = false;
            this.installationRoutineTextBarcodeCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.installationRoutineTextBarcodeCtrl.Location = new System.Drawing.Point(154, 116);
            this.installationRoutineTextBarcodeCtrl.MaxLength = 32;
            this.installationRoutineTextBarcodeCtrl.Name = "installationRoutineTextBarcodeCtrl";
            this.installationRoutineTextBarcodeCtrl.OldValue = null;
            this.installationRoutineTextBarcodeCtrl.Size = new System.Drawing.Size(172, 29);
            this.installationRoutineTextBarcodeCtrl.TabIndex = 3;
            this.installationRoutineTextBarcodeCtrl.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.installationRoutineTextBarcodeCtrl.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.installationRoutineTextBarcodeCtrl.Value = resources.GetObject("installationRoutineTextBarcodeCtrl.Value");
            this.installationRoutineTextBarcodeCtrl.Validated += new System.EventHandler(this.OnInstallationRoutineTextBarcodeCtrl_Validated);
            // 
            // lblMaVT_SoHieu
            // 
            this.lblMaVT_SoHieu.FollowedSystemFont = false;
            this.lblMaVT_SoHieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaVT_SoHieu.ForeColor = System.Drawing.Color.Blue;
            this.lblMaVT_SoHieu.Location = new System.Drawing.Point(11, 108);
            this.lblMaVT_SoHieu.Name = "lblMaVT_SoHieu";
            this.lblMaVT_SoHieu.Size = new System.Drawing.Size(137, 44);
            this.lblMaVT_SoHieu.TabIndex = 103;
            this.lblMaVT_SoHieu.Text = "Mã vt/ Số hiệu";
            this.lblMaVT_SoHieu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaVT_SoHieu.TextStringID = 351;
            // 
            // itemName
            // 
            this.itemName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.itemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemName.ForeColor = System.Drawing.Color.Blue;
            this.itemName.Location = new System.Drawing.Point(12, 167);
            this.itemName.Name = "itemName";
            this.itemName.Size = new System.Drawing.Size(859, 26);
            this.itemName.TabIndex = 104;
            // 
            // unitName
            // 
            this.unitName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.unitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitName.ForeColor = System.Drawing.Color.Blue;
            this.unitName.Location = new System.Drawing.Point(886, 167);
            this.unitName.Name = "unitName";
            this.unitName.Size = new System.Drawing.Size(108, 26);
            this.unitName.TabIndex = 104;
            // 
            // gboxControl1
            // 
            this.gboxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxControl1.Location = new System.Drawing.Point(-5, 97);
            this.gboxControl1.Name = "gboxControl1";
            this.gboxControl1.Size = new System.Drawing.Size(1013, 7);
            this.gboxControl1.TabIndex = 106;
            this.gboxControl1.TabStop = false;
            this.gboxControl1.TextStringID = -1;
            // 
            // gboxControl2
            // 
            this.gboxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxControl2.Location = new System.Drawing.Point(-5, 151);
            this.gboxControl2.Name = "gboxControl2";
            this.gboxControl2.Size = new System.Drawing.Size(1013, 7);
            this.gboxControl2.TabIndex = 106;
            this.gboxControl2.TabStop = false;
            this.gboxControl2.TextStringID = -1;
            // 
            // lblCust_ID
            // 
            this.lblCust_ID.FollowedSystemFont = false;
            this.lblCust_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust_ID.ForeColor = System.Drawing.Color.Blue;
            this.lblCust_ID.Location = new System.Drawing.Point(642, 108);
            this.lblCust_ID.Name = "lblCust_ID";
            this.lblCust_ID.Size = new System.Drawing.Size(172, 44);
            this.lblCust_ID.TabIndex = 103;
            this.lblCust_ID.Text = "Khách / NCU";
            this.lblCust_ID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCust_ID.TextStringID = 352;
            // 
            // txtCust_ID
            // 
            this.txtCust_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCust_ID.CheckTextSearched = false;
            this.txtCust_ID.FieldName = "";
            this.txtCust_ID.FollowedSystemFont = false;
            this.txtCust_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCust_ID.Location = new System.Drawing.Point(822, 116);
            this.txtCust_ID.Name = "txtCust_ID";
            this.txtCust_ID.OldValue = null;
            this.txtCust_ID.Size = new System.Drawing.Size(172, 29);
            this.txtCust_ID.TabIndex = 5;
            this.txtCust_ID.TableName = "GV_Mtitvt";
            this.txtCust_ID.TabStop = false;
            this.txtCust_ID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtCust_ID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtCust_ID.Value = resources.GetObject("txtCust_ID.Value");
            this.txtCust_ID.Validated += new System.EventHandler(this.OnTxtCust_ID_Validated);
            // 
            // installationRoutineEnableTextBarcodeCtrl
            // 
            this.installationRoutineEnableTextBarcodeCtrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.installationRoutineEnableTextBarcodeCtrl.CheckTextSearched = false;
            this.installationRoutineEnableTextBarcodeCtrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.installationRoutineEnableTextBarcodeCtrl.Location = new System.Drawing.Point(178, 120);
            this.installationRoutineEnableTextBarcodeCtrl.MaxLength = 32;
            this.installationRoutineEnableTextBarcodeCtrl.Name = "installationRoutineEnableTextBarcodeCtrl";
            this.installationRoutineEnableTextBarcodeCtrl.OldValue = null;
            this.installationRoutineEnableTextBarcodeCtrl.Size = new System.Drawing.Size(124, 20);
            this.installationRoutineEnableTextBarcodeCtrl.TabIndex = 4;
            this.installationRoutineEnableTextBarcodeCtrl.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.installationRoutineEnableTextBarcodeCtrl.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.installationRoutineEnableTextBarcodeCtrl.Value = resources.GetObject("installationRoutineEnableTextBarcodeCtrl.Value");
            this.installationRoutineEnableTextBarcodeCtrl.Enter += new System.EventHandler(this.OnInstallationRoutineEnableTextBarcodeCtrl_Enter);
            // 
            // FormCTKHOBarcodeEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.unitName);
            this.Controls.Add(this.itemName);
            this.Controls.Add(this.txtCust_ID);
            this.Controls.Add(this.lblCust_ID);
            this.Controls.Add(this.installationRoutineTextBarcodeCtrl);
            this.Controls.Add(this.lblMaVT_SoHieu);
            this.Controls.Add(this.gridDetailBrowser);
            this.Controls.Add(this.gboxControl2);
            this.Controls.Add(this.gboxControl1);
            this.Controls.Add(this.installationRoutineEnableTextBarcodeCtrl);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1022, 726);
            this.MinimizeBox = false;
            this.Name = "FormCTKHOBarcodeEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.installationRoutineEnableTextBarcodeCtrl, 0);
            this.Controls.SetChildIndex(this.gboxControl1, 0);
            this.Controls.SetChildIndex(this.gboxControl2, 0);
            this.Controls.SetChildIndex(this.gridDetailBrowser, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMaVT_SoHieu, 0);
            this.Controls.SetChildIndex(this.installationRoutineTextBarcodeCtrl, 0);
            this.Controls.SetChildIndex(this.lblCust_ID, 0);
            this.Controls.SetChildIndex(this.txtCust_ID, 0);
            this.Controls.SetChildIndex(this.itemName, 0);
            this.Controls.SetChildIndex(this.unitName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetailBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GridDetail gridDetailBrowser;
        private RALNOBEX.Controls.TextControl installationRoutineTextBarcodeCtrl;
        private RALNOBEX.Controls.LabelControl lblMaVT_SoHieu;
        private System.Windows.Forms.Label itemName;
        private System.Windows.Forms.Label unitName;
        private RALNOBEX.Controls.GBoxControl gboxControl1;
        private RALNOBEX.Controls.GBoxControl gboxControl2;
        private RALNOBEX.Controls.LabelControl lblCust_ID;
        private RALNOBEX.Controls.TextSearch txtCust_ID;
        private RALNOBEX.Controls.TextControl installationRoutineEnableTextBarcodeCtrl;
        private SearchColumn searchColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameColumn;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn unitCodeColumn;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn searchColumn2;
        private RALNOBEX.Controls.ChildGridControls.SearchLotNumberColumn searchLotNumberColumn1;
        private RALNOBEX.Controls.ChildGridControls.DateColumn dateColumn1;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericColumn1;
    }
}
