/*
 * A filter dialog that collects a customer account, an optional contract, a warehouse, an item, a
 * unit and a quantity, and returns them through read-only properties. Choosing an item fills the
 * description box. Entering the unit box builds the unit list from the item's base unit and its
 * XUNIT to TUNIT fields. Each change to the item, the unit or the typed quantity reruns
 * UserLimitQuantity, which converts the typed quantity into the read-only quantity box using the
 * matching ratio. Accept runs userAcceptCheck, which sets CheckAccepted before closing, while
 * Cancel and Esc close without setting it, so callers should read the Local properties only when
 * CheckAccepted is true.
 */
namespace RALNOBEX.Invoices
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  using NorvaVel;

  using RALNOBEX.Controls;
  using RALNOBEX.Invoices.Properties;

  #endregion
  public class FormCTNBXKDMFilter : FormControl
  {
    #region Data Members
    /// <summary>
    /// Becomes true only through a passing userAcceptCheck or the public setter; nothing here
    /// resets it to false.
    /// </summary>
    private bool checkAccepted = false;

    private IContainer components = null;
    private BtnControl btnCancel;
    private BtnControl btnOK;
    private GBoxControl gBoxListingTemplate;
    private TextControl DescriptionText;
    private TextOption inputQuantityOption;
    private TextNumeric quantityNumeric;
    private TextNumeric exchangedQuantity;
    private TextSearch warehouse;
    private TextControl warehouseText;
    private TextControl outputItemcodeText;
    private LabelControl MaterialListLabel;
    private TextSearch itemcode;
    private LabelControl descriptionLabel;
    private LabelControl printQuantity;
    private TextSearch accountNumber;
    private TextControl accountNumberText;
    private LabelControl accountNumberLabel;
    private LabelControl NumberOfBinderLabel;
    private TextSearch contractNumber;
    private TextControl contractNumberText;
    private LabelControl contractNumberLabel;
    #endregion

    public FormCTNBXKDMFilter()
    {
      // Required for Windows Form Designer support
      this.InitializeComponent();
    }

    #region Public property
    public bool CheckAccepted
    {
      get { return this.checkAccepted; }
      set { this.checkAccepted = value; }
    }

    public object LocalAccount
    {
      get { return this.accountNumber.Value; }
    }

    /// <summary>
    /// Unlike the other Local properties this returns the typed text, not the search control's
    /// Value; the contract box accepts empty input, so this can be an empty string.
    /// </summary>
    public string LocalContract
    {
      get { return this.contractNumber.Text; }
    }

    public object LocalWarehouse
    {
      get { return this.warehouse.Value; }
    }

    public object LocalItemcode
    {
      get { return this.itemcode.Value; }
    }

    /// <summary>
    /// Returns the converted quantity computed by UserLimitQuantity, not the figure the user typed
    /// into exchangedQuantity.
    /// </summary>
    public decimal LocalQuantity
    {
      get { return this.quantityNumeric.NumericValue; }
    }
    #endregion

    #region Control Handler
    private void Itemcode_Validated(object sender, EventArgs e)
    {
      // Skips the refresh when the item is left unchanged.
      if (!this.itemcode.ValueChanged)
      {
        return;
      }
      // Shows the item field that UserLimitQuantity treats as the base unit, then recomputes
      // because the ratios belong to the newly chosen item.
      this.DescriptionText.Value = this.itemcode.GetFieldData(EZInstance.ItemListingTemplateFieldSpace1Name);
      this.UserLimitQuantity();
    }

    /// <summary>
    /// Wired to the unit box's Enter event, so the unit choices are rebuilt each time the user
    /// moves into it.
    /// </summary>
    private void Itemcode_Enter(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.itemcode.Text))
      {
        return;
      }

      // An item with no XUNIT has only its base unit, so that unit is forced in and the box is
      // locked.
      if (string.IsNullOrEmpty(this.itemcode.GetFieldData("XUNIT").ToString()))
      {
        this.inputQuantityOption.Value = this.itemcode.GetFieldData(EZInstance.ItemListingTemplateFieldSpace1Name);
        this.inputQuantityOption.ReadOnly = true;
        return;
      }
      // Builds a semicolon-separated list that skips empty units: base "PCS", XUNIT "BOX", YUNIT
      // empty, ZUNIT "CTN" and TUNIT empty give "PCS;BOX;CTN".
      string strMask = (string.IsNullOrEmpty(this.itemcode.GetFieldData(EZInstance.ItemListingTemplateFieldSpace1Name).ToString()) ? string.Empty : this.itemcode.GetFieldData(EZInstance.ItemListingTemplateFieldSpace1Name).ToString())
                     + (string.IsNullOrEmpty(this.itemcode.GetFieldData("XUNIT").ToString()) ? string.Empty : ";" + this.itemcode.GetFieldData("XUNIT").ToString())
                     + (string.IsNullOrEmpty(this.itemcode.GetFieldData("YUNIT").ToString()) ? string.Empty : ";" + this.itemcode.GetFieldData("YUNIT").ToString())
                     + (string.IsNullOrEmpty(this.itemcode.GetFieldData("ZUNIT").ToString()) ? string.Empty : ";" + this.itemcode.GetFieldData("ZUNIT").ToString())
                     + (string.IsNullOrEmpty(this.itemcode.GetFieldData("TUNIT").ToString()) ? string.Empty : ";" + this.itemcode.GetFieldData("TUNIT").ToString());
      this.inputQuantityOption.InputMask = strMask;
      this.inputQuantityOption.ReadOnly = false;
    }

    private void InputQuantityOption_Validated(object sender, EventArgs e)
    {
      if (!this.inputQuantityOption.ValueChanged)
      {
        return;
      }

      this.UserLimitQuantity();
    }

    /// <summary>
    /// Despite its name, this handler is wired to exchangedQuantity, the box the user types in,
    /// which is why it tests that control's flag.
    /// </summary>
    private void QuantityNumeric_Validated(object sender, EventArgs e)
    {
      if (!this.exchangedQuantity.ValueChanged)
      {
        return;
      }

      this.UserLimitQuantity();
    }


    private bool userAcceptCheck()
    {
      // Runs the checks in this order and stops at the first failure, showing its message; the
      // contract is not checked.
      if (string.IsNullOrEmpty(this.accountNumber.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }

      if (string.IsNullOrEmpty(this.warehouse.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(67), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }

      if (string.IsNullOrEmpty(this.itemcode.Text))
      {
        MessageBox.Show(EZInstance.GetTextString(68), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }

      if (this.quantityNumeric.NumericValue <= 0)
      {
        MessageBox.Show(EZInstance.GetTextString(69), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        return false;
      }
      // Set only here, after every check has passed.
      this.CheckAccepted = true;
      return true;
    }

    private void Accept_Click(object sender, EventArgs e)
    {
      if (this.userAcceptCheck())
      {
        this.Close();
      }
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    // Ctrl + Enter = Accept
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (keyData == (Keys.Control | Keys.Enter))
      {
        // On success the form closes, but the key still goes on to base.ProcessCmdKey.
        if (this.userAcceptCheck())
        {
          this.Close();
        }
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
    #endregion
    
    #region Local methods
    private void UserLimitQuantity()
    {
      // Stays 0 when the chosen unit matches none of the item's units; the converted quantity
      // then becomes zero.
      decimal dConverRate = 0;
      // Tests the units in the order base, X, Y, Z, T, and the first match wins, so a unit name
      // shared by two fields takes the earlier ratio.
      if (this.inputQuantityOption.Value.Equals(this.itemcode.GetFieldData(EZInstance.ItemListingTemplateFieldSpace1Name)))
      {
        dConverRate = 1;
      }
      else if (this.inputQuantityOption.Value.Equals(this.itemcode.GetFieldData("XUNIT")))
      {
        dConverRate = (decimal)this.itemcode.GetFieldData("XRATIO");
      }
      else if (this.inputQuantityOption.Value.Equals(this.itemcode.GetFieldData("YUNIT")))
      {
        dConverRate = (decimal)this.itemcode.GetFieldData("YRATIO");
      }
      else if (this.inputQuantityOption.Value.Equals(this.itemcode.GetFieldData("ZUNIT")))
      {
        dConverRate = (decimal)this.itemcode.GetFieldData("ZRATIO");
      }
      else if (this.inputQuantityOption.Value.Equals(this.itemcode.GetFieldData("TUNIT")))
      {
        dConverRate = (decimal)this.itemcode.GetFieldData("TRATIO");
      }
      // A negative ratio means divide: 24 entered with a ratio of -12 gives 24 / 12 = 2, while 3
      // entered with a ratio of 12 gives 36. The result is rounded to QuantityDecimals places,
      // with halves rounded away from zero.
      this.quantityNumeric.Value = Math.Round((dConverRate >= 0) ? this.exchangedQuantity.NumericValue * dConverRate : this.exchangedQuantity.NumericValue / Math.Abs(dConverRate), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
    }
    #endregion
    
    #region Clean up any resources being used
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases the designer container's components only on an explicit Dispose, not on the
      // finalizer path.
      if (disposing)
      {
        if (this.components != null)
        {
          this.components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion
    
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBXKDMFilter));
      this.btnCancel = new RALNOBEX.Controls.BtnControl();
      this.btnOK = new RALNOBEX.Controls.BtnControl();
      this.gBoxListingTemplate = new RALNOBEX.Controls.GBoxControl();
      this.DescriptionText = new RALNOBEX.Controls.TextControl();
      this.inputQuantityOption = new RALNOBEX.Controls.TextOption();
      this.quantityNumeric = new RALNOBEX.Controls.TextNumeric();
      this.exchangedQuantity = new RALNOBEX.Controls.TextNumeric();
      this.contractNumber = new RALNOBEX.Controls.TextSearch();
      this.contractNumberText = new RALNOBEX.Controls.TextControl();
      this.accountNumber = new RALNOBEX.Controls.TextSearch();
      this.accountNumberText = new RALNOBEX.Controls.TextControl();
      this.warehouse = new RALNOBEX.Controls.TextSearch();
      this.warehouseText = new RALNOBEX.Controls.TextControl();
      this.outputItemcodeText = new RALNOBEX.Controls.TextControl();
      this.MaterialListLabel = new RALNOBEX.Controls.LabelControl();
      this.descriptionLabel = new RALNOBEX.Controls.LabelControl();
      this.NumberOfBinderLabel = new RALNOBEX.Controls.LabelControl();
      this.itemcode = new RALNOBEX.Controls.TextSearch();
      this.accountNumberLabel = new RALNOBEX.Controls.LabelControl();
      this.contractNumberLabel = new RALNOBEX.Controls.LabelControl();
      this.printQuantity = new RALNOBEX.Controls.LabelControl();
      this.gBoxListingTemplate.SuspendLayout();
      this.SuspendLayout();
      // 
      // TextValidateLastControl
      // 
      this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnCancel.Location = new System.Drawing.Point(472, 281);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(120, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Hủy (Esc)";
      this.btnCancel.TextStringID = 274;
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.Cancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.btnOK.Location = new System.Drawing.Point(346, 281);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(120, 23);
      this.btnOK.TabIndex = 2;
      this.btnOK.Text = "Đồng ý (F9)";
      this.btnOK.TextStringID = 275;
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.Accept_Click);
      // 
      // gBoxListingTemplate
      // 
      this.gBoxListingTemplate.Controls.Add(this.DescriptionText);
      this.gBoxListingTemplate.Controls.Add(this.inputQuantityOption);
      this.gBoxListingTemplate.Controls.Add(this.quantityNumeric);
      this.gBoxListingTemplate.Controls.Add(this.exchangedQuantity);
      this.gBoxListingTemplate.Controls.Add(this.contractNumber);
      this.gBoxListingTemplate.Controls.Add(this.accountNumber);
      this.gBoxListingTemplate.Controls.Add(this.warehouse);
      this.gBoxListingTemplate.Controls.Add(this.contractNumberText);
      this.gBoxListingTemplate.Controls.Add(this.outputItemcodeText);
      this.gBoxListingTemplate.Controls.Add(this.accountNumberText);
      this.gBoxListingTemplate.Controls.Add(this.MaterialListLabel);
      this.gBoxListingTemplate.Controls.Add(this.warehouseText);
      this.gBoxListingTemplate.Controls.Add(this.descriptionLabel);
      this.gBoxListingTemplate.Controls.Add(this.NumberOfBinderLabel);
      this.gBoxListingTemplate.Controls.Add(this.itemcode);
      this.gBoxListingTemplate.Controls.Add(this.accountNumberLabel);
      this.gBoxListingTemplate.Controls.Add(this.contractNumberLabel);
      this.gBoxListingTemplate.Controls.Add(this.printQuantity);
      this.gBoxListingTemplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.gBoxListingTemplate.Location = new System.Drawing.Point(12, 12);
      this.gBoxListingTemplate.Name = "gBoxListingTemplate";
      this.gBoxListingTemplate.Size = new System.Drawing.Size(580, 256);
      this.gBoxListingTemplate.TabIndex = 0;
      this.gBoxListingTemplate.TabStop = false;
      this.gBoxListingTemplate.Text = "Tiêu chí lọc (Filter)";
      this.gBoxListingTemplate.TextStringID = 506;
      // 
      // DescriptionText
      // 
      this.DescriptionText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.DescriptionText.BackColor = System.Drawing.SystemColors.Control;
      this.DescriptionText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DescriptionText.Enabled = false;
      this.DescriptionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.DescriptionText.ForeColor = System.Drawing.Color.Blue;
      this.DescriptionText.Location = new System.Drawing.Point(277, 203);
      this.DescriptionText.Name = "DescriptionText";
      this.DescriptionText.OldValue = null;
      this.DescriptionText.Size = new System.Drawing.Size(111, 13);
      this.DescriptionText.TabIndex = 17;
      this.DescriptionText.Value = ((object)(resources.GetObject("DescriptionText.Value")));
      // 
      // inputQuantityOption
      // 
      this.inputQuantityOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.inputQuantityOption.InputMask = "";
      this.inputQuantityOption.Location = new System.Drawing.Point(109, 168);
      this.inputQuantityOption.Name = "inputQuantityOption";
      this.inputQuantityOption.OldValue = null;
      this.inputQuantityOption.Size = new System.Drawing.Size(50, 20);
      this.inputQuantityOption.TabIndex = 13;
      this.inputQuantityOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.inputQuantityOption.Value = ((object)(resources.GetObject("inputQuantityOption.Value")));
      this.inputQuantityOption.Validated += new System.EventHandler(this.InputQuantityOption_Validated);
      this.inputQuantityOption.Enter += new System.EventHandler(this.Itemcode_Enter);
      // 
      // quantityNumeric
      // 
      this.quantityNumeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.quantityNumeric.Location = new System.Drawing.Point(109, 200);
      this.quantityNumeric.Name = "quantityNumeric";
      this.quantityNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.quantityNumeric.OldValue = null;
      this.quantityNumeric.ReadOnly = true;
      this.quantityNumeric.Size = new System.Drawing.Size(162, 20);
      this.quantityNumeric.TabIndex = 16;
      this.quantityNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.quantityNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
      this.quantityNumeric.Value = ((object)(resources.GetObject("quantityNumeric.Value")));
      // 
      // exchangedQuantity
      // 
      this.exchangedQuantity.AllowNegative = false;
      this.exchangedQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.exchangedQuantity.Location = new System.Drawing.Point(160, 168);
      this.exchangedQuantity.Name = "exchangedQuantity";
      this.exchangedQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.exchangedQuantity.OldValue = null;
      this.exchangedQuantity.Size = new System.Drawing.Size(111, 20);
      this.exchangedQuantity.TabIndex = 14;
      this.exchangedQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.exchangedQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
      this.exchangedQuantity.Value = ((object)(resources.GetObject("exchangedQuantity.Value")));
      this.exchangedQuantity.Validated += new System.EventHandler(this.QuantityNumeric_Validated);
      // 
      // contractNumber
      // 
      this.contractNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.contractNumber.DisabledForeColor = System.Drawing.Color.Empty;
      this.contractNumber.EmptyIsValid = true;
      this.contractNumber.FieldDisplay = "DOCNO, DOCDT";
      this.contractNumber.FieldName = "";
      this.contractNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.contractNumber.Location = new System.Drawing.Point(109, 72);
      this.contractNumber.MaxLength = 32;
      this.contractNumber.Name = "contractNumber";
      this.contractNumber.OldValue = null;
      this.contractNumber.Size = new System.Drawing.Size(162, 20);
      this.contractNumber.TabIndex = 4;
      this.contractNumber.TableName = "INVOICE_HDR WHERE INVOICETYPE IN (33)";
      this.contractNumber.TextDisplay = this.contractNumberText;
      this.contractNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.contractNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.contractNumber.Value = ((object)(resources.GetObject("contractNumber.Value")));
      // 
      // contractNumberText
      // 
      this.contractNumberText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.contractNumberText.BackColor = System.Drawing.SystemColors.Control;
      this.contractNumberText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.contractNumberText.Enabled = false;
      this.contractNumberText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.contractNumberText.ForeColor = System.Drawing.Color.Blue;
      this.contractNumberText.Location = new System.Drawing.Point(277, 75);
      this.contractNumberText.Name = "contractNumberText";
      this.contractNumberText.OldValue = null;
      this.contractNumberText.Size = new System.Drawing.Size(287, 13);
      this.contractNumberText.TabIndex = 5;
      this.contractNumberText.Value = ((object)(resources.GetObject("contractNumberText.Value")));
      // 
      // accountNumber
      // 
      this.accountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.accountNumber.DisabledForeColor = System.Drawing.Color.Empty;
      this.accountNumber.FieldDisplay = "ACCOUNTNO, ACCOUNTNAME";
      this.accountNumber.FieldName = "";
      this.accountNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.accountNumber.Location = new System.Drawing.Point(109, 40);
      this.accountNumber.MaxLength = 32;
      this.accountNumber.Name = "accountNumber";
      this.accountNumber.OldValue = null;
      this.accountNumber.Size = new System.Drawing.Size(162, 20);
      this.accountNumber.TabIndex = 1;
      this.accountNumber.TableName = "ACCOUNTS";
      this.accountNumber.TextDisplay = this.accountNumberText;
      this.accountNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.accountNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.accountNumber.Value = ((object)(resources.GetObject("accountNumber.Value")));
      // 
      // accountNumberText
      // 
      this.accountNumberText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.accountNumberText.BackColor = System.Drawing.SystemColors.Control;
      this.accountNumberText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.accountNumberText.Enabled = false;
      this.accountNumberText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.accountNumberText.ForeColor = System.Drawing.Color.Blue;
      this.accountNumberText.Location = new System.Drawing.Point(277, 43);
      this.accountNumberText.Name = "accountNumberText";
      this.accountNumberText.OldValue = null;
      this.accountNumberText.Size = new System.Drawing.Size(287, 13);
      this.accountNumberText.TabIndex = 2;
      this.accountNumberText.Value = ((object)(resources.GetObject("accountNumberText.Value")));
      // 
      // warehouse
      // 
      this.warehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.warehouse.DisabledForeColor = System.Drawing.Color.Empty;
      this.warehouse.FieldDisplay = "";
      this.warehouse.FieldName = "";
      this.warehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.warehouse.Location = new System.Drawing.Point(109, 104);
      this.warehouse.MaxLength = 32;
      this.warehouse.Name = "warehouse";
      this.warehouse.OldValue = null;
      this.warehouse.Size = new System.Drawing.Size(162, 20);
      this.warehouse.TabIndex = 7;
      this.warehouse.TableName = "WAREHOUSE WHERE WHTYPE = \'BTP\'";
      this.warehouse.TextDisplay = this.warehouseText;
      this.warehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.warehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.warehouse.Value = ((object)(resources.GetObject("warehouse.Value")));
      // 
      // warehouseText
      // 
      this.warehouseText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.warehouseText.BackColor = System.Drawing.SystemColors.Control;
      this.warehouseText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.warehouseText.Enabled = false;
      this.warehouseText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.warehouseText.ForeColor = System.Drawing.Color.Blue;
      this.warehouseText.Location = new System.Drawing.Point(277, 107);
      this.warehouseText.Name = "warehouseText";
      this.warehouseText.OldValue = null;
      this.warehouseText.Size = new System.Drawing.Size(287, 13);
      this.warehouseText.TabIndex = 8;
      this.warehouseText.Value = ((object)(resources.GetObject("warehouseText.Value")));
      // 
      // outputItemcodeText
      // 
      this.outputItemcodeText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.outputItemcodeText.BackColor = System.Drawing.SystemColors.Control;
      this.outputItemcodeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.outputItemcodeText.Enabled = false;
      this.outputItemcodeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.outputItemcodeText.ForeColor = System.Drawing.Color.Blue;
      this.outputItemcodeText.Location = new System.Drawing.Point(277, 139);
      this.outputItemcodeText.Name = "outputItemcodeText";
      this.outputItemcodeText.OldValue = null;
      this.outputItemcodeText.Size = new System.Drawing.Size(287, 13);
      this.outputItemcodeText.TabIndex = 11;
      this.outputItemcodeText.Value = ((object)(resources.GetObject("outputItemcodeText.Value")));
      // 
      // MaterialListLabel
      // 
      this.MaterialListLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.MaterialListLabel.Location = new System.Drawing.Point(18, 164);
      this.MaterialListLabel.Name = "MaterialListLabel";
      this.MaterialListLabel.Size = new System.Drawing.Size(85, 28);
      this.MaterialListLabel.TabIndex = 12;
      this.MaterialListLabel.Text = "Đơn vị tính";
      this.MaterialListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.MaterialListLabel.TextStringID = 422;
      // 
      // descriptionLabel
      // 
      this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.descriptionLabel.Location = new System.Drawing.Point(18, 196);
      this.descriptionLabel.Name = "descriptionLabel";
      this.descriptionLabel.Size = new System.Drawing.Size(85, 28);
      this.descriptionLabel.TabIndex = 15;
      this.descriptionLabel.Text = "Số lượng";
      this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.descriptionLabel.TextStringID = 335;
      // 
      // NumberOfBinderLabel
      // 
      this.NumberOfBinderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.NumberOfBinderLabel.Location = new System.Drawing.Point(18, 68);
      this.NumberOfBinderLabel.Name = "NumberOfBinderLabel";
      this.NumberOfBinderLabel.Size = new System.Drawing.Size(85, 28);
      this.NumberOfBinderLabel.TabIndex = 3;
      this.NumberOfBinderLabel.Text = "Số NG";
      this.NumberOfBinderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.NumberOfBinderLabel.TextStringID = 324;
      // 
      // itemcode
      // 
      this.itemcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.itemcode.DisabledForeColor = System.Drawing.Color.Empty;
      this.itemcode.FieldDisplay = "ODITEMCODE";
      this.itemcode.FieldName = "";
      this.itemcode.FirstFilter = "REMARK='N'";
      this.itemcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.itemcode.Location = new System.Drawing.Point(109, 136);
      this.itemcode.MaxLength = 32;
      this.itemcode.Name = "itemcode";
      this.itemcode.OldValue = null;
      this.itemcode.Size = new System.Drawing.Size(162, 20);
      this.itemcode.TabIndex = 10;
      this.itemcode.TableName = "ODMASTER LEFT OUTER JOIN ODDETAIL ON ODMASTER.ODID = ODDETAIL.ODID";
      this.itemcode.TextDisplay = this.outputItemcodeText;
      this.itemcode.UserTextLength = EZInstance.TextControlLength.ItemCode;
      this.itemcode.UserTrimMode = EZInstance.TextControlTrimMode.All;
      this.itemcode.Value = ((object)(resources.GetObject("itemcode.Value")));
      this.itemcode.Validated += new System.EventHandler(this.Itemcode_Validated);
      // 
      // accountNumberLabel
      // 
      this.accountNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.accountNumberLabel.Location = new System.Drawing.Point(18, 36);
      this.accountNumberLabel.Name = "accountNumberLabel";
      this.accountNumberLabel.Size = new System.Drawing.Size(85, 28);
      this.accountNumberLabel.TabIndex = 0;
      this.accountNumberLabel.Text = "Khách hàng";
      this.accountNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.accountNumberLabel.TextStringID = 416;
      // 
      // contractNumberLabel
      // 
      this.contractNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.contractNumberLabel.Location = new System.Drawing.Point(18, 132);
      this.contractNumberLabel.Name = "contractNumberLabel";
      this.contractNumberLabel.Size = new System.Drawing.Size(85, 28);
      this.contractNumberLabel.TabIndex = 9;
      this.contractNumberLabel.Text = "Mã hàng";
      this.contractNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.contractNumberLabel.TextStringID = 444;
      // 
      // printQuantity
      // 
      this.printQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.printQuantity.Location = new System.Drawing.Point(18, 100);
      this.printQuantity.Name = "printQuantity";
      this.printQuantity.Size = new System.Drawing.Size(85, 28);
      this.printQuantity.TabIndex = 6;
      this.printQuantity.Text = "Kho hàng";
      this.printQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.printQuantity.TextStringID = 507;
      // 
      // FormCTNBXKDMFilter
      // 
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(604, 316);
      this.Controls.Add(this.gBoxListingTemplate);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormCTNBXKDMFilter";
      this.Text = "ĐK chuyển kho BTP";
      this.TextStringID = 505;
      this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
      this.Controls.SetChildIndex(this.btnOK, 0);
      this.Controls.SetChildIndex(this.btnCancel, 0);
      this.Controls.SetChildIndex(this.gBoxListingTemplate, 0);
      this.gBoxListingTemplate.ResumeLayout(false);
      this.gBoxListingTemplate.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
