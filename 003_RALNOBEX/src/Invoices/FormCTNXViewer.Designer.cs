using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	partial class FormCTNXViewer
	{
		private IContainer components = null;
		private TextControl txtPartnerName;
		private TextControl txtContactor;
		private TextControl txtContractName;
		private TextControl txtDepartmentName;
		private LabelControl lblPartnerName;
		private LabelControl lblContactor;
		private TextSearch txtContractCode;
		private LabelControl lblContractCode;
		private TextSearch txtDepartmentCode;
		private LabelControl lblDepartment;
		private TextOption cboInvoiceType;
		private TextNumeric txtExchangeRate;
		private TextControl txtDescription2;
		private TextControl txtDescription;
		private TextControl txtExciseName;
		private LabelControl lblCurrencyCode;
		private TextSearch txtExciseCode;
		private LabelControl lblDescription2;
		private LabelControl lblDescription;
		private LabelControl lblExciseCode;
		private TextNumeric txtForeignAmount;
		private LabelControl lblForeignAmount;
		private LabelControl lblCategoryCode;
		private TextSearch txtCategoryCode;
		private TextControl txtCategoryDescription;
		private LabelControl lblProductCode;
		private TextSearch txtProductCode;
		private TextControl txtProductDescription;
		private LabelControl lblOrderCode;
		private GridDetail grdDetail;
		public GridDetail grdSubDetail;
		private TextSearch txtOrderCode;
		private TextControl txtOrderDescription;
		private LabelControl lblQuantity;
		private LabelControl lblQuantity2;
		private TextOption cboPL;
		private TextNumeric txtQuantity;
		private TextNumeric txtQuantity2;
		private LabelControl lblPL;
		private TextSearch txtUnit;
		private LabelControl lblUnit;
		private SearchColumn colStt;
		private DataGridViewTextBoxColumn colVAT_description;
		private OptionColumn colOriginal_Code;
		private NumericColumn colInsuranceRate;
		private SearchColumn colOrderCode;
		private SearchColumn colMa_Bp;
		private SearchColumn colMa_Hd;
		private SearchColumn colMa_Hang;
		private SearchColumn colMa_Sp;
		private DataGridViewTextBoxColumn colNoiDungTT;
		private SearchColumn colMaLo;
		private DateColumn colDeadline;
		private NumericColumn colQuality;
		private NumericColumn colDampness;
		private NumericColumn colAlcoholDegree;
		private NumericColumn colQuantity;
		private NumericColumn colQuantity2;
		private NumericColumn colFOB_UnitPrice;
		private NumericColumn colFOB_Amount;
		private DataGridViewTextBoxColumn colSubDescription;
		private DataGridViewTextBoxColumn colSubUnit;
		private NumericColumn colSubQuantity;
		private NumericColumn colSubUnitPrice;
		private NumericColumn colSubAmount;
		private OptionColumn colSubStatus;
		private SearchColumn colServiceCode;
		private SearchColumn colPrintGroup;
		private TextControl txtLotNumber;
		private TextDate txtDeadline;
		private LabelControl lblExpireDate;
		private LabelControl lblLotNumber;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTNXViewer));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.txtPartnerName = new TextControl();
			this.txtContactor = new TextControl();
			this.txtContractName = new TextControl();
			this.txtDepartmentName = new TextControl();
			this.lblPartnerName = new LabelControl();
			this.lblContactor = new LabelControl();
			this.txtContractCode = new TextSearch();
			this.lblContractCode = new LabelControl();
			this.txtDepartmentCode = new TextSearch();
			this.lblDepartment = new LabelControl();
			this.cboInvoiceType = new TextOption();
			this.txtExchangeRate = new TextNumeric();
			this.txtDescription2 = new TextControl();
			this.txtDescription = new TextControl();
			this.txtExciseName = new TextControl();
			this.lblCurrencyCode = new LabelControl();
			this.txtExciseCode = new TextSearch();
			this.lblDescription2 = new LabelControl();
			this.lblDescription = new LabelControl();
			this.lblExciseCode = new LabelControl();
			this.txtForeignAmount = new TextNumeric();
			this.lblForeignAmount = new LabelControl();
			this.lblCategoryCode = new LabelControl();
			this.txtCategoryCode = new TextSearch();
			this.txtCategoryDescription = new TextControl();
			this.lblProductCode = new LabelControl();
			this.txtProductCode = new TextSearch();
			this.txtProductDescription = new TextControl();
			this.lblOrderCode = new LabelControl();
			this.grdDetail = new GridDetail();
			this.colStt = new SearchColumn();
			this.colVAT_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOriginal_Code = new OptionColumn();
			this.colInsuranceRate = new NumericColumn();
			this.colOrderCode = new SearchColumn();
			this.colMa_Bp = new SearchColumn();
			this.colMa_Hd = new SearchColumn();
			this.colMa_Hang = new SearchColumn();
			this.colMa_Sp = new SearchColumn();
			this.colNoiDungTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMaLo = new SearchColumn();
			this.colDeadline = new DateColumn();
			this.colQuality = new NumericColumn();
			this.colDampness = new NumericColumn();
			this.colAlcoholDegree = new NumericColumn();
			this.colQuantity = new NumericColumn();
			this.colQuantity2 = new NumericColumn();
			this.colFOB_UnitPrice = new NumericColumn();
			this.colFOB_Amount = new NumericColumn();
			this.grdSubDetail = new GridDetail();
			this.colSubDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSubUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSubQuantity = new NumericColumn();
			this.colSubUnitPrice = new NumericColumn();
			this.colSubAmount = new NumericColumn();
			this.colSubStatus = new OptionColumn();
			this.colServiceCode = new SearchColumn();
			this.colPrintGroup = new SearchColumn();
			this.txtOrderCode = new TextSearch();
			this.txtOrderDescription = new TextControl();
			this.lblQuantity = new LabelControl();
			this.lblQuantity2 = new LabelControl();
			this.cboPL = new TextOption();
			this.txtQuantity = new TextNumeric();
			this.txtQuantity2 = new TextNumeric();
			this.lblPL = new LabelControl();
			this.txtUnit = new TextSearch();
			this.lblUnit = new LabelControl();
			this.txtLotNumber = new TextControl();
			this.txtDeadline = new TextDate();
			this.lblExpireDate = new LabelControl();
			this.lblLotNumber = new LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.TabIndex = 80;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.TabIndex = 70;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.TabIndex = 60;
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
			// txtPartnerName
			// 
			this.txtPartnerName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtPartnerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtPartnerName.Location = new System.Drawing.Point(594, 211);
			this.txtPartnerName.MaxLength = 254;
			this.txtPartnerName.Name = "txtPartnerName";
			this.txtPartnerName.OldValue = null;
			this.txtPartnerName.ReadOnly = true;
			this.txtPartnerName.Size = new System.Drawing.Size(400, 20);
			this.txtPartnerName.TabIndex = 11;
			this.txtPartnerName.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtPartnerName.Value = ((object)(resources.GetObject("txtPartnerName.Value")));
			// 
			// txtContactor
			// 
			this.txtContactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtContactor.Location = new System.Drawing.Point(99, 211);
			this.txtContactor.MaxLength = 254;
			this.txtContactor.Name = "txtContactor";
			this.txtContactor.OldValue = null;
			this.txtContactor.ReadOnly = true;
			this.txtContactor.Size = new System.Drawing.Size(400, 20);
			this.txtContactor.TabIndex = 10;
			this.txtContactor.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtContactor.Value = ((object)(resources.GetObject("txtContactor.Value")));
			// 
			// txtContractName
			// 
			this.txtContractName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtContractName.BackColor = System.Drawing.SystemColors.Control;
			this.txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtContractName.Enabled = false;
			this.txtContractName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtContractName.ForeColor = System.Drawing.Color.Blue;
			this.txtContractName.Location = new System.Drawing.Point(223, 118);
			this.txtContractName.Name = "txtContractName";
			this.txtContractName.OldValue = null;
			this.txtContractName.Size = new System.Drawing.Size(771, 13);
			this.txtContractName.TabIndex = 86;
			this.txtContractName.Value = ((object)(resources.GetObject("txtContractName.Value")));
			// 
			// txtDepartmentName
			// 
			this.txtDepartmentName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtDepartmentName.BackColor = System.Drawing.SystemColors.Control;
			this.txtDepartmentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDepartmentName.Enabled = false;
			this.txtDepartmentName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDepartmentName.ForeColor = System.Drawing.Color.Blue;
			this.txtDepartmentName.Location = new System.Drawing.Point(223, 79);
			this.txtDepartmentName.Name = "txtDepartmentName";
			this.txtDepartmentName.OldValue = null;
			this.txtDepartmentName.Size = new System.Drawing.Size(771, 13);
			this.txtDepartmentName.TabIndex = 87;
			this.txtDepartmentName.Value = ((object)(resources.GetObject("txtDepartmentName.Value")));
			// 
			// lblPartnerName
			// 
			this.lblPartnerName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.lblPartnerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPartnerName.Location = new System.Drawing.Point(508, 207);
			this.lblPartnerName.Name = "lblPartnerName";
			this.lblPartnerName.Size = new System.Drawing.Size(80, 28);
			this.lblPartnerName.TabIndex = 80;
			this.lblPartnerName.Text = "Ten_dt";
			this.lblPartnerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPartnerName.TextStringID = 286;
			// 
			// lblContactor
			// 
			this.lblContactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblContactor.Location = new System.Drawing.Point(12, 207);
			this.lblContactor.Name = "lblContactor";
			this.lblContactor.Size = new System.Drawing.Size(80, 28);
			this.lblContactor.TabIndex = 81;
			this.lblContactor.Text = "Dia_chi";
			this.lblContactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContactor.TextStringID = 285;
			// 
			// txtContractCode
			// 
			this.txtContractCode.CharacterCasing = CharacterCasing.Upper;
			this.txtContractCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtContractCode.EmptyIsValid = true;
			this.txtContractCode.FieldDisplay = "Ten_hd";
			this.txtContractCode.FieldName = string.Empty;
			this.txtContractCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtContractCode.FoundIsValid = true;
			this.txtContractCode.Location = new System.Drawing.Point(99, 115);
			this.txtContractCode.MaxLength = 32;
			this.txtContractCode.Name = "txtContractCode";
			this.txtContractCode.OldValue = null;
			this.txtContractCode.ReadOnly = true;
			this.txtContractCode.Size = new System.Drawing.Size(118, 20);
			this.txtContractCode.TabIndex = 6;
			this.txtContractCode.TableName = "dmhd";
			this.txtContractCode.TextDisplay = this.txtContractName;
			this.txtContractCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtContractCode.Value = ((object)(resources.GetObject("txtContractCode.Value")));
			// 
			// lblContractCode
			// 
			this.lblContractCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblContractCode.Location = new System.Drawing.Point(12, 111);
			this.lblContractCode.Name = "lblContractCode";
			this.lblContractCode.Size = new System.Drawing.Size(80, 28);
			this.lblContractCode.TabIndex = 82;
			this.lblContractCode.Text = "Hop_dong";
			this.lblContractCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContractCode.TextStringID = 324;
			// 
			// txtDepartmentCode
			// 
			this.txtDepartmentCode.CharacterCasing = CharacterCasing.Upper;
			this.txtDepartmentCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDepartmentCode.EmptyIsValid = true;
			this.txtDepartmentCode.FieldDisplay = "Ten_bp";
			this.txtDepartmentCode.FieldName = string.Empty;
			this.txtDepartmentCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDepartmentCode.FoundIsValid = true;
			this.txtDepartmentCode.Location = new System.Drawing.Point(99, 76);
			this.txtDepartmentCode.MaxLength = 32;
			this.txtDepartmentCode.Name = "txtDepartmentCode";
			this.txtDepartmentCode.OldValue = null;
			this.txtDepartmentCode.ReadOnly = true;
			this.txtDepartmentCode.Size = new System.Drawing.Size(118, 20);
			this.txtDepartmentCode.TabIndex = 5;
			this.txtDepartmentCode.TableName = "dmbp";
			this.txtDepartmentCode.TextDisplay = this.txtDepartmentName;
			this.txtDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDepartmentCode.Value = ((object)(resources.GetObject("txtDepartmentCode.Value")));
			// 
			// lblDepartment
			// 
			this.lblDepartment.AutoSize = true;
			this.lblDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDepartment.Location = new System.Drawing.Point(12, 79);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(47, 14);
			this.lblDepartment.TabIndex = 83;
			this.lblDepartment.Text = "Ma_bp";
			this.lblDepartment.TextStringID = 323;
			// 
			// cboInvoiceType
			// 
			this.cboInvoiceType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.cboInvoiceType.CharacterCasing = CharacterCasing.Upper;
			this.cboInvoiceType.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cboInvoiceType.InputMask = "X";
			this.cboInvoiceType.Location = new System.Drawing.Point(909, 50);
			this.cboInvoiceType.Name = "cboInvoiceType";
			this.cboInvoiceType.OldValue = null;
			this.cboInvoiceType.ReadOnly = true;
			this.cboInvoiceType.Size = new System.Drawing.Size(28, 20);
			this.cboInvoiceType.TabIndex = 3;
			this.cboInvoiceType.Text = "N";
			this.cboInvoiceType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cboInvoiceType.Value = "N";
			// 
			// txtExchangeRate
			// 
			this.txtExchangeRate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtExchangeRate.BackColor = System.Drawing.Color.White;
			this.txtExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
			this.txtExchangeRate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtExchangeRate.ForeColor = System.Drawing.Color.Black;
			this.txtExchangeRate.Location = new System.Drawing.Point(936, 50);
			this.txtExchangeRate.Name = "txtExchangeRate";
			this.txtExchangeRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtExchangeRate.OldValue = null;
			this.txtExchangeRate.ReadOnly = true;
			this.txtExchangeRate.Size = new System.Drawing.Size(58, 20);
			this.txtExchangeRate.TabIndex = 4;
			this.txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
			this.txtExchangeRate.Value = ((object)(resources.GetObject("txtExchangeRate.Value")));
			// 
			// txtDescription2
			// 
			this.txtDescription2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.txtDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDescription2.Location = new System.Drawing.Point(594, 179);
			this.txtDescription2.MaxLength = 128;
			this.txtDescription2.Name = "txtDescription2";
			this.txtDescription2.OldValue = null;
			this.txtDescription2.ReadOnly = true;
			this.txtDescription2.Size = new System.Drawing.Size(400, 20);
			this.txtDescription2.TabIndex = 9;
			this.txtDescription2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtDescription2.Value = ((object)(resources.GetObject("txtDescription2.Value")));
			// 
			// txtDescription
			// 
			this.txtDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDescription.Location = new System.Drawing.Point(99, 179);
			this.txtDescription.MaxLength = 128;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.OldValue = null;
			this.txtDescription.ReadOnly = true;
			this.txtDescription.Size = new System.Drawing.Size(400, 20);
			this.txtDescription.TabIndex = 8;
			this.txtDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtDescription.Value = ((object)(resources.GetObject("txtDescription.Value")));
			// 
			// txtExciseName
			// 
			this.txtExciseName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtExciseName.BackColor = System.Drawing.SystemColors.Control;
			this.txtExciseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtExciseName.Enabled = false;
			this.txtExciseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtExciseName.ForeColor = System.Drawing.Color.Blue;
			this.txtExciseName.Location = new System.Drawing.Point(223, 150);
			this.txtExciseName.Name = "txtExciseName";
			this.txtExciseName.OldValue = null;
			this.txtExciseName.Size = new System.Drawing.Size(771, 13);
			this.txtExciseName.TabIndex = 97;
			this.txtExciseName.Value = ((object)(resources.GetObject("txtExciseName.Value")));
			// 
			// lblCurrencyCode
			// 
			this.lblCurrencyCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.lblCurrencyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCurrencyCode.Location = new System.Drawing.Point(823, 46);
			this.lblCurrencyCode.Name = "lblCurrencyCode";
			this.lblCurrencyCode.Size = new System.Drawing.Size(80, 28);
			this.lblCurrencyCode.TabIndex = 93;
			this.lblCurrencyCode.Text = "Ma_nt";
			this.lblCurrencyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCurrencyCode.TextStringID = 375;
			// 
			// txtExciseCode
			// 
			this.txtExciseCode.CharacterCasing = CharacterCasing.Upper;
			this.txtExciseCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtExciseCode.FieldDisplay = "Ten_ma_thue";
			this.txtExciseCode.FieldName = string.Empty;
			this.txtExciseCode.FirstFilter = "ma_td1 <> \'2\'";
			this.txtExciseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtExciseCode.Location = new System.Drawing.Point(99, 147);
			this.txtExciseCode.MaxLength = 32;
			this.txtExciseCode.Name = "txtExciseCode";
			this.txtExciseCode.OldValue = null;
			this.txtExciseCode.ReadOnly = true;
			this.txtExciseCode.Size = new System.Drawing.Size(118, 20);
			this.txtExciseCode.TabIndex = 7;
			this.txtExciseCode.TableName = "dmthue";
			this.txtExciseCode.TextDisplay = this.txtExciseName;
			this.txtExciseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtExciseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtExciseCode.Value = ((object)(resources.GetObject("txtExciseCode.Value")));
			// 
			// lblDescription2
			// 
			this.lblDescription2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.lblDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDescription2.Location = new System.Drawing.Point(508, 175);
			this.lblDescription2.Name = "lblDescription2";
			this.lblDescription2.Size = new System.Drawing.Size(80, 28);
			this.lblDescription2.TabIndex = 95;
			this.lblDescription2.Text = "Dien_giai_nt";
			this.lblDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDescription2.TextStringID = 327;
			// 
			// lblDescription
			// 
			this.lblDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblDescription.Location = new System.Drawing.Point(12, 175);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(80, 28);
			this.lblDescription.TabIndex = 96;
			this.lblDescription.Text = "Dien_giai";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescription.TextStringID = 326;
			// 
			// lblExciseCode
			// 
			this.lblExciseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblExciseCode.Location = new System.Drawing.Point(12, 143);
			this.lblExciseCode.Name = "lblExciseCode";
			this.lblExciseCode.Size = new System.Drawing.Size(80, 28);
			this.lblExciseCode.TabIndex = 94;
			this.lblExciseCode.Text = "Ma_thue";
			this.lblExciseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExciseCode.TextStringID = 325;
			// 
			// txtForeignAmount
			// 
			this.txtForeignAmount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.txtForeignAmount.BackColor = System.Drawing.Color.White;
			this.txtForeignAmount.Enabled = false;
			this.txtForeignAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtForeignAmount.ForeColor = System.Drawing.Color.Black;
			this.txtForeignAmount.Location = new System.Drawing.Point(886, 629);
			this.txtForeignAmount.Name = "txtForeignAmount";
			this.txtForeignAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtForeignAmount.OldValue = null;
			this.txtForeignAmount.Size = new System.Drawing.Size(108, 20);
			this.txtForeignAmount.TabIndex = 50;
			this.txtForeignAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtForeignAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txtForeignAmount.Value = ((object)(resources.GetObject("txtForeignAmount.Value")));
			// 
			// lblForeignAmount
			// 
			this.lblForeignAmount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.lblForeignAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblForeignAmount.Location = new System.Drawing.Point(800, 625);
			this.lblForeignAmount.Name = "lblForeignAmount";
			this.lblForeignAmount.Size = new System.Drawing.Size(80, 28);
			this.lblForeignAmount.TabIndex = 101;
			this.lblForeignAmount.Text = "Nguyen_te";
			this.lblForeignAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblForeignAmount.TextStringID = 291;
			// 
			// lblCategoryCode
			// 
			this.lblCategoryCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCategoryCode.Location = new System.Drawing.Point(12, 239);
			this.lblCategoryCode.Name = "lblCategoryCode";
			this.lblCategoryCode.Size = new System.Drawing.Size(80, 28);
			this.lblCategoryCode.TabIndex = 83;
			this.lblCategoryCode.Text = "Hang_muc";
			this.lblCategoryCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCategoryCode.TextStringID = 363;
			// 
			// txtCategoryCode
			// 
			this.txtCategoryCode.CharacterCasing = CharacterCasing.Upper;
			this.txtCategoryCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCategoryCode.EmptyIsValid = true;
			this.txtCategoryCode.FieldDisplay = "Ghi_chu";
			this.txtCategoryCode.FieldName = string.Empty;
			this.txtCategoryCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCategoryCode.FoundIsValid = true;
			this.txtCategoryCode.Location = new System.Drawing.Point(99, 243);
			this.txtCategoryCode.MaxLength = 32;
			this.txtCategoryCode.Name = "txtCategoryCode";
			this.txtCategoryCode.OldValue = null;
			this.txtCategoryCode.ReadOnly = true;
			this.txtCategoryCode.Size = new System.Drawing.Size(118, 20);
			this.txtCategoryCode.TabIndex = 12;
			this.txtCategoryCode.TableName = "dmhchuyen";
			this.txtCategoryCode.TextDisplay = this.txtCategoryDescription;
			this.txtCategoryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtCategoryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCategoryCode.Value = ((object)(resources.GetObject("txtCategoryCode.Value")));
			// 
			// txtCategoryDescription
			// 
			this.txtCategoryDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtCategoryDescription.BackColor = System.Drawing.SystemColors.Control;
			this.txtCategoryDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCategoryDescription.Enabled = false;
			this.txtCategoryDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtCategoryDescription.ForeColor = System.Drawing.Color.Blue;
			this.txtCategoryDescription.Location = new System.Drawing.Point(223, 246);
			this.txtCategoryDescription.Name = "txtCategoryDescription";
			this.txtCategoryDescription.OldValue = null;
			this.txtCategoryDescription.Size = new System.Drawing.Size(771, 13);
			this.txtCategoryDescription.TabIndex = 87;
			this.txtCategoryDescription.Value = ((object)(resources.GetObject("txtCategoryDescription.Value")));
			// 
			// lblProductCode
			// 
			this.lblProductCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblProductCode.Location = new System.Drawing.Point(12, 271);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new System.Drawing.Size(80, 28);
			this.lblProductCode.TabIndex = 82;
			this.lblProductCode.Text = "Hang_hoa";
			this.lblProductCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProductCode.TextStringID = 364;
			// 
			// txtProductCode
			// 
			this.txtProductCode.CharacterCasing = CharacterCasing.Upper;
			this.txtProductCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtProductCode.FieldDisplay = "Ten_vt";
			this.txtProductCode.FieldName = string.Empty;
			this.txtProductCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProductCode.FoundIsValid = true;
			this.txtProductCode.Location = new System.Drawing.Point(99, 275);
			this.txtProductCode.MaxLength = 32;
			this.txtProductCode.Name = "txtProductCode";
			this.txtProductCode.OldValue = null;
			this.txtProductCode.ReadOnly = true;
			this.txtProductCode.Size = new System.Drawing.Size(118, 20);
			this.txtProductCode.TabIndex = 13;
			this.txtProductCode.TableName = "dmvt";
			this.txtProductCode.TextDisplay = this.txtProductDescription;
			this.txtProductCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtProductCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtProductCode.Value = ((object)(resources.GetObject("txtProductCode.Value")));
			// 
			// txtProductDescription
			// 
			this.txtProductDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtProductDescription.BackColor = System.Drawing.SystemColors.Control;
			this.txtProductDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtProductDescription.Enabled = false;
			this.txtProductDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtProductDescription.ForeColor = System.Drawing.Color.Blue;
			this.txtProductDescription.Location = new System.Drawing.Point(223, 278);
			this.txtProductDescription.Name = "txtProductDescription";
			this.txtProductDescription.OldValue = null;
			this.txtProductDescription.Size = new System.Drawing.Size(771, 13);
			this.txtProductDescription.TabIndex = 86;
			this.txtProductDescription.Value = ((object)(resources.GetObject("txtProductDescription.Value")));
			// 
			// lblOrderCode
			// 
			this.lblOrderCode.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.lblOrderCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblOrderCode.Location = new System.Drawing.Point(12, 625);
			this.lblOrderCode.Name = "lblOrderCode";
			this.lblOrderCode.Size = new System.Drawing.Size(80, 28);
			this.lblOrderCode.TabIndex = 99;
			this.lblOrderCode.Text = "Don_hang";
			this.lblOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOrderCode.TextStringID = 450;
			// 
			// grdDetail
			// 
			this.grdDetail.AllowUserToAddRows = false;
			this.grdDetail.AllowUserToDeleteRows = false;
			this.grdDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.grdDetail.CheckAutoSize = true;
			this.grdDetail.CheckColor = false;
			this.grdDetail.ColumnHeadersHeight = 46;
			this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStt,
            this.colVAT_description,
            this.colOriginal_Code,
            this.colInsuranceRate,
            this.colOrderCode,
            this.colMa_Bp,
            this.colMa_Hd,
            this.colMa_Hang,
            this.colMa_Sp,
            this.colNoiDungTT,
            this.colMaLo,
            this.colDeadline,
            this.colQuality,
            this.colDampness,
            this.colAlcoholDegree,
            this.colQuantity,
            this.colQuantity2,
            this.colFOB_UnitPrice,
            this.colFOB_Amount});
			this.grdDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grdDetail.IsParentBrowser = false;
			this.grdDetail.Location = new System.Drawing.Point(0, 334);
			this.grdDetail.Name = "grdDetail";
			this.grdDetail.Size = new System.Drawing.Size(1006, 284);
			this.grdDetail.TabIndex = 14;
			// 
			// colStt
			// 
			this.colStt.DataPropertyName = "stt";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colStt.DefaultCellStyle = dataGridViewCellStyle1;
			this.colStt.DestinationFields = "Ten_bp, ten_bp";
			this.colStt.DisabledForeColor = System.Drawing.Color.Blue;
			this.colStt.EmptyIsValid = true;
			this.colStt.HeaderText = "STT";
			this.colStt.Name = "colStt";
			this.colStt.ReadOnly = true;
			this.colStt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colStt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colStt.SourceFields = "Ten_bp, ten_bp";
			this.colStt.TableName = "dmvt";
			this.colStt.Width = 44;
			// 
			// colVAT_description
			// 
			this.colVAT_description.DataPropertyName = "Mo_ta";
			this.colVAT_description.HeaderText = "Dien_giai";
			this.colVAT_description.Name = "colVAT_description";
			this.colVAT_description.ReadOnly = true;
			this.colVAT_description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colVAT_description.Width = 165;
			// 
			// colOriginal_Code
			// 
			this.colOriginal_Code.DataPropertyName = "ma_vt1";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colOriginal_Code.DefaultCellStyle = dataGridViewCellStyle2;
			this.colOriginal_Code.DisabledForeColor = System.Drawing.Color.Blue;
			this.colOriginal_Code.HeaderText = "Xuat_xu";
			this.colOriginal_Code.Name = "colOriginal_Code";
			this.colOriginal_Code.ReadOnly = true;
			this.colOriginal_Code.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colOriginal_Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colOriginal_Code.UserTextLength = EZInstance.TextControlLength.None;
			this.colOriginal_Code.Width = 28;
			// 
			// colInsuranceRate
			// 
			this.colInsuranceRate.DataPropertyName = "Ptbh";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colInsuranceRate.DefaultCellStyle = dataGridViewCellStyle3;
			this.colInsuranceRate.HeaderText = "TL BH";
			this.colInsuranceRate.Name = "colInsuranceRate";
			this.colInsuranceRate.ReadOnly = true;
			this.colInsuranceRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colInsuranceRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colInsuranceRate.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.colInsuranceRate.Width = 26;
			this.colInsuranceRate.ZeroIsValid = true;
			// 
			// colOrderCode
			// 
			this.colOrderCode.DataPropertyName = "ma_kh3";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colOrderCode.DefaultCellStyle = dataGridViewCellStyle4;
			this.colOrderCode.DestinationFields = "Ten_vt";
			this.colOrderCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.colOrderCode.HeaderText = "Hang_muc";
			this.colOrderCode.Name = "colOrderCode";
			this.colOrderCode.ReadOnly = true;
			this.colOrderCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colOrderCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colOrderCode.SourceFields = "Ten_vt";
			this.colOrderCode.TableName = "dmvt";
			this.colOrderCode.Width = 44;
			// 
			// colMa_Bp
			// 
			this.colMa_Bp.DataPropertyName = "ma_bp";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Bp.DefaultCellStyle = dataGridViewCellStyle5;
			this.colMa_Bp.DestinationFields = "Ten_bp";
			this.colMa_Bp.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Bp.EmptyIsValid = true;
			this.colMa_Bp.HeaderText = "Ma_bp";
			this.colMa_Bp.Name = "colMa_Bp";
			this.colMa_Bp.ReadOnly = true;
			this.colMa_Bp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMa_Bp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Bp.SourceFields = "Ten_bp";
			this.colMa_Bp.TableName = "dmbp";
			this.colMa_Bp.Width = 44;
			// 
			// colMa_Hd
			// 
			this.colMa_Hd.DataPropertyName = "ma_hd";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Hd.DefaultCellStyle = dataGridViewCellStyle6;
			this.colMa_Hd.DestinationFields = "Ten_hd";
			this.colMa_Hd.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Hd.EmptyIsValid = true;
			this.colMa_Hd.HeaderText = "Hop_dong";
			this.colMa_Hd.Name = "colMa_Hd";
			this.colMa_Hd.ReadOnly = true;
			this.colMa_Hd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMa_Hd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Hd.SourceFields = "Ten_hd";
			this.colMa_Hd.TableName = "dmhd";
			this.colMa_Hd.Width = 44;
			// 
			// colMa_Hang
			// 
			this.colMa_Hang.DataPropertyName = "ma_hang";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Hang.DefaultCellStyle = dataGridViewCellStyle7;
			this.colMa_Hang.DestinationFields = "Ghi_chu";
			this.colMa_Hang.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Hang.EmptyIsValid = true;
			this.colMa_Hang.HeaderText = "Hang_muc";
			this.colMa_Hang.Name = "colMa_Hang";
			this.colMa_Hang.ReadOnly = true;
			this.colMa_Hang.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMa_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Hang.SourceFields = "Ghi_chu";
			this.colMa_Hang.TableName = "dmhchuyen";
			this.colMa_Hang.Width = 44;
			// 
			// colMa_Sp
			// 
			this.colMa_Sp.DataPropertyName = "ma_sp";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMa_Sp.DefaultCellStyle = dataGridViewCellStyle8;
			this.colMa_Sp.DestinationFields = "Ten_vt";
			this.colMa_Sp.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMa_Sp.EmptyIsValid = true;
			this.colMa_Sp.HeaderText = "Don_hang";
			this.colMa_Sp.Name = "colMa_Sp";
			this.colMa_Sp.ReadOnly = true;
			this.colMa_Sp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMa_Sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMa_Sp.SourceFields = "Ten_vt";
			this.colMa_Sp.TableName = "dmvt";
			this.colMa_Sp.Width = 44;
			// 
			// colNoiDungTT
			// 
			this.colNoiDungTT.DataPropertyName = "noi_dung_tt";
			this.colNoiDungTT.HeaderText = "Noi_dung_tt";
			this.colNoiDungTT.Name = "colNoiDungTT";
			this.colNoiDungTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colNoiDungTT.Width = 44;
			// 
			// colMaLo
			// 
			this.colMaLo.DataPropertyName = "ma_lo";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colMaLo.DefaultCellStyle = dataGridViewCellStyle9;
			this.colMaLo.DisabledForeColor = System.Drawing.Color.Blue;
			this.colMaLo.EmptyIsValid = true;
			this.colMaLo.HeaderText = "Ma_lo";
			this.colMaLo.Name = "colMaLo";
			this.colMaLo.ReadOnly = true;
			this.colMaLo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colMaLo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colMaLo.TableName = "dmlo";
			this.colMaLo.Width = 44;
			// 
			// colDeadline
			// 
			this.colDeadline.DataPropertyName = "date0";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colDeadline.DefaultCellStyle = dataGridViewCellStyle10;
			this.colDeadline.HeaderText = "Han_su_dung";
			this.colDeadline.Name = "colDeadline";
			this.colDeadline.ReadOnly = true;
			this.colDeadline.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDeadline.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDeadline.Width = 62;
			// 
			// colQuality
			// 
			this.colQuality.DataPropertyName = "cap_do";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colQuality.DefaultCellStyle = dataGridViewCellStyle11;
			this.colQuality.HeaderText = "Chat_luong";
			this.colQuality.Name = "colQuality";
			this.colQuality.ReadOnly = true;
			this.colQuality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colQuality.Width = 32;
			// 
			// colDampness
			// 
			this.colDampness.DataPropertyName = "do_am";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colDampness.DefaultCellStyle = dataGridViewCellStyle12;
			this.colDampness.HeaderText = "Do_am";
			this.colDampness.Name = "colDampness";
			this.colDampness.ReadOnly = true;
			this.colDampness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colDampness.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colDampness.Width = 32;
			// 
			// colAlcoholDegree
			// 
			this.colAlcoholDegree.DataPropertyName = "do_con";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colAlcoholDegree.DefaultCellStyle = dataGridViewCellStyle13;
			this.colAlcoholDegree.HeaderText = "Do_con";
			this.colAlcoholDegree.Name = "colAlcoholDegree";
			this.colAlcoholDegree.ReadOnly = true;
			this.colAlcoholDegree.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colAlcoholDegree.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colAlcoholDegree.Width = 32;
			// 
			// colQuantity
			// 
			this.colQuantity.DataPropertyName = "so_luong";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colQuantity.DefaultCellStyle = dataGridViewCellStyle14;
			this.colQuantity.HeaderText = "So_luong_1";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.ReadOnly = true;
			this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colQuantity.Width = 50;
			this.colQuantity.ZeroIsValid = true;
			// 
			// colQuantity2
			// 
			this.colQuantity2.DataPropertyName = "so_luong";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colQuantity2.DefaultCellStyle = dataGridViewCellStyle15;
			this.colQuantity2.HeaderText = "So_luong_2";
			this.colQuantity2.Name = "colQuantity2";
			this.colQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colQuantity2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colQuantity2.Width = 50;
			this.colQuantity2.ZeroIsValid = true;
			// 
			// colFOB_UnitPrice
			// 
			this.colFOB_UnitPrice.DataPropertyName = "fob_price";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colFOB_UnitPrice.DefaultCellStyle = dataGridViewCellStyle16;
			this.colFOB_UnitPrice.HeaderText = "Don_gia";
			this.colFOB_UnitPrice.Name = "colFOB_UnitPrice";
			this.colFOB_UnitPrice.ReadOnly = true;
			this.colFOB_UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colFOB_UnitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.colFOB_UnitPrice.Width = 64;
			this.colFOB_UnitPrice.ZeroIsValid = true;
			// 
			// colFOB_Amount
			// 
			this.colFOB_Amount.DataPropertyName = "fob_amount";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colFOB_Amount.DefaultCellStyle = dataGridViewCellStyle17;
			this.colFOB_Amount.HeaderText = "Thanh_tien";
			this.colFOB_Amount.Name = "colFOB_Amount";
			this.colFOB_Amount.ReadOnly = true;
			this.colFOB_Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colFOB_Amount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colFOB_Amount.Width = 70;
			this.colFOB_Amount.ZeroIsValid = true;
			// 
			// grdSubDetail
			// 
			this.grdSubDetail.AllowUserToAddRows = false;
			this.grdSubDetail.AllowUserToDeleteRows = false;
			this.grdSubDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.grdSubDetail.CheckAutoSize = true;
			this.grdSubDetail.CheckColor = false;
			this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSubDescription,
            this.colSubUnit,
            this.colSubQuantity,
            this.colSubUnitPrice,
            this.colSubAmount,
            this.colSubStatus,
            this.colServiceCode,
            this.colPrintGroup});
			this.grdSubDetail.FirstColumnIndex = -1;
			this.grdSubDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.grdSubDetail.IsParentBrowser = false;
			this.grdSubDetail.Location = new System.Drawing.Point(0, 334);
			this.grdSubDetail.Name = "grdSubDetail";
			this.grdSubDetail.Size = new System.Drawing.Size(1006, 284);
			this.grdSubDetail.TabIndex = 15;
			this.grdSubDetail.Visible = false;
			// 
			// colSubDescription
			// 
			this.colSubDescription.DataPropertyName = "Mo_ta";
			this.colSubDescription.HeaderText = "Dien_giai";
			this.colSubDescription.Name = "colSubDescription";
			this.colSubDescription.ReadOnly = true;
			this.colSubDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSubDescription.Width = 455;
			// 
			// colSubUnit
			// 
			this.colSubUnit.DataPropertyName = "ma_vt1";
			this.colSubUnit.HeaderText = "Dvt";
			this.colSubUnit.Name = "colSubUnit";
			this.colSubUnit.ReadOnly = true;
			this.colSubUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colSubUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSubUnit.Width = 51;
			// 
			// colSubQuantity
			// 
			this.colSubQuantity.DataPropertyName = "so_luong";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSubQuantity.DefaultCellStyle = dataGridViewCellStyle18;
			this.colSubQuantity.HeaderText = "So_luong_1";
			this.colSubQuantity.Name = "colSubQuantity";
			this.colSubQuantity.ReadOnly = true;
			this.colSubQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSubQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.colSubQuantity.Width = 77;
			// 
			// colSubUnitPrice
			// 
			this.colSubUnitPrice.DataPropertyName = "fob_price";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSubUnitPrice.DefaultCellStyle = dataGridViewCellStyle19;
			this.colSubUnitPrice.HeaderText = "Don_gia";
			this.colSubUnitPrice.Name = "colSubUnitPrice";
			this.colSubUnitPrice.ReadOnly = true;
			this.colSubUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSubUnitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.colSubUnitPrice.Width = 90;
			// 
			// colSubAmount
			// 
			this.colSubAmount.DataPropertyName = "fob_amount";
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colSubAmount.DefaultCellStyle = dataGridViewCellStyle20;
			this.colSubAmount.HeaderText = "Thanh_tien";
			this.colSubAmount.Name = "colSubAmount";
			this.colSubAmount.ReadOnly = true;
			this.colSubAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSubAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.colSubAmount.Width = 116;
			// 
			// colSubStatus
			// 
			this.colSubStatus.DataPropertyName = "Status";
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colSubStatus.DefaultCellStyle = dataGridViewCellStyle21;
			this.colSubStatus.DisabledForeColor = System.Drawing.Color.Blue;
			this.colSubStatus.HeaderText = string.Empty;
			this.colSubStatus.InputMask = "";
			this.colSubStatus.Name = "colSubStatus";
			this.colSubStatus.ReadOnly = true;
			this.colSubStatus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colSubStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colSubStatus.UserTextLength = EZInstance.TextControlLength.None;
			this.colSubStatus.Width = 20;
			// 
			// colServiceCode
			// 
			this.colServiceCode.DataPropertyName = "ma_vt2";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colServiceCode.DefaultCellStyle = dataGridViewCellStyle22;
			this.colServiceCode.DisabledForeColor = System.Drawing.Color.Blue;
			this.colServiceCode.FirstFilter = "Status<>\'1\'";
			this.colServiceCode.HeaderText = "Service_Code";
			this.colServiceCode.Name = "colServiceCode";
			this.colServiceCode.ReadOnly = true;
			this.colServiceCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colServiceCode.TableName = "dmdvt";
			this.colServiceCode.Width = 77;
			// 
			// colPrintGroup
			// 
			this.colPrintGroup.DataPropertyName = "ma_vt3";
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colPrintGroup.DefaultCellStyle = dataGridViewCellStyle23;
			this.colPrintGroup.DisabledForeColor = System.Drawing.Color.Blue;
			this.colPrintGroup.FirstFilter = "Status<>\'1\'";
			this.colPrintGroup.HeaderText = "Nhom_In_Ben";
			this.colPrintGroup.Name = "colPrintGroup";
			this.colPrintGroup.ReadOnly = true;
			this.colPrintGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colPrintGroup.TableName = "dmdvt";
			this.colPrintGroup.Width = 77;
			// 
			// txtOrderCode
			// 
			this.txtOrderCode.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.txtOrderCode.CharacterCasing = CharacterCasing.Upper;
			this.txtOrderCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtOrderCode.FieldDisplay = "Ten_vt";
			this.txtOrderCode.FieldName = string.Empty;
			this.txtOrderCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtOrderCode.FoundIsValid = true;
			this.txtOrderCode.Location = new System.Drawing.Point(99, 629);
			this.txtOrderCode.MaxLength = 32;
			this.txtOrderCode.Name = "txtOrderCode";
			this.txtOrderCode.OldValue = null;
			this.txtOrderCode.ReadOnly = true;
			this.txtOrderCode.Size = new System.Drawing.Size(118, 20);
			this.txtOrderCode.TabIndex = 16;
			this.txtOrderCode.TableName = "dmvt";
			this.txtOrderCode.TextDisplay = this.txtOrderDescription;
			this.txtOrderCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtOrderCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtOrderCode.Value = ((object)(resources.GetObject("txtOrderCode.Value")));
			// 
			// txtOrderDescription
			// 
			this.txtOrderDescription.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.txtOrderDescription.BackColor = System.Drawing.SystemColors.Control;
			this.txtOrderDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtOrderDescription.Enabled = false;
			this.txtOrderDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtOrderDescription.ForeColor = System.Drawing.Color.Blue;
			this.txtOrderDescription.Location = new System.Drawing.Point(223, 632);
			this.txtOrderDescription.Name = "txtOrderDescription";
			this.txtOrderDescription.OldValue = null;
			this.txtOrderDescription.Size = new System.Drawing.Size(543, 13);
			this.txtOrderDescription.TabIndex = 86;
			this.txtOrderDescription.Value = ((object)(resources.GetObject("txtOrderDescription.Value")));
			// 
			// lblQuantity
			// 
			this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblQuantity.Location = new System.Drawing.Point(508, 303);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Size = new System.Drawing.Size(80, 28);
			this.lblQuantity.TabIndex = 120;
			this.lblQuantity.Text = "So_luong_1";
			this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblQuantity.TextStringID = 335;
			// 
			// lblQuantity2
			// 
			this.lblQuantity2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblQuantity2.Location = new System.Drawing.Point(808, 303);
			this.lblQuantity2.Name = "lblQuantity2";
			this.lblQuantity2.Size = new System.Drawing.Size(80, 28);
			this.lblQuantity2.TabIndex = 121;
			this.lblQuantity2.Text = "So_luong_2";
			this.lblQuantity2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblQuantity2.TextStringID = 1799;
			// 
			// cboPL
			// 
			this.cboPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cboPL.InputMask = string.Empty;
			this.cboPL.Location = new System.Drawing.Point(449, 307);
			this.cboPL.Name = "cboPL";
			this.cboPL.OldValue = null;
			this.cboPL.ReadOnly = true;
			this.cboPL.Size = new System.Drawing.Size(50, 20);
			this.cboPL.TabIndex = 115;
			this.cboPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.cboPL.Value = ((object)(resources.GetObject("cboPL.Value")));
			// 
			// txtQuantity
			// 
			this.txtQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtQuantity.Location = new System.Drawing.Point(594, 307);
			this.txtQuantity.Name = "txtQuantity";
			this.txtQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtQuantity.OldValue = null;
			this.txtQuantity.ReadOnly = true;
			this.txtQuantity.Size = new System.Drawing.Size(100, 20);
			this.txtQuantity.TabIndex = 116;
			this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.txtQuantity.Value = ((object)(resources.GetObject("txtQuantity.Value")));
			// 
			// txtQuantity2
			// 
			this.txtQuantity2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtQuantity2.Location = new System.Drawing.Point(894, 307);
			this.txtQuantity2.Name = "txtQuantity2";
			this.txtQuantity2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtQuantity2.OldValue = null;
			this.txtQuantity2.ReadOnly = true;
			this.txtQuantity2.Size = new System.Drawing.Size(100, 20);
			this.txtQuantity2.TabIndex = 117;
			this.txtQuantity2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQuantity2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.txtQuantity2.Value = ((object)(resources.GetObject("txtQuantity2.Value")));
			// 
			// lblPL
			// 
			this.lblPL.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblPL.Location = new System.Drawing.Point(363, 303);
			this.lblPL.Name = "lblPL";
			this.lblPL.Size = new System.Drawing.Size(80, 28);
			this.lblPL.TabIndex = 119;
			this.lblPL.Text = "Dvt";
			this.lblPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPL.TextStringID = 334;
			// 
			// txtUnit
			// 
			this.txtUnit.CharacterCasing = CharacterCasing.Upper;
			this.txtUnit.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtUnit.FieldName = string.Empty;
			this.txtUnit.FirstFilter = "ma_td1 <> \'2\'";
			this.txtUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtUnit.FoundIsValid = true;
			this.txtUnit.Location = new System.Drawing.Point(99, 307);
			this.txtUnit.MaxLength = 32;
			this.txtUnit.Name = "txtUnit";
			this.txtUnit.OldValue = null;
			this.txtUnit.ReadOnly = true;
			this.txtUnit.Size = new System.Drawing.Size(118, 20);
			this.txtUnit.TabIndex = 114;
			this.txtUnit.TableName = "dmvt";
			this.txtUnit.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtUnit.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtUnit.Value = ((object)(resources.GetObject("txtUnit.Value")));
			// 
			// lblUnit
			// 
			this.lblUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblUnit.Location = new System.Drawing.Point(12, 303);
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Size = new System.Drawing.Size(80, 28);
			this.lblUnit.TabIndex = 118;
			this.lblUnit.Text = "Doi_chieu";
			this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtLotNumber
			// 
			this.txtLotNumber.CharacterCasing = CharacterCasing.Upper;
			this.txtLotNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtLotNumber.Location = new System.Drawing.Point(365, 629);
			this.txtLotNumber.Name = "txtLotNumber";
			this.txtLotNumber.OldValue = null;
			this.txtLotNumber.ReadOnly = true;
			this.txtLotNumber.Size = new System.Drawing.Size(118, 20);
			this.txtLotNumber.TabIndex = 30;
			this.txtLotNumber.Value = ((object)(resources.GetObject("txtLotNumber.Value")));
			// 
			// txtDeadline
			// 
			this.txtDeadline.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtDeadline.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtDeadline.Location = new System.Drawing.Point(630, 629);
			this.txtDeadline.Mask = "0000/00/00";
			this.txtDeadline.Name = "txtDeadline";
			this.txtDeadline.OldValue = null;
			this.txtDeadline.ReadOnly = true;
			this.txtDeadline.Size = new System.Drawing.Size(80, 20);
			this.txtDeadline.TabIndex = 40;
			this.txtDeadline.Value = ((object)(resources.GetObject("txtDeadline.Value")));
			// 
			// lblExpireDate
			// 
			this.lblExpireDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblExpireDate.Location = new System.Drawing.Point(509, 625);
			this.lblExpireDate.Name = "lblExpireDate";
			this.lblExpireDate.Size = new System.Drawing.Size(115, 28);
			this.lblExpireDate.TabIndex = 124;
			this.lblExpireDate.Text = "Han_su_dung";
			this.lblExpireDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblExpireDate.TextStringID = 360;
			// 
			// lblLotNumber
			// 
			this.lblLotNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblLotNumber.Location = new System.Drawing.Point(244, 625);
			this.lblLotNumber.Name = "lblLotNumber";
			this.lblLotNumber.Size = new System.Drawing.Size(115, 28);
			this.lblLotNumber.TabIndex = 125;
			this.lblLotNumber.Text = "Ma_lo";
			this.lblLotNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLotNumber.TextStringID = 359;
			// 
			// FormCTNXViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Controls.Add(this.txtLotNumber);
			this.Controls.Add(this.txtDeadline);
			this.Controls.Add(this.lblExpireDate);
			this.Controls.Add(this.lblLotNumber);
			this.Controls.Add(this.lblQuantity);
			this.Controls.Add(this.lblQuantity2);
			this.Controls.Add(this.cboPL);
			this.Controls.Add(this.txtQuantity);
			this.Controls.Add(this.txtQuantity2);
			this.Controls.Add(this.lblPL);
			this.Controls.Add(this.txtUnit);
			this.Controls.Add(this.lblUnit);
			this.Controls.Add(this.txtForeignAmount);
			this.Controls.Add(this.lblForeignAmount);
			this.Controls.Add(this.lblOrderCode);
			this.Controls.Add(this.cboInvoiceType);
			this.Controls.Add(this.txtExchangeRate);
			this.Controls.Add(this.txtDescription2);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.txtExciseName);
			this.Controls.Add(this.lblCurrencyCode);
			this.Controls.Add(this.txtExciseCode);
			this.Controls.Add(this.lblDescription2);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblExciseCode);
			this.Controls.Add(this.txtPartnerName);
			this.Controls.Add(this.txtContactor);
			this.Controls.Add(this.txtOrderDescription);
			this.Controls.Add(this.txtProductDescription);
			this.Controls.Add(this.txtContractName);
			this.Controls.Add(this.txtCategoryDescription);
			this.Controls.Add(this.txtDepartmentName);
			this.Controls.Add(this.lblPartnerName);
			this.Controls.Add(this.lblContactor);
			this.Controls.Add(this.txtOrderCode);
			this.Controls.Add(this.txtProductCode);
			this.Controls.Add(this.txtContractCode);
			this.Controls.Add(this.lblProductCode);
			this.Controls.Add(this.lblContractCode);
			this.Controls.Add(this.txtCategoryCode);
			this.Controls.Add(this.lblCategoryCode);
			this.Controls.Add(this.txtDepartmentCode);
			this.Controls.Add(this.lblDepartment);
			this.Controls.Add(this.grdDetail);
			this.Controls.Add(this.grdSubDetail);
			this.Name = "FormCTNXViewer";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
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
			this.Controls.SetChildIndex(this.txtDepartmentCode, 0);
			this.Controls.SetChildIndex(this.lblCategoryCode, 0);
			this.Controls.SetChildIndex(this.txtCategoryCode, 0);
			this.Controls.SetChildIndex(this.lblContractCode, 0);
			this.Controls.SetChildIndex(this.lblProductCode, 0);
			this.Controls.SetChildIndex(this.txtContractCode, 0);
			this.Controls.SetChildIndex(this.txtProductCode, 0);
			this.Controls.SetChildIndex(this.txtOrderCode, 0);
			this.Controls.SetChildIndex(this.lblContactor, 0);
			this.Controls.SetChildIndex(this.lblPartnerName, 0);
			this.Controls.SetChildIndex(this.txtDepartmentName, 0);
			this.Controls.SetChildIndex(this.txtCategoryDescription, 0);
			this.Controls.SetChildIndex(this.txtContractName, 0);
			this.Controls.SetChildIndex(this.txtProductDescription, 0);
			this.Controls.SetChildIndex(this.txtOrderDescription, 0);
			this.Controls.SetChildIndex(this.txtContactor, 0);
			this.Controls.SetChildIndex(this.txtPartnerName, 0);
			this.Controls.SetChildIndex(this.lblExciseCode, 0);
			this.Controls.SetChildIndex(this.lblDescription, 0);
			this.Controls.SetChildIndex(this.lblDescription2, 0);
			this.Controls.SetChildIndex(this.txtExciseCode, 0);
			this.Controls.SetChildIndex(this.lblCurrencyCode, 0);
			this.Controls.SetChildIndex(this.txtExciseName, 0);
			this.Controls.SetChildIndex(this.txtDescription, 0);
			this.Controls.SetChildIndex(this.txtDescription2, 0);
			this.Controls.SetChildIndex(this.txtExchangeRate, 0);
			this.Controls.SetChildIndex(this.cboInvoiceType, 0);
			this.Controls.SetChildIndex(this.lblOrderCode, 0);
			this.Controls.SetChildIndex(this.lblForeignAmount, 0);
			this.Controls.SetChildIndex(this.txtForeignAmount, 0);
			this.Controls.SetChildIndex(this.lblUnit, 0);
			this.Controls.SetChildIndex(this.txtUnit, 0);
			this.Controls.SetChildIndex(this.lblPL, 0);
			this.Controls.SetChildIndex(this.txtQuantity2, 0);
			this.Controls.SetChildIndex(this.txtQuantity, 0);
			this.Controls.SetChildIndex(this.cboPL, 0);
			this.Controls.SetChildIndex(this.lblQuantity2, 0);
			this.Controls.SetChildIndex(this.lblQuantity, 0);
			this.Controls.SetChildIndex(this.lblLotNumber, 0);
			this.Controls.SetChildIndex(this.lblExpireDate, 0);
			this.Controls.SetChildIndex(this.txtDeadline, 0);
			this.Controls.SetChildIndex(this.txtLotNumber, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
