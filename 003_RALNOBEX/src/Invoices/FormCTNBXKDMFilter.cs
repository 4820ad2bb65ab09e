/*
 * Collects the filter choices (partner account, contract, warehouse, item, unit and quantity) for
 * a transfer in a dialog. Choosing an item fills the unit picker from that item's unit fields.
 * Changing the item, the unit or the base quantity recomputes the converted quantity from the
 * chosen unit's factor. The Transfer button or Ctrl+Enter runs the required-field checks, and only
 * if they pass does it set the accepted flag and close. Callers read the Local properties after
 * the dialog closes, and should trust them only when CheckAccepted is true.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	public class FormCTNBXKDMFilter : FormControl
	{
		private System.ComponentModel.IContainer components;
		private BtnControl buttonOK;
		private BtnControl buttonCancel;
		private GBoxControl groupControl1;
		private TextControl textItemCode;
		private TextOption exUnit;
		private TextNumeric exeTarget;
		private TextNumeric exeBase;
		private TextControl textItemName;
		private TextSearch searchAccount;
		private TextControl textAccountName;
		private TextSearch searchWarehouse;
		private TextControl textWarehouseName;
		private LabelControl label2;
		private LabelControl label1;
		private TextSearch searchItemCode;
		private LabelControl label3;
		private LabelControl label4;
		private LabelControl label5;
		private TextSearch searchCurrencyCode;
		private TextControl textCurrencyName;
		private LabelControl label7;
		/// <summary>
		/// Starts false, and only CanCheck sets it to true; nothing here resets it.
		/// </summary>
		private bool cancheck;
		
		public FormCTNBXKDMFilter()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNBXKDMFilter));
			this.buttonOK = new RALNOBEX.Controls.BtnControl();
			this.buttonCancel = new RALNOBEX.Controls.BtnControl();
			this.groupControl1 = new RALNOBEX.Controls.GBoxControl();
			this.textItemCode = new RALNOBEX.Controls.TextControl();
			this.exUnit = new RALNOBEX.Controls.TextOption();
			this.exeTarget = new RALNOBEX.Controls.TextNumeric();
			this.exeBase = new RALNOBEX.Controls.TextNumeric();
			this.searchCurrencyCode = new RALNOBEX.Controls.TextSearch();
			this.textCurrencyName = new RALNOBEX.Controls.TextControl();
			this.searchAccount = new RALNOBEX.Controls.TextSearch();
			this.textAccountName = new RALNOBEX.Controls.TextControl();
			this.searchItemCode = new RALNOBEX.Controls.TextSearch();
			this.textItemName = new RALNOBEX.Controls.TextControl();
			this.textWarehouseName = new RALNOBEX.Controls.TextControl();
			this.label2 = new RALNOBEX.Controls.LabelControl();
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.label7 = new RALNOBEX.Controls.LabelControl();
			this.searchWarehouse = new RALNOBEX.Controls.TextSearch();
			this.label3 = new RALNOBEX.Controls.LabelControl();
			this.label4 = new RALNOBEX.Controls.LabelControl();
			this.label5 = new RALNOBEX.Controls.LabelControl();
			this.groupControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.buttonOK.Location = new System.Drawing.Point(472, 281);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(120, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "Close";
			this.buttonOK.TextStringID = 274;
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.FunctionClose);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.buttonCancel.Location = new System.Drawing.Point(346, 281);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(120, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Transfer";
			this.buttonCancel.TextStringID = 275;
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.FunctionOK);
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.textItemCode);
			this.groupControl1.Controls.Add(this.exUnit);
			this.groupControl1.Controls.Add(this.exeTarget);
			this.groupControl1.Controls.Add(this.exeBase);
			this.groupControl1.Controls.Add(this.searchCurrencyCode);
			this.groupControl1.Controls.Add(this.searchAccount);
			this.groupControl1.Controls.Add(this.searchItemCode);
			this.groupControl1.Controls.Add(this.textCurrencyName);
			this.groupControl1.Controls.Add(this.textWarehouseName);
			this.groupControl1.Controls.Add(this.textAccountName);
			this.groupControl1.Controls.Add(this.label2);
			this.groupControl1.Controls.Add(this.textItemName);
			this.groupControl1.Controls.Add(this.label1);
			this.groupControl1.Controls.Add(this.label7);
			this.groupControl1.Controls.Add(this.searchWarehouse);
			this.groupControl1.Controls.Add(this.label3);
			this.groupControl1.Controls.Add(this.label4);
			this.groupControl1.Controls.Add(this.label5);
			this.groupControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(580, 256);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.TabStop = false;
			this.groupControl1.Text = "Filter";
			this.groupControl1.TextStringID = 506;
			// 
			// textItemCode
			// 
			this.textItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textItemCode.BackColor = System.Drawing.SystemColors.Control;
			this.textItemCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textItemCode.Enabled = false;
			this.textItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textItemCode.ForeColor = System.Drawing.Color.Blue;
			this.textItemCode.Location = new System.Drawing.Point(277, 203);
			this.textItemCode.Name = "textItemCode";
			this.textItemCode.OldValue = null;
			this.textItemCode.Size = new System.Drawing.Size(111, 13);
			this.textItemCode.TabIndex = 17;
			this.textItemCode.Value = ((object)(resources.GetObject("textItemCode.Value")));
			// 
			// exUnit
			// 
			this.exUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.exUnit.InputMask = "";
			this.exUnit.Location = new System.Drawing.Point(109, 168);
			this.exUnit.Name = "exUnit";
			this.exUnit.OldValue = null;
			this.exUnit.Size = new System.Drawing.Size(50, 20);
			this.exUnit.TabIndex = 13;
			this.exUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.exUnit.Value = ((object)(resources.GetObject("exUnit.Value")));
			this.exUnit.Validated += new System.EventHandler(this.ItemValidated);
			this.exUnit.Enter += new System.EventHandler(this.ItemEnter);
			// 
			// exeTarget
			// 
			this.exeTarget.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.exeTarget.Location = new System.Drawing.Point(109, 200);
			this.exeTarget.Name = "exeTarget";
			this.exeTarget.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.exeTarget.OldValue = null;
			this.exeTarget.ReadOnly = true;
			this.exeTarget.Size = new System.Drawing.Size(162, 20);
			this.exeTarget.TabIndex = 16;
			this.exeTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.exeTarget.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.exeTarget.Value = ((object)(resources.GetObject("exeTarget.Value")));
			// 
			// exeBase
			// 
			this.exeBase.AllowNegative = false;
			this.exeBase.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.exeBase.Location = new System.Drawing.Point(160, 168);
			this.exeBase.Name = "exeBase";
			this.exeBase.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.exeBase.OldValue = null;
			this.exeBase.Size = new System.Drawing.Size(111, 20);
			this.exeBase.TabIndex = 14;
			this.exeBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.exeBase.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.exeBase.Value = ((object)(resources.GetObject("exeBase.Value")));
			this.exeBase.Validated += new System.EventHandler(this.ValidatedBaseTarget);
			// 
			// searchCurrencyCode
			// 
			this.searchCurrencyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.searchCurrencyCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.searchCurrencyCode.EmptyIsValid = true;
			this.searchCurrencyCode.FieldDisplay = "ContractCode";
			this.searchCurrencyCode.FieldName = "";
			this.searchCurrencyCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.searchCurrencyCode.Location = new System.Drawing.Point(109, 72);
			this.searchCurrencyCode.MaxLength = 32;
			this.searchCurrencyCode.Name = "searchCurrencyCode";
			this.searchCurrencyCode.OldValue = null;
			this.searchCurrencyCode.Size = new System.Drawing.Size(162, 20);
			this.searchCurrencyCode.TabIndex = 4;
			this.searchCurrencyCode.TableName = "Contract";
			this.searchCurrencyCode.TextDisplay = this.textCurrencyName;
			this.searchCurrencyCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.searchCurrencyCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.searchCurrencyCode.Value = ((object)(resources.GetObject("searchCurrencyCode.Value")));
			// 
			// textCurrencyName
			// 
			this.textCurrencyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textCurrencyName.BackColor = System.Drawing.SystemColors.Control;
			this.textCurrencyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textCurrencyName.Enabled = false;
			this.textCurrencyName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textCurrencyName.ForeColor = System.Drawing.Color.Blue;
			this.textCurrencyName.Location = new System.Drawing.Point(277, 75);
			this.textCurrencyName.Name = "textCurrencyName";
			this.textCurrencyName.OldValue = null;
			this.textCurrencyName.Size = new System.Drawing.Size(287, 13);
			this.textCurrencyName.TabIndex = 5;
			this.textCurrencyName.Value = ((object)(resources.GetObject("textCurrencyName.Value")));
			// 
			// searchAccount
			// 
			this.searchAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.searchAccount.DisabledForeColor = System.Drawing.Color.Empty;
			this.searchAccount.FieldDisplay = "ItemCode";
			this.searchAccount.FieldName = "";
			this.searchAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.searchAccount.Location = new System.Drawing.Point(109, 40);
			this.searchAccount.MaxLength = 32;
			this.searchAccount.Name = "searchAccount";
			this.searchAccount.OldValue = null;
			this.searchAccount.Size = new System.Drawing.Size(162, 20);
			this.searchAccount.TabIndex = 1;
			this.searchAccount.TableName = "Account";
			this.searchAccount.TextDisplay = this.textAccountName;
			this.searchAccount.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.searchAccount.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.searchAccount.Value = ((object)(resources.GetObject("searchAccount.Value")));
			// 
			// textAccountName
			// 
			this.textAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textAccountName.BackColor = System.Drawing.SystemColors.Control;
			this.textAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textAccountName.Enabled = false;
			this.textAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textAccountName.ForeColor = System.Drawing.Color.Blue;
			this.textAccountName.Location = new System.Drawing.Point(277, 43);
			this.textAccountName.Name = "textAccountName";
			this.textAccountName.OldValue = null;
			this.textAccountName.Size = new System.Drawing.Size(287, 13);
			this.textAccountName.TabIndex = 2;
			this.textAccountName.Value = ((object)(resources.GetObject("textAccountName.Value")));
			// 
			// searchItemCode
			// 
			this.searchItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.searchItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.searchItemCode.FieldDisplay = "WarehouseCode";
			this.searchItemCode.FieldName = "";
			this.searchItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.searchItemCode.Location = new System.Drawing.Point(109, 104);
			this.searchItemCode.MaxLength = 32;
			this.searchItemCode.Name = "searchItemCode";
			this.searchItemCode.OldValue = null;
			this.searchItemCode.Size = new System.Drawing.Size(162, 20);
			this.searchItemCode.TabIndex = 7;
			this.searchItemCode.TableName = "Warehouse";
			this.searchItemCode.TextDisplay = this.textItemName;
			this.searchItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.searchItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.searchItemCode.Value = ((object)(resources.GetObject("searchItemCode.Value")));
			// 
			// textItemName
			// 
			this.textItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textItemName.BackColor = System.Drawing.SystemColors.Control;
			this.textItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textItemName.Enabled = false;
			this.textItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textItemName.ForeColor = System.Drawing.Color.Blue;
			this.textItemName.Location = new System.Drawing.Point(277, 107);
			this.textItemName.Name = "textItemName";
			this.textItemName.OldValue = null;
			this.textItemName.Size = new System.Drawing.Size(287, 13);
			this.textItemName.TabIndex = 8;
			this.textItemName.Value = ((object)(resources.GetObject("textItemName.Value")));
			// 
			// textWarehouseName
			// 
			this.textWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textWarehouseName.BackColor = System.Drawing.SystemColors.Control;
			this.textWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textWarehouseName.Enabled = false;
			this.textWarehouseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.textWarehouseName.ForeColor = System.Drawing.Color.Blue;
			this.textWarehouseName.Location = new System.Drawing.Point(277, 139);
			this.textWarehouseName.Name = "textWarehouseName";
			this.textWarehouseName.OldValue = null;
			this.textWarehouseName.Size = new System.Drawing.Size(287, 13);
			this.textWarehouseName.TabIndex = 11;
			this.textWarehouseName.Value = ((object)(resources.GetObject("textWarehouseName.Value")));
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label2.Location = new System.Drawing.Point(18, 164);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 28);
			this.label2.TabIndex = 12;
			this.label2.Text = "Unit";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.TextStringID = 422;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label1.Location = new System.Drawing.Point(18, 196);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 28);
			this.label1.TabIndex = 15;
			this.label1.Text = "Enter quantity";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = 335;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label7.Location = new System.Drawing.Point(18, 68);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 28);
			this.label7.TabIndex = 3;
			this.label7.Text = "Contract";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.TextStringID = 324;
			// 
			// searchWarehouse
			// 
			this.searchWarehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.searchWarehouse.DisabledForeColor = System.Drawing.Color.Empty;
			this.searchWarehouse.FieldDisplay = "ItemCode";
			this.searchWarehouse.FieldName = "";
			this.searchWarehouse.FirstFilter = "ItemCode";
			this.searchWarehouse.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.searchWarehouse.Location = new System.Drawing.Point(109, 136);
			this.searchWarehouse.MaxLength = 32;
			this.searchWarehouse.Name = "searchWarehouse";
			this.searchWarehouse.OldValue = null;
			this.searchWarehouse.Size = new System.Drawing.Size(162, 20);
			this.searchWarehouse.TabIndex = 10;
			this.searchWarehouse.TableName = "Item";
			this.searchWarehouse.TextDisplay = this.textWarehouseName;
			this.searchWarehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.searchWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.searchWarehouse.Value = ((object)(resources.GetObject("searchWarehouse.Value")));
			this.searchWarehouse.Validated += new System.EventHandler(this.ItemSaleUnitValidated);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label3.Location = new System.Drawing.Point(18, 36);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(85, 28);
			this.label3.TabIndex = 0;
			this.label3.Text = "Partner";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.TextStringID = 416;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label4.Location = new System.Drawing.Point(18, 132);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(85, 28);
			this.label4.TabIndex = 9;
			this.label4.Text = "Product";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.TextStringID = 444;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label5.Location = new System.Drawing.Point(18, 100);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(85, 28);
			this.label5.TabIndex = 6;
			this.label5.Text = "Warehouse";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.TextStringID = 507;
			// 
			// FormCTNBXKDMFilter
			// 
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(604, 316);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCTNBXKDMFilter";
			this.Text = "Select heap";
			this.TextStringID = 505;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.Controls.SetChildIndex(this.buttonOK, 0);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		public bool CheckAccepted
		{
			set
			{
				cancheck = value;
			}
			get
			{
				return cancheck;
			}
		}
		
		public object LocalAccount
		{
			get
			{
				return searchAccount.Value;
			}
		}
		
		/// <summary>
		/// Unlike the other getters, this returns the typed text rather than Value.
		/// </summary>
		public string LocalContract
		{
			get
			{
				return searchCurrencyCode.Text;
			}
		}
		
		public object LocalWarehouse
		{
			get
			{
				return searchItemCode.Value;
			}
		}
		
		public object LocalItemcode
		{
			get
			{
				return searchWarehouse.Value;
			}
		}
		
		/// <summary>
		/// Returns the converted quantity, not the base quantity that was typed.
		/// </summary>
		public decimal LocalQuantity
		{
			get
			{
				return exeTarget.NumericValue;
			}
		}
		
		/// <summary>
		/// Copies the item's ItemCode field into the display box, then recomputes the quantity. The
		/// unit list itself is rebuilt when the unit box is entered.
		/// </summary>
		private void ItemSaleUnitValidated(object sender, EventArgs e)
		{
			if (!searchWarehouse.ValueChanged)
				return;
			textItemCode.Value = searchWarehouse.GetFieldData("ItemCode");
			ItemEnter();
		}
		
		private void ItemEnter(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(searchWarehouse.Text))
				return;
			// With no SaleUnit, the only unit offered is the ItemCode field, and the box is locked
			// to it.
			if (string.IsNullOrEmpty(searchWarehouse.GetFieldData("SaleUnit").ToString()))
			{
				exUnit.Value = searchWarehouse.GetFieldData("ItemCode");
				exUnit.ReadOnly = true;
				return;
			}
			// Builds a pipe-separated list that skips empty fields, with ItemCode first. For
			// example, ItemCode "A", SaleUnit "B", Unit1 empty, BaseUnit "C" and StockUnit empty
			// give "A|B|C".
			string str = string.Concat(new string[] {
				string.IsNullOrEmpty(searchWarehouse.GetFieldData("ItemCode").ToString()) ? string.Empty : searchWarehouse.GetFieldData("ItemCode").ToString(),
				string.IsNullOrEmpty(searchWarehouse.GetFieldData("SaleUnit").ToString()) ? string.Empty : "|" + searchWarehouse.GetFieldData("SaleUnit").ToString(),
				string.IsNullOrEmpty(searchWarehouse.GetFieldData("Unit1").ToString()) ? string.Empty : "|" + searchWarehouse.GetFieldData("Unit1").ToString(),
				string.IsNullOrEmpty(searchWarehouse.GetFieldData("BaseUnit").ToString()) ? string.Empty : "|" + searchWarehouse.GetFieldData("BaseUnit").ToString(),
				string.IsNullOrEmpty(searchWarehouse.GetFieldData("StockUnit").ToString()) ? string.Empty : "|" + searchWarehouse.GetFieldData("StockUnit").ToString()
			});
			exUnit.InputMask = str;
			exUnit.ReadOnly = false;
		}
		
		private void ItemValidated(object sender, EventArgs e)
		{
			if (!exUnit.ValueChanged)
				return;
			ItemEnter();
		}
		
		private void ValidatedBaseTarget(object sender, EventArgs e)
		{
			if (!exeBase.ValueChanged)
				return;
			ItemEnter();
		}
		
		/// <summary>
		/// The checks run in a fixed order, and only the first failure is reported. The quantity
		/// check uses the converted value, so a unit with factor 0 also fails it.
		/// </summary>
		private bool CanCheck()
		{
			if (string.IsNullOrEmpty(searchAccount.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (string.IsNullOrEmpty(searchItemCode.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(67), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (string.IsNullOrEmpty(searchWarehouse.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(68), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (exeTarget.NumericValue <= 0)
			{
				MessageBox.Show(EZInstance.GetTextString(69), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			CheckAccepted = true;
			return true;
		}
		
		private void FunctionOK(object sender, EventArgs e)
		{
			if (!CanCheck())
				return;
			Close();
		}
		
		private void FunctionClose(object sender, EventArgs e)
		{
			Close();
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// A failed check still shows its message here, and the key is passed to the base class
			// either way.
			if (keyData == (Keys.Control | Keys.Enter) && CanCheck())
			{
				Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		/// <summary>
		/// Converts the base quantity into the chosen unit, using the factor stored beside that
		/// unit on the selected item.
		/// </summary>
		private void ItemEnter()
		{
			decimal num = 0;
			// The first matching unit wins, so the ItemCode field always takes factor 1 even if
			// another unit field holds the same value. An empty unit matches no unit.
			if (exUnit.Value.Equals(DBNull.Value))
			{
				num = 0;
			}
			else if (exUnit.Value.Equals(searchWarehouse.GetFieldData("ItemCode")))
			{
				num = 1;
			}
			else if (exUnit.Value.Equals(searchWarehouse.GetFieldData("SaleUnit")))
			{
				num = (decimal)searchWarehouse.GetFieldData("SaleTarget");
			}
			else if (exUnit.Value.Equals(searchWarehouse.GetFieldData("Unit1")))
			{
				num = (decimal)searchWarehouse.GetFieldData("UnitTarget1");
			}
			else if (exUnit.Value.Equals(searchWarehouse.GetFieldData("BaseUnit")))
			{
				num = (decimal)searchWarehouse.GetFieldData("BaseTarget");
			}
			else if (exUnit.Value.Equals(searchWarehouse.GetFieldData("StockUnit")))
			{
				num = (decimal)searchWarehouse.GetFieldData("StockTarget");
			}
			// No unit or a zero factor yields a quantity of 0, which CanCheck then rejects.
			if (num == 0)
			{
				exeTarget.Value = (object)decimal.Zero;
				return;
			}
			// A positive factor multiplies and a negative one divides by its absolute value: a
			// base of 10 with factor 12 gives 120, and with factor -4 gives 2.5. The result is
			// rounded to QuantityDecimals with midpoints away from zero.
			exeTarget.Value = (object)decimal.Round((num > 0) ? exeBase.NumericValue * num : exeBase.NumericValue / System.Math.Abs(num), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
		}
	}
}
