/*
 * Provides an editor form, built on FormListEditor, for a header record and its grid of detail
 * rows. The header has two lookup codes (txtMa_Mat_Hang2 against DmMH and txtMa_Mat_Hang against
 * DmSP), two description fields and a two-digit Ty_Le, and the detail grid holds Ma_San_Pham,
 * Ten_San_Pham and Ty_Le rows kept in poSubTable. OnReset loads or creates poSubTable through
 * poDmPBSPDataAccess and binds it to the grid, and OnShow copies LocalCurrentRow into the
 * controls. OnSave writes the controls back into a header row and hands that row together with
 * poSubTable to SaveRowHS. The grid leave handlers and the Excel import read and append to the
 * same poSubTable, so they expect OnReset to have set it first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Xml.Xsl;
using System.Drawing.Printing;
using NorvaVel;

using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.Lists
{
    public class FormDmPBHSSPEditor : RALNOBEX.Controls.FormListEditor
    {
        #region Khai báo các control, các biến, đóng và mở FormEditor

        #region Khai báo các Controls của FormEditor
        /// <summary>
        /// Lookup box checked against DmSP; its name display goes to txtTen_Mat_Hang, and OnShow
        /// and OnSave map it to Ma_San_Pham and Ten_San_Pham.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMa_Mat_Hang;
        private RALNOBEX.Controls.TextControl txtTen_Mat_Hang;
        private RALNOBEX.Controls.LabelControl lblMa_Mat_Hang;
        private RALNOBEX.Controls.TextControl txtTen_Mat_Hang2;
        /// <summary>
        /// Lookup box checked against DmMH with TabIndex 0. It is the only field OnSave requires,
        /// and focus returns to it after a save or when a blank grid row is dropped.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMa_Mat_Hang2;
        private RALNOBEX.Controls.LabelControl lblMa_Mat_Hang2;
        private RALNOBEX.Controls.LabelControl lblMo_Ta;
        private RALNOBEX.Controls.LabelControl lblMo_Ta2;
        private RALNOBEX.Controls.TextControl txtMo_Ta2;
        private RALNOBEX.Controls.TextControl txtMo_Ta1;
        /// <summary>
        /// Detail grid bound to poSubTable through a BindingSource in OnReset; users cannot add or
        /// delete rows directly, so rows come only from the handlers below.
        /// </summary>
        private RALNOBEX.Controls.GridDetail gridDetail;
        private RALNOBEX.Controls.LabelControl lblSoHoa_Don;
        /// <summary>
        /// Masked two-digit box whose value is stored as the header Ty_Le.
        /// </summary>
        private RALNOBEX.Controls.TextOption txtSo_Tien;
        private RALNOBEX.Controls.LabelControl lblBac_Thue;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Mat_Hang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTen_Mat_Hang;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTy_Le;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.BtnControl btnDocExcel;

        #endregion

        #region Khai báo các biến phụ trợ
        /// <summary>
        /// Data access used both to load the detail table (GetDetailTableHS) and to save header and
        /// detail together (SaveRowHS).
        /// </summary>
        private NorvaVel.DmPBSPDataAccess poDmPBSPDataAccess = new NorvaVel.DmPBSPDataAccess();
        /// <summary>
        /// Detail rows for the record being edited; stays null until the first OnReset and is then
        /// reused for new records.
        /// </summary>
        private DataTable poSubTable = null;
        #endregion

        #region Constructor, dispose và InitializeComponent
        /// <summary>
        /// OnAfterInitializeComponent must run after InitializeComponent because it overwrites the
        /// titles and headers the designer code sets.
        /// </summary>
        public FormDmPBHSSPEditor()
        {
            this.InitializeComponent();
            this.OnAfterInitializeComponent();
        }
        /// <summary>
        /// Passes the four user-defined values to the base; OnSave later stores UserDefined4 as
        /// Lock_Code.
        /// </summary>
        public FormDmPBHSSPEditor(Object poUserDefined1, Object poUserDefined2, Object poUserDefined3, Object poUserDefined4)
            : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
        {
            this.InitializeComponent();
            this.OnAfterInitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; txtMa_Loai1 to txtMa_Loai3, lblPhan_Loai and TextValidateLastControl
        /// come from the base form and are only repositioned here, and each SetChildIndex(…, 0)
        /// moves a control to the front so the last call ends on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBHSSPEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMa_Mat_Hang = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Mat_Hang = new RALNOBEX.Controls.TextControl();
            this.lblMa_Mat_Hang = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Mat_Hang2 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Mat_Hang2 = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Mat_Hang2 = new RALNOBEX.Controls.LabelControl();
            this.lblMo_Ta = new RALNOBEX.Controls.LabelControl();
            this.lblMo_Ta2 = new RALNOBEX.Controls.LabelControl();
            this.txtMo_Ta2 = new RALNOBEX.Controls.TextControl();
            this.txtMo_Ta1 = new RALNOBEX.Controls.TextControl();
            this.gridDetail = new RALNOBEX.Controls.GridDetail();
            this.colMa_Mat_Hang = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_Mat_Hang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTy_Le = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.lblSoHoa_Don = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Tien = new RALNOBEX.Controls.TextOption();
            this.lblBac_Thue = new RALNOBEX.Controls.LabelControl();
            this.btnDocExcel = new RALNOBEX.Controls.BtnControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 475);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 475);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 475);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 478);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // txtMa_Mat_Hang
            // 
            this.txtMa_Mat_Hang.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Mat_Hang.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Mat_Hang.EmptyIsValid = true;
            this.txtMa_Mat_Hang.FieldDisplay = "Ten_San_Pham";
            this.txtMa_Mat_Hang.FieldName = "";
            this.txtMa_Mat_Hang.FirstFilter = null;
            this.txtMa_Mat_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_Mat_Hang.FoundIsValid = true;
            this.txtMa_Mat_Hang.Location = new System.Drawing.Point(97, 67);
            this.txtMa_Mat_Hang.MaxLength = 32;
            this.txtMa_Mat_Hang.Name = "txtMa_Mat_Hang2";
            this.txtMa_Mat_Hang.OldValue = null;
            this.txtMa_Mat_Hang.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Mat_Hang.TabIndex = 1;
            this.txtMa_Mat_Hang.TableName = "DmSP";
            this.txtMa_Mat_Hang.TargetTranslatorTextBox = null;
            this.txtMa_Mat_Hang.TextDisplay = this.txtTen_Mat_Hang;
            this.txtMa_Mat_Hang.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Mat_Hang.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Mat_Hang.Value = ((object)(resources.GetObject("txtMa_Mat_Hang.Value")));
            // 
            // txtTen_Mat_Hang
            // 
            this.txtTen_Mat_Hang.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Mat_Hang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Mat_Hang.Enabled = false;
            this.txtTen_Mat_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen_Mat_Hang.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Mat_Hang.Location = new System.Drawing.Point(214, 70);
            this.txtTen_Mat_Hang.Name = "txtTen_Hoa_Don";
            this.txtTen_Mat_Hang.OldValue = null;
            this.txtTen_Mat_Hang.Size = new System.Drawing.Size(570, 13);
            this.txtTen_Mat_Hang.TabIndex = 86;
            this.txtTen_Mat_Hang.TargetTranslatorTextBox = null;
            this.txtTen_Mat_Hang.Value = ((object)(resources.GetObject("txtTen_Mat_Hang.Value")));
            // 
            // lblMa_Mat_Hang
            // 
            this.lblMa_Mat_Hang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Mat_Hang.Location = new System.Drawing.Point(9, 31);
            this.lblMa_Mat_Hang.Name = "lblMa_Hoa_Don";
            this.lblMa_Mat_Hang.Size = new System.Drawing.Size(85, 28);
            this.lblMa_Mat_Hang.TabIndex = 83;
            this.lblMa_Mat_Hang.Text = "Mã sản phẩm";
            this.lblMa_Mat_Hang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Mat_Hang.TextStringID = 504;
            // 
            // txtTen_Mat_Hang2
            // 
            this.txtTen_Mat_Hang2.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Mat_Hang2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Mat_Hang2.Enabled = false;
            this.txtTen_Mat_Hang2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTen_Mat_Hang2.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Mat_Hang2.Location = new System.Drawing.Point(214, 38);
            this.txtTen_Mat_Hang2.Name = "txtTen_Hoa_Don2";
            this.txtTen_Mat_Hang2.OldValue = null;
            this.txtTen_Mat_Hang2.Size = new System.Drawing.Size(570, 13);
            this.txtTen_Mat_Hang2.TabIndex = 85;
            this.txtTen_Mat_Hang2.TargetTranslatorTextBox = null;
            this.txtTen_Mat_Hang2.Value = ((object)(resources.GetObject("txtTen_Mat_Hang2.Value")));
            // 
            // txtMa_Mat_Hang2
            // 
            this.txtMa_Mat_Hang2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Mat_Hang2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Mat_Hang2.FieldDisplay = "Ten_Mat_Hang";
            this.txtMa_Mat_Hang2.FieldName = "";
            this.txtMa_Mat_Hang2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMa_Mat_Hang2.Location = new System.Drawing.Point(97, 35);
            this.txtMa_Mat_Hang2.MaxLength = 32;
            this.txtMa_Mat_Hang2.Name = "txtMa_Mat_Hang";
            this.txtMa_Mat_Hang2.OldValue = null;
            this.txtMa_Mat_Hang2.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Mat_Hang2.TabIndex = 0;
            this.txtMa_Mat_Hang2.TableName = "DmMH";
            this.txtMa_Mat_Hang2.TargetTranslatorTextBox = null;
            this.txtMa_Mat_Hang2.TextDisplay = this.txtTen_Mat_Hang2;
            this.txtMa_Mat_Hang2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Mat_Hang2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Mat_Hang2.Value = ((object)(resources.GetObject("txtMa_Mat_Hang2.Value")));
            // 
            // lblMa_Mat_Hang2
            // 
            this.lblMa_Mat_Hang2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Mat_Hang2.Location = new System.Drawing.Point(9, 63);
            this.lblMa_Mat_Hang2.Name = "lblMa_Mat_Hang";
            this.lblMa_Mat_Hang2.Size = new System.Drawing.Size(85, 28);
            this.lblMa_Mat_Hang2.TabIndex = 84;
            this.lblMa_Mat_Hang2.Text = "Mã mặt hàng";
            this.lblMa_Mat_Hang2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Mat_Hang2.TextStringID = 540;
            // 
            // lblMo_Ta
            // 
            this.lblMo_Ta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMo_Ta.Location = new System.Drawing.Point(9, 127);
            this.lblMo_Ta.Name = "lblMo_Ta2";
            this.lblMo_Ta.Size = new System.Drawing.Size(85, 28);
            this.lblMo_Ta.TabIndex = 89;
            this.lblMo_Ta.Text = "Thông tin 2";
            this.lblMo_Ta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMo_Ta.TextStringID = 286;
            // 
            // lblMo_Ta2
            // 
            this.lblMo_Ta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMo_Ta2.Location = new System.Drawing.Point(9, 95);
            this.lblMo_Ta2.Name = "lblMo_Ta";
            this.lblMo_Ta2.Size = new System.Drawing.Size(85, 28);
            this.lblMo_Ta2.TabIndex = 90;
            this.lblMo_Ta2.Text = "Thông tin 1";
            this.lblMo_Ta2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMo_Ta2.TextStringID = 285;
            // 
            // txtMo_Ta2
            // 
            this.txtMo_Ta2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMo_Ta2.ButtonTranslatorIsShowed = true;
            this.txtMo_Ta2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMo_Ta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMo_Ta2.Location = new System.Drawing.Point(97, 131);
            this.txtMo_Ta2.MaxLength = 128;
            this.txtMo_Ta2.Name = "txtMo_Ta2";
            this.txtMo_Ta2.OldValue = null;
            this.txtMo_Ta2.Size = new System.Drawing.Size(687, 20);
            this.txtMo_Ta2.TabIndex = 3;
            this.txtMo_Ta2.TargetTranslatorTextBox = this.txtMo_Ta1;
            this.txtMo_Ta2.TranslatorReversed = true;
            this.txtMo_Ta2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMo_Ta2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMo_Ta2.Value = ((object)(resources.GetObject("txtMo_Ta2.Value")));
            // 
            // txtMo_Ta1
            // 
            this.txtMo_Ta1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMo_Ta1.ButtonTranslatorIsShowed = true;
            this.txtMo_Ta1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMo_Ta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMo_Ta1.Location = new System.Drawing.Point(97, 99);
            this.txtMo_Ta1.MaxLength = 128;
            this.txtMo_Ta1.Name = "txtMo_Ta1";
            this.txtMo_Ta1.OldValue = null;
            this.txtMo_Ta1.Size = new System.Drawing.Size(687, 20);
            this.txtMo_Ta1.TabIndex = 2;
            this.txtMo_Ta1.TargetTranslatorTextBox = this.txtMo_Ta2;
            this.txtMo_Ta1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMo_Ta1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMo_Ta1.Value = ((object)(resources.GetObject("txtMo_Ta1.Value")));
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Mat_Hang,
            this.colTen_Mat_Hang,
            this.colTy_Le});
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 190);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(796, 319);
            this.gridDetail.TabIndex = 5;
            this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.gridDetail_CellBottomLeftLeaved);
            this.gridDetail.CellRightLeaved += new System.EventHandler(this.gridDetail_CellRightLeaved);
            // 
            // colMa_Mat_Hang
            // 
            this.colMa_Mat_Hang.DataPropertyName = "Ma_San_Pham";
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Mat_Hang.DefaultCellStyle = dataGridViewCellStyle;
            this.colMa_Mat_Hang.DestinationFields = "Ten_San_Pham";
            this.colMa_Mat_Hang.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Mat_Hang.EmptyIsValid = true;
            this.colMa_Mat_Hang.FirstFilter = null;
            this.colMa_Mat_Hang.HeaderText = "Mã sản phẩm";
            this.colMa_Mat_Hang.Name = "colMa_Mat_Hang";
            this.colMa_Mat_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Mat_Hang.SourceFields = "Ten_San_Pham";
            this.colMa_Mat_Hang.TableName = "DmSP";
            this.colMa_Mat_Hang.Width = 120;
            // 
            // colTen_Mat_Hang
            // 
            this.colTen_Mat_Hang.DataPropertyName = "Ten_San_Pham";
            this.colTen_Mat_Hang.HeaderText = "Tên sản phẩm";
            this.colTen_Mat_Hang.Name = "colTen_Mat_Hang";
            this.colTen_Mat_Hang.ReadOnly = true;
            this.colTen_Mat_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_Mat_Hang.Width = 513;
            // 
            // colTy_Le
            // 
            this.colTy_Le.DataPropertyName = "Ty_Le";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTy_Le.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTy_Le.HeaderText = "Tỷ lệ";
            this.colTy_Le.Name = "colTy_Le";
            this.colTy_Le.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTy_Le.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colTy_Le.Width = 120;
            this.colTy_Le.ZeroIsValid = true;
            // 
            // lblSoHoa_Don
            // 
            this.lblSoHoa_Don.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoHoa_Don.ForeColor = System.Drawing.Color.Blue;
            this.lblSoHoa_Don.Location = new System.Drawing.Point(126, 159);
            this.lblSoHoa_Don.Name = "lblSoHoa_Don";
            this.lblSoHoa_Don.Size = new System.Drawing.Size(290, 28);
            this.lblSoHoa_Don.TabIndex = 96;
            this.lblSoHoa_Don.Text = "(Từ 0 - 99 %)";
            this.lblSoHoa_Don.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSoHoa_Don.TextStringID = 1157;
            // 
            // txtSo_Tien
            // 
            this.txtSo_Tien.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Tien.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Tien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSo_Tien.InputMask = "99";
            this.txtSo_Tien.Location = new System.Drawing.Point(97, 163);
            this.txtSo_Tien.Name = "txtSo_Tien";
            this.txtSo_Tien.OldValue = null;
            this.txtSo_Tien.Size = new System.Drawing.Size(23, 20);
            this.txtSo_Tien.TabIndex = 4;
            this.txtSo_Tien.TargetTranslatorTextBox = null;
            this.txtSo_Tien.Text = "__";
            this.txtSo_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Tien.Value = "__";
            // 
            // lblBac_Thue
            // 
            this.lblBac_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBac_Thue.Location = new System.Drawing.Point(9, 159);
            this.lblBac_Thue.Name = "lblBac_Thue";
            this.lblBac_Thue.Size = new System.Drawing.Size(85, 28);
            this.lblBac_Thue.TabIndex = 95;
            this.lblBac_Thue.Text = "Tỷ lệ";
            this.lblBac_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBac_Thue.TextStringID = 1156;
            // 
            // btnDocExcel
            // 
            this.btnDocExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDocExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDocExcel.Location = new System.Drawing.Point(709, 167);
            this.btnDocExcel.Name = "btnDocExcel";
            this.btnDocExcel.Size = new System.Drawing.Size(75, 23);
            this.btnDocExcel.TabIndex = 98;
            this.btnDocExcel.TabStop = false;
            this.btnDocExcel.Text = "&Đọc excel";
            this.btnDocExcel.UseVisualStyleBackColor = true;
            this.btnDocExcel.Click += new System.EventHandler(this.btnDocExcel_Click);
            // 
            // FormDmPBHSSPEditor
            // 
            this.AddTitleText = "nhập danh mục bừ hao mặt hàng";
            this.ClientSize = new System.Drawing.Size(796, 509);
            this.Controls.Add(this.btnDocExcel);
            this.Controls.Add(this.lblSoHoa_Don);
            this.Controls.Add(this.txtSo_Tien);
            this.Controls.Add(this.lblBac_Thue);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.lblMo_Ta);
            this.Controls.Add(this.lblMo_Ta2);
            this.Controls.Add(this.txtMo_Ta2);
            this.Controls.Add(this.txtMo_Ta1);
            this.Controls.Add(this.txtMa_Mat_Hang);
            this.Controls.Add(this.lblMa_Mat_Hang);
            this.Controls.Add(this.txtTen_Mat_Hang2);
            this.Controls.Add(this.txtTen_Mat_Hang);
            this.Controls.Add(this.txtMa_Mat_Hang2);
            this.Controls.Add(this.lblMa_Mat_Hang2);
            this.EditTitleText = "sửa danh mục bừ hao mặt hàng";
            this.Name = "DmPBHSSPEditor";
            this.ShowFreeFields = false;
            this.Text = "nhập danh mục bừ hao mặt hàng";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Mat_Hang2, 0);
            this.Controls.SetChildIndex(this.txtMa_Mat_Hang2, 0);
            this.Controls.SetChildIndex(this.txtTen_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.txtTen_Mat_Hang2, 0);
            this.Controls.SetChildIndex(this.lblMa_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.txtMa_Mat_Hang, 0);
            this.Controls.SetChildIndex(this.txtMo_Ta1, 0);
            this.Controls.SetChildIndex(this.txtMo_Ta2, 0);
            this.Controls.SetChildIndex(this.lblMo_Ta2, 0);
            this.Controls.SetChildIndex(this.lblMo_Ta, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.lblBac_Thue, 0);
            this.Controls.SetChildIndex(this.txtSo_Tien, 0);
            this.Controls.SetChildIndex(this.lblSoHoa_Don, 0);
            this.Controls.SetChildIndex(this.btnDocExcel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Replaces designer texts with localized strings; the first two grid headers join two
        /// strings with a comma.
        /// </summary>
        private void OnAfterInitializeComponent()
        {
            this.AddTitleText = EZInstance.GetTextString(1164);
            this.EditTitleText = EZInstance.GetTextString(1165);

            //for child grid
            this.colMa_Mat_Hang.HeaderText = EZInstance.GetTextString(463, false) + "," + EZInstance.GetTextString(644, true);
            this.colTen_Mat_Hang.HeaderText = EZInstance.GetTextString(463, false) + "," + EZInstance.GetTextString(1184, true);
            this.colTy_Le.HeaderText = EZInstance.GetTextString(1075, true);

        }
        #endregion

        #endregion

        #region Event Warpper - Và khởi tạo giá trị mặc định của FormEditor
        /// <summary>
        /// Fills every header control from LocalCurrentRow before the base OnShow runs, so the base
        /// sees the loaded values.
        /// </summary>
        public override void OnShow()
        {
            //gán giá trị hiển thị cho Mã mặt hàng
            this.txtMa_Mat_Hang2.Value = this.LocalCurrentRow["Ma_Mat_Hang"];
            this.txtTen_Mat_Hang2.Value = this.LocalCurrentRow["Ten_Mat_Hang"];

            //gán giá trị hiển thị cho Mã sản phẩm
            this.txtMa_Mat_Hang.Value = this.LocalCurrentRow["Ma_San_Pham"];
            this.txtTen_Mat_Hang.Value = this.LocalCurrentRow["Ten_San_Pham"];

            //gán giá trị cho ngữ nghĩa 1 và 2
            this.txtMo_Ta2.Value = this.LocalCurrentRow["Mo_Ta_2"];
            this.txtMo_Ta1.Value = this.LocalCurrentRow["Mo_Ta_1"];
            
            //gán giá trị hiển thị cho tỷ lệ
            this.txtSo_Tien.Value = this.LocalCurrentRow["Ty_Le"];

            base.OnShow();
        }

        //*** Reset value of filter and private data
        protected override void OnReset()
        {
            // For a new record the detail table is fetched once with key -1 and then reused;
            // clearing its rows on each reset leaves exactly one blank row.
            if (this.NewChecked)
            {
                if (this.poSubTable == null)
                {
                    this.poSubTable = this.poDmPBSPDataAccess.GetDetailTableHS(-1);
                }
                // NewRow only builds a detached row, so creating it before Rows.Clear keeps it;
                // Ty_Le starts at 0 so the percent column shows a number.
                DataRow loNewRow = this.poSubTable.NewRow();
                loNewRow["Ty_Le"] = 0;
                this.poSubTable.Rows.Clear();
                this.poSubTable.Rows.Add(loNewRow);
            }
            else
            {
                // When editing, the detail rows are reloaded for the current record's Stt_Rec on
                // every reset.
                this.poSubTable = this.poDmPBSPDataAccess.GetDetailTableHS(this.LocalCurrentRow["Stt_Rec"]);
            }
            // A new BindingSource is made each time, using the table name as data member, so the
            // grid always follows the current poSubTable instance.
            this.gridDetail.DataSource = new BindingSource(this.poSubTable, this.poSubTable.TableName);

            base.OnReset();
        }

        //*** Save Current record to database
        public override bool OnSave()
        {
            #region Validate Data
            // Only the DmMH code is required; when it is empty a message is shown and nothing is
            // written.
            if (string.IsNullOrEmpty(txtMa_Mat_Hang2.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion
            #region Update for save
            DataRow loOrgRow = null;

            // A new record gets a detached row from LocalTable, while an edit changes
            // LocalCurrentRow in place; this difference decides the rollback and the add below.
            if (this.NewChecked == true)
            {
                loOrgRow = this.LocalTable.NewRow();
            }
            else
            {
                loOrgRow = this.LocalCurrentRow;
            }
            
            //set value for headercolumn
            loOrgRow["Ma_Dvcs"] = EZInstance.Subsidiary;
            loOrgRow["Ma_Mat_Hang"] = this.txtMa_Mat_Hang2.Value;
            loOrgRow["Ten_Mat_Hang"] = this.txtTen_Mat_Hang2.Value;
            loOrgRow["Ma_San_Pham"] = this.txtMa_Mat_Hang.Value;
            loOrgRow["Ten_San_Pham"] = this.txtTen_Mat_Hang.Value;
            loOrgRow["Mo_Ta_2"] = this.txtMo_Ta2.Value;
            loOrgRow["Mo_Ta_1"] = this.txtMo_Ta1.Value;
            loOrgRow["Lock_Code"] = this.UserDefined4;
            loOrgRow["Ty_Le"] = this.txtSo_Tien.Value;
            loOrgRow["Ma_Ct"] = "PBS";
            loOrgRow["Last_User_Id"] = EZInstance.UserName;

            // Header and detail are saved in one call. On failure an edited row is reverted with
            // RejectChanges to its last accepted values, while a new row is simply dropped because
            // it was never added to LocalTable.
            if (this.poDmPBSPDataAccess.SaveRowHS(NewChecked, loOrgRow, this.poSubTable) == false)
            {
                if (!this.NewChecked) loOrgRow.RejectChanges();
                // The box offers only OK, so the method returns false once the error is
                // acknowledged.
                if (MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    return false;
                }
            }
            #endregion
            #region Save data at local object
            // Only after a successful save is a new row added to LocalTable. AcceptChanges then
            // marks every row unchanged, so a later RejectChanges reverts only to this saved
            // state.
            if (this.NewChecked == true)
            {
                this.LocalTable.Rows.Add(loOrgRow);
            }
            this.LocalCurrentRow = loOrgRow;
            this.LocalTable.AcceptChanges();
            this.txtMa_Mat_Hang2.Focus();
            #endregion

            // The base result becomes the result of the save.
            return base.OnSave();
        }
        #endregion

        /// <summary>
        /// Runs when the user leaves the grid's bottom-left cell. Movement continues to the next
        /// cell if the grid has a single row, the current row already has Ma_San_Pham, or the
        /// active editor holds text. Otherwise the empty row is deleted and focus goes back to the
        /// header. Example: in three rows the last one is empty and nothing was typed, so that row
        /// is deleted.
        /// </summary>
        private void gridDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            #region Process cell on grid_Rows_Count
            if (this.gridDetail.Rows.Count == 1 ||
                string.IsNullOrEmpty(((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row["Ma_San_Pham"].ToString()) == false ||
                string.IsNullOrEmpty(this.ActiveControl.Text) == false
                )
            {
                this.gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            }
            else
            {
                this.txtMa_Mat_Hang2.Focus();
                this.gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
            #endregion
        }

        /// <summary>
        /// Runs when the user leaves the rightmost cell. If a row was appended, the cursor goes to
        /// the first cell, which is now on the new row because the position moved; otherwise it
        /// goes to the first cell of the next row.
        /// </summary>
        private void gridDetail_CellRightLeaved(object sender, EventArgs e)
        {
            if (this.OnGridDetailControlResetDataSource(false) == true)
            {
                this.gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                this.gridDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Appends a blank detail row only when the cursor is on the grid's last row and returns
        /// whether it did.
        /// </summary>
        private bool OnGridDetailControlResetDataSource(bool sensitiveLastRow)
        {
            #region Process range of grid
            // With no current row or no bound item there is nothing to extend.
            if (this.gridDetail.CurrentRow == null || this.gridDetail.CurrentRow.DataBoundItem == null)
            {
                return false;
            }
            DataRow loOrgRow = ((DataRowView)this.gridDetail.CurrentRow.DataBoundItem).Row;
            // Example: with 4 rows and the cursor on index 2, 2 differs from 3, so no row is
            // added.
            if (this.gridDetail.CurrentRow.Index != this.gridDetail.Rows.Count - 1)
            {  //Quet den sau dong tren, thi khong xac dinh la Last_Row
                return false;
            }
            #endregion

            #region Add new row
            // Commits the pending cell edit to the bound row before the new row is added.
            this.gridDetail.EndEdit();
            DataRow loNewRow = this.poSubTable.NewRow();
            loNewRow["Ty_Le"] = 0;
            this.poSubTable.Rows.Add(loNewRow);

            // Moving the binding position by one selects the row just appended.
            BindingSource loBindingSource = this.gridDetail.DataSource as BindingSource;
            if (loBindingSource != null)
            {
                loBindingSource.Position = loBindingSource.Position + 1;
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Lets the user pick a workbook and imports it into the detail grid.
        /// </summary>
        private void btnDocExcel_Click(object sender, EventArgs e)
        {
            #region Search file excel
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                InitialDirectory = "",
                Filter = "excel files (*.xls)|*.xls|All files (*.*)|*.*",
                CheckFileExists = true
            };

            openFileDialog.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is imported; existence is
            // checked again before Excel is started.
            if (string.IsNullOrEmpty(openFileDialog.FileName) == false)
            {
                if (System.IO.File.Exists(openFileDialog.FileName))
                {
                    this.ImportFromExcel(openFileDialog.FileName);
                }
            }
            #endregion
        }

        /// <summary>
        /// Appends rows from the first worksheet of the workbook to poSubTable through Excel
        /// interop and returns whether the whole sheet was read.
        /// </summary>
        private bool ImportFromExcel(string excelFile)
        {
            #region Kiểm tra chạy được file excel không
            Excel.Application excelApp = new Excel.Application();
            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            //Save culture
            string orgDateFormat = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string orgNumberDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string orgNumberGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string orgNumberNegativeSign = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int orgNumberNegativePattern = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string orgCurrencyDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string orgCurrencyGroupSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            System.Globalization.CultureInfo orgCultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;

            //Setup
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ".";
            // rowIndex is incremented before the first read, so reading starts at sheet row 2 and
            // row 1 is skipped.
            int rowIndex = 1;

            Excel.Range excelXRange = null;
            System.Array excelRanges = null;
            #endregion
            #region Xóa dòng trắng
            // Removes the current grid row if its Ma_San_Pham is empty, such as the blank row
            // OnReset adds, before imported rows are appended.
            if (this.gridDetail.CurrentRow != null && this.gridDetail.CurrentRow.DataBoundItem != null)
            {
                DataRow loRow = ((DataRowView)this.gridDetail.CurrentRow.DataBoundItem).Row;
                if (loRow != null && string.IsNullOrEmpty(loRow["Ma_San_Pham"].ToString()))
                {
                    loRow.Delete();
                }
            }
            #endregion
            #region Import
            try
            {
                #region Open
                Excel.Workbook excelWorkbook = excelApp.Workbooks.Open(  //Open
                    excelFile, Type.Missing, Type.Missing, Type.Missing, 
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, 
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, 
                    Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets excelSheets = excelWorkbook.Sheets;
                Excel.Worksheet excelWorkSheet = (Excel.Worksheet)excelSheets.get_Item(1);
                #endregion

                while (true)
                {
                    rowIndex++;
                    // Reads columns A to D of one row as a 1-based two-dimensional array; index
                    // (1,1) is column A, (1,2) is B and (1,3) is C.
                    excelXRange = excelWorkSheet.get_Range("A" + rowIndex.ToString(), "D" + rowIndex.ToString());
                    excelRanges = (System.Array)excelXRange.Cells.get_Value(Type.Missing);
                    //*** Value is marked for exit
                    if (excelRanges.GetValue(1, 1) == null || string.IsNullOrEmpty(excelRanges.GetValue(1, 1).ToString().Trim()) ||
                        excelRanges.GetValue(1, 3) == null || string.IsNullOrEmpty(excelRanges.GetValue(1, 3).ToString().Trim()))
                    {
                        // Reading stops at the first row where column A or C is blank. Example:
                        // rows 2 to 5 filled and row 6 blank in C gives 4 imported rows, and
                        // anything below is not read.
                        break;
                    }
                    //*** Add New Row
                    DataRow loNewRow = this.poSubTable.NewRow();
                    // Column A becomes the code, a missing column B becomes an empty name, and
                    // column C is parsed as Ty_Le.
                    loNewRow["Ma_San_Pham"] = excelRanges.GetValue(1, 1).ToString().Trim();
                    loNewRow["Ten_San_Pham"] = excelRanges.GetValue(1, 2) == null ? string.Empty : excelRanges.GetValue(1, 2).ToString().Trim();
                    // A value that does not parse throws and ends the import in the catch below,
                    // with the failing sheet row reported.
                    loNewRow["Ty_Le"] = decimal.Parse(excelRanges.GetValue(1, 3).ToString().Trim());
                    this.poSubTable.Rows.Add(loNewRow);
                }
            }
            catch
            {
                //Undo culture
                System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = orgDateFormat;
                // On any failure the culture is restored and rowIndex names the sheet row being
                // read; rows appended before the failure stay in poSubTable.
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = orgNumberDecimalSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = orgNumberGroupSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = orgNumberNegativeSign;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = orgNumberNegativePattern;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = orgCurrencyDecimalSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = orgCurrencyGroupSeparator;
                System.Threading.Thread.CurrentThread.CurrentCulture = orgCultureInfo;
                MessageBox.Show(EZInstance.GetTextString(230) + "[Stt_Rec = " + rowIndex.ToString() + "]", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closes the workbooks and quits Excel before returning false.
                excelApp.Workbooks.Close();
                excelApp.Quit();
                return false;
            }
            #endregion

            //*** Undo culture
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = orgDateFormat;
            // The success path restores the same culture fields, shows the end message and shuts
            // Excel down.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = orgNumberDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = orgNumberGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = orgNumberNegativeSign;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = orgNumberNegativePattern;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = orgCurrencyDecimalSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = orgCurrencyGroupSeparator;
            System.Threading.Thread.CurrentThread.CurrentCulture = orgCultureInfo;
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }
    }
}
