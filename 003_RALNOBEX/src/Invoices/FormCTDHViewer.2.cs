/*
 * Shows one voucher read-only: a header of code and description boxes, a detail grid, and footer
 * fields for raise number, dates and amounts. The constructor builds the controls and replaces the
 * grid headers with localized text. RefreshMasterLayout then uses EZInvoiceParameters to hide
 * header rows, grid columns and the English description, shifting the remaining controls to close
 * the gaps. OnResize splits the description rows into left and right halves. RefreshMasterValue
 * fills each box from LocalMasterRow after the base class has filled its own.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// The txtSo_Ct, txtNgay_Ct, txtNgay_Ps, txtMa_Loai1-3, lblPhan_Loai and
    /// TextValidateLastControl controls come from FormHistoryViewer; this class only sets their tab
    /// order, z-order and, for txtMa_Loai1, reads its position.
    /// </summary>
    public class FormCTDHViewer : FormHistoryViewer
    {
        private IContainer components;
        private TextControl txtEnglishDescription;
        private TextControl txtLocalDescription;
        private TextControl txtContractDescription;
        private TextControl txtCostDepartmentDescription;
        private LabelControl lblEnglishDescription;
        private LabelControl lblLocalDescription;
        private TextSearch txtContractCode;
        private LabelControl lblContractCode;
        private TextSearch txtCostDepartmentCode;
        private LabelControl lblCostDepartmentCode;
        private LabelControl lblObjectCode;
        private TextSearch txtObjectCode;
        private TextControl txtObjectDescription;
        private LabelControl lblVoucherAmount;
        private TextControl txtDescription;
        private TextOption txtExchangeType;
        private TextNumeric txtExchangeRate;
        private TextControl txtKeywordDescription;
        private TextControl txtTransactionDescription;
        private TextControl txtStatisticDescription;
        private LabelControl lblExchangeRate;
        private TextSearch txtStatisticCode;
        private LabelControl lblKeywordDescription;
        private LabelControl lblTransactionDescription;
        private LabelControl lblStatisticCode;
        private LabelControl lblVoucherDescription1;
        private LabelControl lblVoucherDescription2;
        private TextControl txtVoucherDescription1;
        private TextControl txtVoucherDescription2;
        private LabelControl lblPostingDebtDate;
        /// <summary>
        /// RefreshMasterLayout hides this grid's columns by position (3, 4 and 9), so the order of
        /// the AddRange list in InitializeComponent must stay as it is.
        /// </summary>
        private GridDetail gridDetail;
        private TextNumeric txtBalanceAmount;
        private LabelControl lblBalanceAmount;
        private LabelControl lblRaiseNumber;
        private TextControl txtRaiseNumber;
        private TextDate txtPostingDebtDate;
        private SearchColumn colCode;
        private DataGridViewTextBoxColumn colName;
        private OptionColumn colOption;
        private SearchColumn colCostDepartmentCode;
        private SearchColumn colContractCode;
        private DataGridViewTextBoxColumn colRaiseNumber;
        private NumericColumn colQuantity;
        private NumericColumn colPrice;
        private NumericColumn colTax;
        private NumericColumn colTaxEx;

        public FormCTDHViewer()
            : base()
        {
            InitializeComponent();
            // Each header replaces the designer text with localized strings; the first three join
            // string 340 and a second string with a space.
            colCode.HeaderText = EZInstance.GetTextString(340, false) + ' ' + EZInstance.GetTextString(644, true);
            colName.HeaderText = EZInstance.GetTextString(340, false) + ' ' + EZInstance.GetTextString(1184, true);
            colOption.HeaderText = EZInstance.GetTextString(340, false) + ' ' + EZInstance.GetTextString(334, true);
            colCostDepartmentCode.HeaderText = EZInstance.GetTextString(323, true);
            colContractCode.HeaderText = EZInstance.GetTextString(324, true);
            colRaiseNumber.HeaderText = EZInstance.GetTextString(330, true);
            colQuantity.HeaderText = EZInstance.GetTextString(335, true);
            colPrice.HeaderText = EZInstance.GetTextString(336, true);
            colTax.HeaderText = EZInstance.GetTextString(337, true);
            colTaxEx.HeaderText = EZInstance.GetTextString(338, true);
        }
        #region ---------- PRIVATE VARIABLES ----------
        private NorvaVel.CTDHDataAccess dataAccess = new NorvaVel.CTDHDataAccess();
        #endregion
        #region ---------- DISPOSE ----------
        /// <summary>
        /// Releases the designer container's components before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region ---------- COMPONENTS INITIALIZATION ----------
        /// <summary>
        /// The repeated SetChildIndex(..., 0) calls each move a control to the front, so the last
        /// control listed ends up on top of the z-order. Each search box shows its looked-up
        /// description in the control set as its TextDisplay.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTDHViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_CostDepartment = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_Contract = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_PIN = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_ExchangeRate = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_Quantity = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_Price = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_NTax = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_NTaxEx = new System.Windows.Forms.DataGridViewCellStyle();
            txtEnglishDescription = new TextControl();
            txtLocalDescription = new TextControl();
            txtContractDescription = new TextControl();
            txtCostDepartmentDescription = new TextControl();
            lblEnglishDescription = new LabelControl();
            lblLocalDescription = new LabelControl();
            txtContractCode = new TextSearch();
            lblContractCode = new LabelControl();
            txtCostDepartmentCode = new TextSearch();
            lblCostDepartmentCode = new LabelControl();
            lblObjectCode = new LabelControl();
            txtObjectCode = new TextSearch();
            txtObjectDescription = new TextControl();
            lblVoucherAmount = new LabelControl();
            txtDescription = new TextControl();
            txtExchangeType = new TextOption();
            txtExchangeRate = new TextNumeric();
            txtKeywordDescription = new TextControl();
            txtTransactionDescription = new TextControl();
            txtStatisticDescription = new TextControl();
            lblExchangeRate = new LabelControl();
            txtStatisticCode = new TextSearch();
            lblKeywordDescription = new LabelControl();
            lblTransactionDescription = new LabelControl();
            lblStatisticCode = new LabelControl();
            lblVoucherDescription1 = new LabelControl();
            lblVoucherDescription2 = new LabelControl();
            txtVoucherDescription1 = new TextControl();
            txtVoucherDescription2 = new TextControl();
            txtPostingDebtDate = new TextDate();
            lblPostingDebtDate = new LabelControl();
            gridDetail = new GridDetail();
            txtBalanceAmount = new TextNumeric();
            lblBalanceAmount = new LabelControl();
            lblRaiseNumber = new LabelControl();
            txtRaiseNumber = new TextControl();
            colCode = new SearchColumn();
            colName = new DataGridViewTextBoxColumn();
            colOption = new OptionColumn();
            colCostDepartmentCode = new SearchColumn();
            colContractCode = new SearchColumn();
            colRaiseNumber = new DataGridViewTextBoxColumn();
            colQuantity = new NumericColumn();
            colPrice = new NumericColumn();
            colTax = new NumericColumn();
            colTaxEx = new NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 21;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 19;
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
            // txtEnglishDescription
            // 
            this.txtEnglishDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnglishDescription.CheckTextSearched = false;
            this.txtEnglishDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnglishDescription.Location = new System.Drawing.Point(594, 274);
            this.txtEnglishDescription.MaxLength = 254;
            this.txtEnglishDescription.Name = "EnglishDescription";
            this.txtEnglishDescription.OldValue = null;
            this.txtEnglishDescription.ReadOnly = true;
            this.txtEnglishDescription.Size = new System.Drawing.Size(400, 20);
            this.txtEnglishDescription.TabIndex = 14;
            this.txtEnglishDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtEnglishDescription.Value = resources.GetObject("EnglishDescription.Value");
            // 
            // txtLocalDescription
            // 
            this.txtLocalDescription.CheckTextSearched = false;
            this.txtLocalDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalDescription.Location = new System.Drawing.Point(99, 274);
            this.txtLocalDescription.MaxLength = 254;
            this.txtLocalDescription.Name = "LocalDescription";
            this.txtLocalDescription.OldValue = null;
            this.txtLocalDescription.ReadOnly = true;
            this.txtLocalDescription.Size = new System.Drawing.Size(400, 20);
            this.txtLocalDescription.TabIndex = 13;
            this.txtLocalDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtLocalDescription.Value = resources.GetObject("LocalDescription.Value");
            // 
            // txtContractDescription
            // 
            this.txtContractDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContractDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtContractDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContractDescription.CheckTextSearched = false;
            this.txtContractDescription.Enabled = false;
            this.txtContractDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContractDescription.ForeColor = System.Drawing.Color.Blue;
            this.txtContractDescription.Location = new System.Drawing.Point(223, 149);
            this.txtContractDescription.Name = "ContractDescription";
            this.txtContractDescription.OldValue = null;
            this.txtContractDescription.Size = new System.Drawing.Size(771, 13);
            this.txtContractDescription.TabIndex = 86;
            this.txtContractDescription.Value = resources.GetObject("ContractDescription.Value");
            // 
            // txtCostDepartmentDescription
            // 
            this.txtCostDepartmentDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostDepartmentDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtCostDepartmentDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCostDepartmentDescription.CheckTextSearched = false;
            this.txtCostDepartmentDescription.Enabled = false;
            this.txtCostDepartmentDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostDepartmentDescription.ForeColor = System.Drawing.Color.Blue;
            this.txtCostDepartmentDescription.Location = new System.Drawing.Point(223, 117);
            this.txtCostDepartmentDescription.Name = "CostDepartmentDescription";
            this.txtCostDepartmentDescription.OldValue = null;
            this.txtCostDepartmentDescription.Size = new System.Drawing.Size(771, 13);
            this.txtCostDepartmentDescription.TabIndex = 87;
            this.txtCostDepartmentDescription.Value = resources.GetObject("CostDepartmentDescription.Value");
            // 
            // lblEnglishDescription
            // 
            this.lblEnglishDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnglishDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnglishDescription.Location = new System.Drawing.Point(508, 270);
            this.lblEnglishDescription.Name = "lblEnglishDescription";
            this.lblEnglishDescription.Size = new System.Drawing.Size(80, 28);
            this.lblEnglishDescription.TabIndex = 80;
            this.lblEnglishDescription.Text = "Diễn giải";
            this.lblEnglishDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEnglishDescription.TextStringID = 286;
            // 
            // lblLocalDescription
            // 
            this.lblLocalDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalDescription.Location = new System.Drawing.Point(12, 270);
            this.lblLocalDescription.Name = "lblLocalDescription";
            this.lblLocalDescription.Size = new System.Drawing.Size(80, 28);
            this.lblLocalDescription.TabIndex = 81;
            this.lblLocalDescription.Text = "Diễn giải";
            this.lblLocalDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocalDescription.TextStringID = 285;
            // 
            // txtContractCode
            // 
            this.txtContractCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContractCode.CheckTextSearched = false;
            this.txtContractCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContractCode.EmptyIsValid = true;
            this.txtContractCode.FieldDisplay = "ContractDescription";
            this.txtContractCode.FieldName = "";
            this.txtContractCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContractCode.FoundIsValid = true;
            this.txtContractCode.Location = new System.Drawing.Point(99, 146);
            this.txtContractCode.MaxLength = 32;
            this.txtContractCode.Name = "ContractCode";
            this.txtContractCode.OldValue = null;
            this.txtContractCode.ReadOnly = true;
            this.txtContractCode.Size = new System.Drawing.Size(118, 20);
            this.txtContractCode.TabIndex = 7;
            this.txtContractCode.TableName = "ContractInformationCommon";
            this.txtContractCode.TextDisplay = this.txtContractDescription;
            this.txtContractCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtContractCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtContractCode.Value = resources.GetObject("ContractCode.Value");
            // 
            // lblContractCode
            // 
            this.lblContractCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContractCode.Location = new System.Drawing.Point(12, 142);
            this.lblContractCode.Name = "lblContractCode";
            this.lblContractCode.Size = new System.Drawing.Size(80, 28);
            this.lblContractCode.TabIndex = 82;
            this.lblContractCode.Text = "Mã hợp đồng";
            this.lblContractCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContractCode.TextStringID = 324;
            // 
            // txtCostDepartmentCode
            // 
            this.txtCostDepartmentCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCostDepartmentCode.CheckTextSearched = false;
            this.txtCostDepartmentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCostDepartmentCode.EmptyIsValid = true;
            this.txtCostDepartmentCode.FieldDisplay = "CostDepartmentDescription";
            this.txtCostDepartmentCode.FieldName = "";
            this.txtCostDepartmentCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCostDepartmentCode.FoundIsValid = true;
            this.txtCostDepartmentCode.Location = new System.Drawing.Point(99, 114);
            this.txtCostDepartmentCode.MaxLength = 32;
            this.txtCostDepartmentCode.Name = "CostDepartmentCode";
            this.txtCostDepartmentCode.OldValue = null;
            this.txtCostDepartmentCode.ReadOnly = true;
            this.txtCostDepartmentCode.Size = new System.Drawing.Size(118, 20);
            this.txtCostDepartmentCode.TabIndex = 6;
            this.txtCostDepartmentCode.TableName = "CostDepartment";
            this.txtCostDepartmentCode.TextDisplay = this.txtCostDepartmentDescription;
            this.txtCostDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCostDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCostDepartmentCode.Value = resources.GetObject("CostDepartmentCode.Value");
            // 
            // lblCostDepartmentCode
            // 
            this.lblCostDepartmentCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostDepartmentCode.Location = new System.Drawing.Point(12, 110);
            this.lblCostDepartmentCode.Name = "lblCostDepartmentCode";
            this.lblCostDepartmentCode.Size = new System.Drawing.Size(80, 28);
            this.lblCostDepartmentCode.TabIndex = 83;
            this.lblCostDepartmentCode.Text = "Mã bộ phận";
            this.lblCostDepartmentCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCostDepartmentCode.TextStringID = 323;
            // 
            // lblObjectCode
            // 
            this.lblObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObjectCode.Location = new System.Drawing.Point(12, 78);
            this.lblObjectCode.Name = "lblObjectCode";
            this.lblObjectCode.Size = new System.Drawing.Size(80, 28);
            this.lblObjectCode.TabIndex = 84;
            this.lblObjectCode.Text = "Đối tượng";
            this.lblObjectCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObjectCode.TextStringID = 322;
            // 
            // txtObjectCode
            // 
            this.txtObjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObjectCode.CheckTextSearched = false;
            this.txtObjectCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtObjectCode.EmptyIsValid = true;
            this.txtObjectCode.FieldDisplay = "NCCErpCode";
            this.txtObjectCode.FieldName = "";
            this.txtObjectCode.FirstFilter = "ObjectType In ( \'J\', \'B\', \'S\', \'A\', \'P\' )";
            this.txtObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObjectCode.Location = new System.Drawing.Point(99, 82);
            this.txtObjectCode.MaxLength = 32;
            this.txtObjectCode.Name = "ObjectCode";
            this.txtObjectCode.OldValue = null;
            this.txtObjectCode.ReadOnly = true;
            this.txtObjectCode.Size = new System.Drawing.Size(118, 20);
            this.txtObjectCode.TabIndex = 5;
            this.txtObjectCode.TableName = "AccountantObject";
            this.txtObjectCode.TextDisplay = this.txtObjectDescription;
            this.txtObjectCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtObjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtObjectCode.Value = resources.GetObject("ObjectCode.Value");
            // 
            // txtObjectDescription
            // 
            this.txtObjectDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObjectDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjectDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObjectDescription.CheckTextSearched = false;
            this.txtObjectDescription.Enabled = false;
            this.txtObjectDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObjectDescription.ForeColor = System.Drawing.Color.Blue;
            this.txtObjectDescription.Location = new System.Drawing.Point(223, 85);
            this.txtObjectDescription.Name = "ObjectDescription";
            this.txtObjectDescription.OldValue = null;
            this.txtObjectDescription.Size = new System.Drawing.Size(771, 13);
            this.txtObjectDescription.TabIndex = 85;
            this.txtObjectDescription.Value = resources.GetObject("ObjectDescription.Value");
            // 
            // lblVoucherAmount
            // 
            this.lblVoucherAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVoucherAmount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoucherAmount.Location = new System.Drawing.Point(187, 593);
            this.lblVoucherAmount.Name = "lblVoucherAmount";
            this.lblVoucherAmount.Size = new System.Drawing.Size(98, 28);
            this.lblVoucherAmount.TabIndex = 81;
            this.lblVoucherAmount.Text = "Tổng tiền";
            this.lblVoucherAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVoucherAmount.TextStringID = 433;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.CheckTextSearched = false;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(291, 597);
            this.txtDescription.MaxLength = 254;
            this.txtDescription.Name = "Description";
            this.txtDescription.OldValue = null;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(703, 20);
            this.txtDescription.TabIndex = 17;
            this.txtDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDescription.Value = resources.GetObject("Description.Value");
            // 
            // txtExchangeType
            // 
            this.txtExchangeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExchangeType.CheckTextSearched = false;
            this.txtExchangeType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExchangeType.InputMask = "";
            this.txtExchangeType.Location = new System.Drawing.Point(909, 50);
            this.txtExchangeType.Name = "ExchangeType";
            this.txtExchangeType.OldValue = null;
            this.txtExchangeType.ReadOnly = true;
            this.txtExchangeType.Size = new System.Drawing.Size(28, 20);
            this.txtExchangeType.TabIndex = 3;
            this.txtExchangeType.Text = " ";
            this.txtExchangeType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtExchangeType.Value = " ";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeRate.BackColor = System.Drawing.Color.White;
            this.txtExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtExchangeRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExchangeRate.ForeColor = System.Drawing.Color.Black;
            this.txtExchangeRate.Location = new System.Drawing.Point(936, 50);
            this.txtExchangeRate.Name = "ExchangeRate";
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
            this.txtExchangeRate.Value = resources.GetObject("ExchangeRate.Value");
            // 
            // txtKeywordDescription
            // 
            this.txtKeywordDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeywordDescription.CheckTextSearched = false;
            this.txtKeywordDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeywordDescription.Location = new System.Drawing.Point(594, 210);
            this.txtKeywordDescription.MaxLength = 128;
            this.txtKeywordDescription.Name = "KeywordDescription";
            this.txtKeywordDescription.OldValue = null;
            this.txtKeywordDescription.ReadOnly = true;
            this.txtKeywordDescription.Size = new System.Drawing.Size(400, 20);
            this.txtKeywordDescription.TabIndex = 10;
            this.txtKeywordDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtKeywordDescription.Value = resources.GetObject("KeywordDescription.Value");
            // 
            // txtTransactionDescription
            // 
            this.txtTransactionDescription.CheckTextSearched = false;
            this.txtTransactionDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransactionDescription.Location = new System.Drawing.Point(99, 210);
            this.txtTransactionDescription.MaxLength = 128;
            this.txtTransactionDescription.Name = "TransactionDescription";
            this.txtTransactionDescription.OldValue = null;
            this.txtTransactionDescription.ReadOnly = true;
            this.txtTransactionDescription.Size = new System.Drawing.Size(400, 20);
            this.txtTransactionDescription.TabIndex = 9;
            this.txtTransactionDescription.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTransactionDescription.Value = resources.GetObject("TransactionDescription.Value");
            // 
            // txtStatisticDescription
            // 
            this.txtStatisticDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatisticDescription.BackColor = System.Drawing.SystemColors.Control;
            this.txtStatisticDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStatisticDescription.CheckTextSearched = false;
            this.txtStatisticDescription.Enabled = false;
            this.txtStatisticDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatisticDescription.ForeColor = System.Drawing.Color.Blue;
            this.txtStatisticDescription.Location = new System.Drawing.Point(223, 181);
            this.txtStatisticDescription.Name = "StatisticDescription";
            this.txtStatisticDescription.OldValue = null;
            this.txtStatisticDescription.Size = new System.Drawing.Size(771, 13);
            this.txtStatisticDescription.TabIndex = 97;
            this.txtStatisticDescription.Value = resources.GetObject("StatisticDescription.Value");
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExchangeRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Location = new System.Drawing.Point(843, 46);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(60, 28);
            this.lblExchangeRate.TabIndex = 93;
            this.lblExchangeRate.Text = "Tỷ giá";
            this.lblExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExchangeRate.TextStringID = 375;
            // 
            // txtStatisticCode
            // 
            this.txtStatisticCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStatisticCode.CheckTextSearched = false;
            this.txtStatisticCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtStatisticCode.EmptyIsValid = true;
            this.txtStatisticCode.FieldDisplay = "NCCErpCode";
            this.txtStatisticCode.FieldName = "";
            this.txtStatisticCode.FirstFilter = "ObjectType In ( \'J\', \'B\', \'S\', \'A\', \'P\' )";
            this.txtStatisticCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatisticCode.Location = new System.Drawing.Point(99, 178);
            this.txtStatisticCode.MaxLength = 32;
            this.txtStatisticCode.Name = "StatisticCode";
            this.txtStatisticCode.OldValue = null;
            this.txtStatisticCode.ReadOnly = true;
            this.txtStatisticCode.Size = new System.Drawing.Size(118, 20);
            this.txtStatisticCode.TabIndex = 8;
            this.txtStatisticCode.TableName = "AccountantObject";
            this.txtStatisticCode.TextDisplay = this.txtStatisticDescription;
            this.txtStatisticCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtStatisticCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtStatisticCode.Value = resources.GetObject("StatisticCode.Value");
            // 
            // lblKeywordDescription
            // 
            this.lblKeywordDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeywordDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeywordDescription.Location = new System.Drawing.Point(508, 206);
            this.lblKeywordDescription.Name = "lblStatisticCode";
            this.lblKeywordDescription.Size = new System.Drawing.Size(80, 28);
            this.lblKeywordDescription.TabIndex = 95;
            this.lblKeywordDescription.Text = "Mã thống kê";
            this.lblKeywordDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKeywordDescription.TextStringID = 327;
            // 
            // lblTransactionDescription
            // 
            this.lblTransactionDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransactionDescription.Location = new System.Drawing.Point(12, 206);
            this.lblTransactionDescription.Name = "lblStatisticCode";
            this.lblTransactionDescription.Size = new System.Drawing.Size(80, 28);
            this.lblTransactionDescription.TabIndex = 96;
            this.lblTransactionDescription.Text = "Diễn giải ";
            this.lblTransactionDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransactionDescription.TextStringID = 326;
            // 
            // lblStatisticCode
            // 
            this.lblStatisticCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatisticCode.Location = new System.Drawing.Point(12, 174);
            this.lblStatisticCode.Name = "lblStatisticCode";
            this.lblStatisticCode.Size = new System.Drawing.Size(80, 28);
            this.lblStatisticCode.TabIndex = 94;
            this.lblStatisticCode.Text = "Các thống kê";
            this.lblStatisticCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatisticCode.TextStringID = 325;
            // 
            // lblVoucherDescription1
            // 
            this.lblVoucherDescription1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoucherDescription1.Location = new System.Drawing.Point(12, 238);
            this.lblVoucherDescription1.Name = "lblKeywordCode";
            this.lblVoucherDescription1.Size = new System.Drawing.Size(80, 28);
            this.lblVoucherDescription1.TabIndex = 96;
            this.lblVoucherDescription1.Text = "Diễn giải ";
            this.lblVoucherDescription1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVoucherDescription1.TextStringID = 328;
            // 
            // lblVoucherDescription2
            // 
            this.lblVoucherDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoucherDescription2.Location = new System.Drawing.Point(508, 238);
            this.lblVoucherDescription2.Name = "lblKeywordCode";
            this.lblVoucherDescription2.Size = new System.Drawing.Size(80, 28);
            this.lblVoucherDescription2.TabIndex = 95;
            this.lblVoucherDescription2.Text = "Diễn giải ";
            this.lblVoucherDescription2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVoucherDescription2.TextStringID = 329;
            // 
            // txtVoucherDescription1
            // 
            this.txtVoucherDescription1.CheckTextSearched = false;
            this.txtVoucherDescription1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherDescription1.Location = new System.Drawing.Point(99, 242);
            this.txtVoucherDescription1.MaxLength = 128;
            this.txtVoucherDescription1.Name = "IDescriptionVoucher|KeywordDescription";
            this.txtVoucherDescription1.OldValue = null;
            this.txtVoucherDescription1.ReadOnly = true;
            this.txtVoucherDescription1.Size = new System.Drawing.Size(400, 20);
            this.txtVoucherDescription1.TabIndex = 11;
            this.txtVoucherDescription1.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtVoucherDescription1.Value = resources.GetObject("IDescriptionVoucher|KeywordDescription.Value");
            // 
            // txtVoucherDescription2
            // 
            this.txtVoucherDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDescription2.CheckTextSearched = false;
            this.txtVoucherDescription2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoucherDescription2.Location = new System.Drawing.Point(594, 242);
            this.txtVoucherDescription2.MaxLength = 128;
            this.txtVoucherDescription2.Name = "IDescriptionVoucher|KeywordDescription";
            this.txtVoucherDescription2.OldValue = null;
            this.txtVoucherDescription2.ReadOnly = true;
            this.txtVoucherDescription2.Size = new System.Drawing.Size(400, 20);
            this.txtVoucherDescription2.TabIndex = 12;
            this.txtVoucherDescription2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtVoucherDescription2.Value = resources.GetObject("IDescriptionVoucher|KeywordDescription.Value");
            // 
            // txtPostingDebtDate
            // 
            this.txtPostingDebtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPostingDebtDate.Enabled = false;
            this.txtPostingDebtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPostingDebtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtPostingDebtDate.Location = new System.Drawing.Point(99, 597);
            this.txtPostingDebtDate.Mask = "00/00/0000";
            this.txtPostingDebtDate.Name = "PostingDebtDate";
            this.txtPostingDebtDate.OldValue = null;
            this.txtPostingDebtDate.Size = new System.Drawing.Size(79, 20);
            this.txtPostingDebtDate.TabIndex = 16;
            this.txtPostingDebtDate.Value = resources.GetObject("PostingDebtDate.Value");
            // 
            // lblPostingDebtDate
            // 
            this.lblPostingDebtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPostingDebtDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostingDebtDate.Location = new System.Drawing.Point(12, 593);
            this.lblPostingDebtDate.Name = "lblAllowControlBalance";
            this.lblPostingDebtDate.Size = new System.Drawing.Size(82, 28);
            this.lblPostingDebtDate.TabIndex = 99;
            this.lblPostingDebtDate.Text = "Ghi là nợ ?";
            this.lblPostingDebtDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPostingDebtDate.TextStringID = 432;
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
            this.gridDetail.ColumnHeadersHeight = 46;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCode,
            this.colName,
            this.colOption,
            this.colCostDepartmentCode,
            this.colContractCode,
            this.colRaiseNumber,
            this.colQuantity,
            this.colPrice,
            this.colTax,
            this.colTaxEx});
            this.gridDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 301);
            this.gridDetail.Name = "DetailGridBrowser";
            this.gridDetail.Size = new System.Drawing.Size(1006, 289);
            this.gridDetail.TabIndex = 15;
            // 
            // txtBalanceAmount
            // 
            this.txtBalanceAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBalanceAmount.BackColor = System.Drawing.Color.White;
            this.txtBalanceAmount.Enabled = false;
            this.txtBalanceAmount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceAmount.ForeColor = System.Drawing.Color.Black;
            this.txtBalanceAmount.Location = new System.Drawing.Point(886, 629);
            this.txtBalanceAmount.Name = "BalanceAmount";
            this.txtBalanceAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBalanceAmount.OldValue = null;
            this.txtBalanceAmount.Size = new System.Drawing.Size(108, 20);
            this.txtBalanceAmount.TabIndex = 102;
            this.txtBalanceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalanceAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtBalanceAmount.Value = resources.GetObject("BalanceAmount.Value");
            // 
            // lblBalanceAmount
            // 
            this.lblBalanceAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBalanceAmount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceAmount.Location = new System.Drawing.Point(800, 626);
            this.lblBalanceAmount.Name = "lblBalanceAmount";
            this.lblBalanceAmount.Size = new System.Drawing.Size(80, 28);
            this.lblBalanceAmount.TabIndex = 101;
            this.lblBalanceAmount.Text = "Tiền còn nợ";
            this.lblBalanceAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBalanceAmount.TextStringID = 291;
            // 
            // lblRaiseNumber
            // 
            this.lblRaiseNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRaiseNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRaiseNumber.Location = new System.Drawing.Point(12, 625);
            this.lblRaiseNumber.Name = "lblRaiseNumber";
            this.lblRaiseNumber.Size = new System.Drawing.Size(82, 28);
            this.lblRaiseNumber.TabIndex = 81;
            this.lblRaiseNumber.Text = "Số phát hành";
            this.lblRaiseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRaiseNumber.TextStringID = 330;
            // 
            // txtRaiseNumber
            // 
            this.txtRaiseNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRaiseNumber.CheckTextSearched = false;
            this.txtRaiseNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRaiseNumber.Location = new System.Drawing.Point(99, 629);
            this.txtRaiseNumber.Name = "RaiseNumber";
            this.txtRaiseNumber.OldValue = null;
            this.txtRaiseNumber.ReadOnly = true;
            this.txtRaiseNumber.Size = new System.Drawing.Size(667, 20);
            this.txtRaiseNumber.TabIndex = 18;
            this.txtRaiseNumber.Value = resources.GetObject("RaiseNumber.Value");
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "CostDepartmentCode";
            dataGridViewCellStyle_CostDepartment.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCode.DefaultCellStyle = dataGridViewCellStyle_CostDepartment;
            this.colCode.DestinationFields = "EnglishDescription,LocalDescription";
            this.colCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colCode.FirstFilter = "ObjectType In ( \'J\', \'B\', \'S\', \'A\', \'P\' )";
            this.colCode.HeaderText = "B.Phận phí";
            this.colCode.Name = "CostDepartmentCode";
            this.colCode.ReadOnly = true;
            this.colCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCode.SourceFields = "EnglishDescription,LocalDescription";
            this.colCode.TableName = "CostDepartment";
            this.colCode.Width = 79;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "CostDepartmentName";
            this.colName.HeaderText = "TênB.Phận phí";
            this.colName.Name = "CostDepartmentName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colName.Width = 173;
            // 
            // colOption
            // 
            this.colOption.DataPropertyName = "ContractCode";
            dataGridViewCellStyle_Contract.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colOption.DefaultCellStyle = dataGridViewCellStyle_Contract;
            this.colOption.DisabledForeColor = System.Drawing.Color.Blue;
            this.colOption.HeaderText = "Hợp đồng";
            this.colOption.Name = "ContractCode";
            this.colOption.ReadOnly = true;
            this.colOption.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colOption.UserTextLength = EZInstance.TextControlLength.None;
            this.colOption.Width = 38;
            // 
            // colCostDepartmentCode
            // 
            this.colCostDepartmentCode.DataPropertyName = "CostDepartmentCode";
            dataGridViewCellStyle_PIN.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCostDepartmentCode.DefaultCellStyle = dataGridViewCellStyle_PIN;
            this.colCostDepartmentCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colCostDepartmentCode.HeaderText = "Mã bộ phận";
            this.colCostDepartmentCode.Name = "ObjectCode";
            this.colCostDepartmentCode.ReadOnly = true;
            this.colCostDepartmentCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCostDepartmentCode.TableName = "CostDepartment";
            this.colCostDepartmentCode.Width = 79;
            // 
            // colContractCode
            // 
            this.colContractCode.DataPropertyName = "ContractCode";
            dataGridViewCellStyle_ExchangeRate.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colContractCode.DefaultCellStyle = dataGridViewCellStyle_ExchangeRate;
            this.colContractCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colContractCode.HeaderText = "Mã hợp đồng";
            this.colContractCode.Name = "StatisticCode";
            this.colContractCode.ReadOnly = true;
            this.colContractCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colContractCode.TableName = "ContractInformationCommon";
            this.colContractCode.Width = 79;
            // 
            // colRaiseNumber
            // 
            this.colRaiseNumber.DataPropertyName = "RaiseNumber";
            this.colRaiseNumber.HeaderText = "Số phát hành";
            this.colRaiseNumber.Name = "KeywordCode";
            this.colRaiseNumber.ReadOnly = true;
            this.colRaiseNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colRaiseNumber.Width = 166;
            // 
            // colQuantity
            // 
            this.colQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle_Quantity.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle_Quantity;
            this.colQuantity.HeaderText = "Số lượng";
            this.colQuantity.Name = "Quantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colQuantity.Width = 74;
            // 
            // colPrice
            // 
            this.colPrice.DataPropertyName = "Price";
            dataGridViewCellStyle_Price.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle_Price;
            this.colPrice.HeaderText = "Đơn giá";
            this.colPrice.Name = "Price";
            this.colPrice.ReadOnly = true;
            this.colPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.colPrice.Width = 83;
            // 
            // colTax
            // 
            this.colTax.DataPropertyName = "NTax";
            dataGridViewCellStyle_NTax.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTax.DefaultCellStyle = dataGridViewCellStyle_NTax;
            this.colTax.HeaderText = "Thuế";
            this.colTax.Name = "NTax";
            this.colTax.ReadOnly = true;
            this.colTax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTax.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colTax.Width = 96;
            // 
            // colTaxEx
            // 
            this.colTaxEx.DataPropertyName = "NTaxEx";
            dataGridViewCellStyle_NTaxEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTaxEx.DefaultCellStyle = dataGridViewCellStyle_NTaxEx;
            this.colTaxEx.HeaderText = "Chi phí";
            this.colTaxEx.Name = "NTaxEx";
            this.colTaxEx.ReadOnly = true;
            this.colTaxEx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTaxEx.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.colTaxEx.Width = 96;
            // 
            // FormCTDHViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtBalanceAmount);
            this.Controls.Add(this.lblBalanceAmount);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.txtPostingDebtDate);
            this.Controls.Add(this.lblPostingDebtDate);
            this.Controls.Add(this.txtExchangeType);
            this.Controls.Add(this.txtExchangeRate);
            this.Controls.Add(this.txtVoucherDescription2);
            this.Controls.Add(this.txtVoucherDescription1);
            this.Controls.Add(this.txtKeywordDescription);
            this.Controls.Add(this.txtTransactionDescription);
            this.Controls.Add(this.txtStatisticDescription);
            this.Controls.Add(this.lblExchangeRate);
            this.Controls.Add(this.lblVoucherDescription2);
            this.Controls.Add(this.txtStatisticCode);
            this.Controls.Add(this.lblVoucherDescription1);
            this.Controls.Add(this.lblKeywordDescription);
            this.Controls.Add(this.lblTransactionDescription);
            this.Controls.Add(this.lblStatisticCode);
            this.Controls.Add(this.txtEnglishDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtRaiseNumber);
            this.Controls.Add(this.txtLocalDescription);
            this.Controls.Add(this.txtObjectDescription);
            this.Controls.Add(this.txtContractDescription);
            this.Controls.Add(this.txtCostDepartmentDescription);
            this.Controls.Add(this.lblEnglishDescription);
            this.Controls.Add(this.txtObjectCode);
            this.Controls.Add(this.lblVoucherAmount);
            this.Controls.Add(this.lblRaiseNumber);
            this.Controls.Add(this.lblObjectCode);
            this.Controls.Add(this.lblLocalDescription);
            this.Controls.Add(this.txtContractCode);
            this.Controls.Add(this.lblContractCode);
            this.Controls.Add(this.txtCostDepartmentCode);
            this.Controls.Add(this.lblCostDepartmentCode);
            this.Name = "FormCTDHViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblCostDepartmentCode, 0);
            this.Controls.SetChildIndex(this.txtCostDepartmentCode, 0);
            this.Controls.SetChildIndex(this.lblContractCode, 0);
            this.Controls.SetChildIndex(this.txtContractCode, 0);
            this.Controls.SetChildIndex(this.lblLocalDescription, 0);
            this.Controls.SetChildIndex(this.lblObjectCode, 0);
            this.Controls.SetChildIndex(this.lblRaiseNumber, 0);
            this.Controls.SetChildIndex(this.lblVoucherAmount, 0);
            this.Controls.SetChildIndex(this.txtObjectCode, 0);
            this.Controls.SetChildIndex(this.lblEnglishDescription, 0);
            this.Controls.SetChildIndex(this.txtCostDepartmentDescription, 0);
            this.Controls.SetChildIndex(this.txtContractDescription, 0);
            this.Controls.SetChildIndex(this.txtObjectDescription, 0);
            this.Controls.SetChildIndex(this.txtLocalDescription, 0);
            this.Controls.SetChildIndex(this.txtRaiseNumber, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.txtEnglishDescription, 0);
            this.Controls.SetChildIndex(this.lblStatisticCode, 0);
            this.Controls.SetChildIndex(this.lblTransactionDescription, 0);
            this.Controls.SetChildIndex(this.lblKeywordDescription, 0);
            this.Controls.SetChildIndex(this.lblVoucherDescription1, 0);
            this.Controls.SetChildIndex(this.txtStatisticCode, 0);
            this.Controls.SetChildIndex(this.lblVoucherDescription2, 0);
            this.Controls.SetChildIndex(this.lblExchangeRate, 0);
            this.Controls.SetChildIndex(this.txtStatisticDescription, 0);
            this.Controls.SetChildIndex(this.txtTransactionDescription, 0);
            this.Controls.SetChildIndex(this.txtKeywordDescription, 0);
            this.Controls.SetChildIndex(this.txtVoucherDescription1, 0);
            this.Controls.SetChildIndex(this.txtVoucherDescription2, 0);
            this.Controls.SetChildIndex(this.txtExchangeRate, 0);
            this.Controls.SetChildIndex(this.txtExchangeType, 0);
            this.Controls.SetChildIndex(this.lblPostingDebtDate, 0);
            this.Controls.SetChildIndex(this.txtPostingDebtDate, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.lblBalanceAmount, 0);
            this.Controls.SetChildIndex(this.txtBalanceAmount, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ---------- OVERRIDE METHOD ----------
        /// <summary>
        /// Hides unused header rows and slides the rows below them up. The variable k holds the
        /// vertical space freed so far. For example, hiding the cost department row frees 146 − 114
        /// = 32 pixels, and hiding the contract row frees 178 − 146 = 32 more, so k = 64.
        /// </summary>
        internal override void RefreshMasterLayout()
        {
            // Assigned first because the column-hiding steps below go through DetailGridBrowser.
            DetailGridBrowser = gridDetail;
            int k = 0;

            // Only the value 1 keeps the cost department header row; a separate value of 2 is what
            // keeps its grid column.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                k += txtContractCode.Top - txtCostDepartmentCode.Top;

                lblCostDepartmentCode.Visible = false;
                txtCostDepartmentCode.Visible = false;
                txtCostDepartmentDescription.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                k += txtStatisticCode.Top - txtContractCode.Top;

                lblContractCode.Visible = false;
                txtContractCode.Visible = false;
                txtContractDescription.Visible = false;
            }

            // 
            // Layout
            //

            if (k != 0)
            {
                // A kept contract row moves up by k. If only the cost department row was hidden, k
                // = 32, and the contract row lands at y = 114, the old cost department slot.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblContractCode.Top = lblContractCode.Top - k;
                    txtContractCode.Top = txtContractCode.Top - k;
                    txtContractDescription.Top = txtContractDescription.Top - k;
                }

                lblStatisticCode.Top = lblStatisticCode.Top - k;
                txtStatisticCode.Top = txtStatisticCode.Top - k;
                txtStatisticDescription.Top = txtStatisticDescription.Top - k;
                lblTransactionDescription.Top = lblTransactionDescription.Top - k;
                txtTransactionDescription.Top = txtTransactionDescription.Top - k;
                lblKeywordDescription.Top = lblKeywordDescription.Top - k;
                txtKeywordDescription.Top = txtKeywordDescription.Top - k;
                lblVoucherDescription1.Top = lblVoucherDescription1.Top - k;
                txtVoucherDescription1.Top = txtVoucherDescription1.Top - k;
                lblVoucherDescription2.Top = lblVoucherDescription2.Top - k;
                txtVoucherDescription2.Top = txtVoucherDescription2.Top - k;

                lblLocalDescription.Top = lblLocalDescription.Top - k;
                txtLocalDescription.Top = txtLocalDescription.Top - k;
                lblEnglishDescription.Top = lblEnglishDescription.Top - k;
                txtEnglishDescription.Top = txtEnglishDescription.Top - k;

                // The grid's top moves up by k and its height grows by k, so its bottom edge stays
                // where the designer placed it.
                gridDetail.Top = gridDetail.Top - k;
                gridDetail.Height = gridDetail.Height + k;
            }

            // 
            // Bilingual
            //

            if (EZInvoiceParameters.BilingualUsed == false)
            {
                lblEnglishDescription.Visible = false;
                txtEnglishDescription.Visible = false;

                // Stretches the local description to the right edge of the hidden English box: 594
                // + 400 − 99 = 895 wide. The added Right anchor makes it keep stretching on
                // resize.
                txtLocalDescription.Width = (txtEnglishDescription.Left + txtEnglishDescription.Width) - txtLocalDescription.Left;
                txtLocalDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
            }

            // 
            // Cost department
            //

            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[3].Visible = false;

            // 
            // Contract
            //

            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[4].Visible = false;

            // 
            // Expenses and profit
            //

            if (EZInvoiceParameters.AllowExpensesControl == false)
                DetailGridBrowser.Columns[9].Visible = false;

            //
            // FREE FIELDS
            //

            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // k is now the distance from txtRaiseNumber to the base txtMa_Loai1. Adding it
                // puts the raise-number row at txtMa_Loai1's row, and every footer row shifts by
                // the same amount. Only the grid's height changes here, not its top.
                k = txtMa_Loai1.Top - txtRaiseNumber.Top; // khoảng cách bị thu hẹp khi không hiện "free field"

                // new positions of controls
                lblRaiseNumber.Top = lblRaiseNumber.Top + k; // label of "raised number" field
                txtRaiseNumber.Top = txtRaiseNumber.Top + k; // "raised number" field
                lblPostingDebtDate.Top = lblPostingDebtDate.Top + k;

                // new positions of controls
                txtPostingDebtDate.Top = txtPostingDebtDate.Top + k;
                lblVoucherAmount.Top = lblVoucherAmount.Top + k;
                txtDescription.Top = txtDescription.Top + k;
                lblBalanceAmount.Top = lblBalanceAmount.Top + k;
                txtBalanceAmount.Top = txtBalanceAmount.Top + k;

                // ajust height of gridview
                gridDetail.Height = gridDetail.Height + k;
            }

            // 
            // Base
            //

            base.RefreshMasterLayout();
        }

        /// <summary>
        /// Keeps the two-column description layout proportional to the window width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Resize can fire before InitializeComponent has assigned the fields, so this skips
            // layout while they are still null.
            if (txtTransactionDescription != null)
            {
                // 203 pixels are kept back for the labels and margins. At the designer width of
                // 1006, newWidth is 803, and the left box is 401 wide. The right box then starts
                // at 99 + 401 + 92 = 592 and is 402 wide, and its 80-wide label starts at 592 − 80
                // − 6 = 506.
                int newWidth = ClientSize.Width - 203;

                // Transaction description
                txtTransactionDescription.Width = newWidth / 2;

                // Keyword
                txtKeywordDescription.Left = txtTransactionDescription.Left + txtTransactionDescription.Width + 92;
                txtKeywordDescription.Width = newWidth - txtTransactionDescription.Width;
                lblKeywordDescription.Left = txtKeywordDescription.Left - lblKeywordDescription.Width - 6;

                // Vouchers description
                txtVoucherDescription1.Width = txtTransactionDescription.Width;
                // The second voucher description and the English description copy the keyword
                // box's left edge and width, so the right-hand column stays aligned.
                txtVoucherDescription2.Left = txtKeywordDescription.Left;
                txtVoucherDescription2.Width = txtKeywordDescription.Width;
                lblVoucherDescription2.Left = txtVoucherDescription2.Left - lblVoucherDescription2.Width - 6;

                // Bilingual
                if (EZInvoiceParameters != null)
                {
                    if (EZInvoiceParameters.BilingualUsed == true)
                    {
                        // Runs only when bilingual; otherwise RefreshMasterLayout has already
                        // widened the local description and anchored it to the right.
                        txtLocalDescription.Width = txtTransactionDescription.Width;
                        txtEnglishDescription.Left = txtKeywordDescription.Left;
                        txtEnglishDescription.Width = txtKeywordDescription.Width;
                        lblEnglishDescription.Left = txtEnglishDescription.Left - lblEnglishDescription.Width - 6;
                    }
                }
            }
        }

        /// <summary>
        /// The base call comes first, then each column of LocalMasterRow is copied into its box.
        /// Some boxes read a column other than the one their name suggests.
        /// </summary>
        internal override void RefreshMasterValue()
        {
            base.RefreshMasterValue();

            txtExchangeType.Value = LocalMasterRow["ExchangeType"];
            txtExchangeRate.Value = LocalMasterRow["ExchangeRate"];

            txtObjectCode.Value = LocalMasterRow["ObjectCode"];
            txtObjectDescription.Value = LocalMasterRow["ObjectDescription"];
            txtCostDepartmentCode.Value = LocalMasterRow["CostDepartmentCode"];
            txtCostDepartmentDescription.Value = LocalMasterRow["CostDepartmentDescription"];
            txtContractCode.Value = LocalMasterRow["ContractCode"];
            txtContractDescription.Value = LocalMasterRow["ContractDescription"];

            txtStatisticCode.Value = LocalMasterRow["StatisticCode"];
            // The statistic description takes the NCCErpCode column, the same field
            // txtStatisticCode names as its FieldDisplay.
            txtStatisticDescription.Value = LocalMasterRow["NCCErpCode"];

            txtTransactionDescription.Value = LocalMasterRow["TransactionDescription"];
            txtKeywordDescription.Value = LocalMasterRow["KeywordDescription"];
            txtVoucherDescription1.Value = LocalMasterRow["VoucherDescription"];
            // The second voucher description box shows the KeywordCode column.
            txtVoucherDescription2.Value = LocalMasterRow["KeywordCode"];

            txtLocalDescription.Value = LocalMasterRow["LocalDescription"];
            txtEnglishDescription.Value = LocalMasterRow["EnglishDescription"];

            txtRaiseNumber.Value = LocalMasterRow["RaiseNumber"];

            txtPostingDebtDate.Value = LocalMasterRow["PostingDebtDate"];

            txtDescription.Value = LocalMasterRow["Description"];
            // The balance is shown with the ForeignAmount numeric format set on this box in
            // InitializeComponent.
            txtBalanceAmount.Value = LocalMasterRow["BalanceAmount"];
        }
        #endregion
    }
}
