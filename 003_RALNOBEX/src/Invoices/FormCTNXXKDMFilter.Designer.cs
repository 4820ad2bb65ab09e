using System;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.ZTypeSupport;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices
{
	public partial class FormCTNXXKDMFilter : FormControl
	{
		
		#region Ctors
		public FormCTNXXKDMFilter()
		{
			InitializeComponent();
		}
		#endregion Ctors
		
		#region UserInterface
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTNXXKDMFilter));
			this.btn_Cancel = new RALNOBEX.Controls.BtnControl();
			this.btn_Accept = new RALNOBEX.Controls.BtnControl();
			this.gbox_Control = new RALNOBEX.Controls.GBoxControl();
			this.text_DisplayQuantityCodeConversion = new RALNOBEX.Controls.TextControl();
			this.text_QuantityCodeConversion = new RALNOBEX.Controls.TextOption();
			this.text_Quantity = new RALNOBEX.Controls.TextNumeric();
			this.text_OriginalQuantity = new RALNOBEX.Controls.TextNumeric();
			this.search_Warehousecode = new RALNOBEX.Controls.TextSearch();
			this.text_DisplayWarehousecode = new RALNOBEX.Controls.TextControl();
			this.text_DisplayItemcode = new RALNOBEX.Controls.TextControl();
			this.label_QuantityCodeConversion = new RALNOBEX.Controls.LabelControl();
			this.label_Quantity = new RALNOBEX.Controls.LabelControl();
			this.search_Itemcode = new RALNOBEX.Controls.TextSearch();
			this.label_warehousecode = new RALNOBEX.Controls.LabelControl();
			this.label_Itemcode = new RALNOBEX.Controls.LabelControl();
			this.gbox_Control.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Cancel.Location = new System.Drawing.Point(472, 217);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(120, 23);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "&Cancelar";
			this.btn_Cancel.TextStringID = ((short)(274));
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// btn_Accept
			// 
			this.btn_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Accept.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_Accept.Location = new System.Drawing.Point(346, 217);
			this.btn_Accept.Name = "btn_Accept";
			this.btn_Accept.Size = new System.Drawing.Size(120, 23);
			this.btn_Accept.TabIndex = 2;
			this.btn_Accept.Text = "&Aceptar";
			this.btn_Accept.TextStringID = ((short)(275));
			this.btn_Accept.UseVisualStyleBackColor = true;
			this.btn_Accept.Click += new System.EventHandler(this.BtnAccept_Click);
			// 
			// gbox_Control
			// 
			this.gbox_Control.Controls.Add(this.text_DisplayQuantityCodeConversion);
			this.gbox_Control.Controls.Add(this.text_QuantityCodeConversion);
			this.gbox_Control.Controls.Add(this.text_Quantity);
			this.gbox_Control.Controls.Add(this.text_OriginalQuantity);
			this.gbox_Control.Controls.Add(this.search_Warehousecode);
			this.gbox_Control.Controls.Add(this.text_DisplayItemcode);
			this.gbox_Control.Controls.Add(this.label_QuantityCodeConversion);
			this.gbox_Control.Controls.Add(this.text_DisplayWarehousecode);
			this.gbox_Control.Controls.Add(this.label_Quantity);
			this.gbox_Control.Controls.Add(this.search_Itemcode);
			this.gbox_Control.Controls.Add(this.label_warehousecode);
			this.gbox_Control.Controls.Add(this.label_Itemcode);
			this.gbox_Control.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbox_Control.Location = new System.Drawing.Point(12, 12);
			this.gbox_Control.Name = "gbox_Control";
			this.gbox_Control.Size = new System.Drawing.Size(580, 192);
			this.gbox_Control.TabIndex = 0;
			this.gbox_Control.TabStop = false;
			this.gbox_Control.Text = "Control";
			this.gbox_Control.TextStringID = ((short)(506));
			// 
			// text_DisplayQuantityCodeConversion
			// 
			this.text_DisplayQuantityCodeConversion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.text_DisplayQuantityCodeConversion.BackColor = System.Drawing.SystemColors.Control;
			this.text_DisplayQuantityCodeConversion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.text_DisplayQuantityCodeConversion.Enabled = false;
			this.text_DisplayQuantityCodeConversion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_DisplayQuantityCodeConversion.ForeColor = System.Drawing.Color.Blue;
			this.text_DisplayQuantityCodeConversion.Location = new System.Drawing.Point(277, 139);
			this.text_DisplayQuantityCodeConversion.Name = "text_DisplayQuantityCodeConversion";
			this.text_DisplayQuantityCodeConversion.OldValue = null;
			this.text_DisplayQuantityCodeConversion.Size = new System.Drawing.Size(111, 13);
			this.text_DisplayQuantityCodeConversion.TabIndex = 11;
			this.text_DisplayQuantityCodeConversion.Value = global::System.DBNull.Value;
			// 
			// text_QuantityCodeConversion
			// 
			this.text_QuantityCodeConversion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_QuantityCodeConversion.InputMask = "";
			this.text_QuantityCodeConversion.Location = new System.Drawing.Point(109, 104);
			this.text_QuantityCodeConversion.Name = "text_QuantityCodeConversion";
			this.text_QuantityCodeConversion.OldValue = null;
			this.text_QuantityCodeConversion.Size = new System.Drawing.Size(50, 20);
			this.text_QuantityCodeConversion.TabIndex = 7;
			this.text_QuantityCodeConversion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.text_QuantityCodeConversion.Value = global::System.DBNull.Value;
			this.text_QuantityCodeConversion.Validated += new System.EventHandler(this.Text_QuantityCodeConversion_Validated);
			this.text_QuantityCodeConversion.Enter += new System.EventHandler(this.Text_QuantityCodeConversion_Enter);
			// 
			// text_Quantity
			// 
			this.text_Quantity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_Quantity.Location = new System.Drawing.Point(109, 136);
			this.text_Quantity.Name = "text_Quantity";
			this.text_Quantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.text_Quantity.OldValue = null;
			this.text_Quantity.ReadOnly = true;
			this.text_Quantity.Size = new System.Drawing.Size(162, 20);
			this.text_Quantity.TabIndex = 10;
			this.text_Quantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.text_Quantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.text_Quantity.Value = global::System.DBNull.Value;
			// 
			// text_OriginalQuantity
			// 
			this.text_OriginalQuantity.AllowNegative = false;
			this.text_OriginalQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_OriginalQuantity.Location = new System.Drawing.Point(160, 104);
			this.text_OriginalQuantity.Name = "text_OriginalQuantity";
			this.text_OriginalQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.text_OriginalQuantity.OldValue = null;
			this.text_OriginalQuantity.Size = new System.Drawing.Size(111, 20);
			this.text_OriginalQuantity.TabIndex = 8;
			this.text_OriginalQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.text_OriginalQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
			this.text_OriginalQuantity.Value = global::System.DBNull.Value;
			this.text_OriginalQuantity.Validated += new System.EventHandler(this.Text_OriginalQuantity_Validated);
			// 
			// search_Warehousecode
			// 
			this.search_Warehousecode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.search_Warehousecode.DisabledForeColor = System.Drawing.Color.Empty;
			this.search_Warehousecode.FieldDisplay = "warehousename";
			this.search_Warehousecode.FieldName = "";
			this.search_Warehousecode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.search_Warehousecode.Location = new System.Drawing.Point(109, 40);
			this.search_Warehousecode.MaxLength = 32;
			this.search_Warehousecode.Name = "search_Warehousecode";
			this.search_Warehousecode.OldValue = null;
			this.search_Warehousecode.Size = new System.Drawing.Size(162, 20);
			this.search_Warehousecode.TabIndex = 1;
			this.search_Warehousecode.TableName = "z_ic_warehouse";
			this.search_Warehousecode.TextDisplay = this.text_DisplayWarehousecode;
			this.search_Warehousecode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.search_Warehousecode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.search_Warehousecode.Value = global::System.DBNull.Value;
			// 
			// text_DisplayWarehousecode
			// 
			this.text_DisplayWarehousecode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.text_DisplayWarehousecode.BackColor = System.Drawing.SystemColors.Control;
			this.text_DisplayWarehousecode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.text_DisplayWarehousecode.Enabled = false;
			this.text_DisplayWarehousecode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_DisplayWarehousecode.ForeColor = System.Drawing.Color.Blue;
			this.text_DisplayWarehousecode.Location = new System.Drawing.Point(277, 43);
			this.text_DisplayWarehousecode.Name = "text_DisplayWarehousecode";
			this.text_DisplayWarehousecode.OldValue = null;
			this.text_DisplayWarehousecode.Size = new System.Drawing.Size(287, 13);
			this.text_DisplayWarehousecode.TabIndex = 2;
			this.text_DisplayWarehousecode.Value = global::System.DBNull.Value;
			// 
			// text_DisplayItemcode
			// 
			this.text_DisplayItemcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.text_DisplayItemcode.BackColor = System.Drawing.SystemColors.Control;
			this.text_DisplayItemcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.text_DisplayItemcode.Enabled = false;
			this.text_DisplayItemcode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.text_DisplayItemcode.ForeColor = System.Drawing.Color.Blue;
			this.text_DisplayItemcode.Location = new System.Drawing.Point(277, 75);
			this.text_DisplayItemcode.Name = "text_DisplayItemcode";
			this.text_DisplayItemcode.OldValue = null;
			this.text_DisplayItemcode.Size = new System.Drawing.Size(287, 13);
			this.text_DisplayItemcode.TabIndex = 5;
			this.text_DisplayItemcode.Value = global::System.DBNull.Value;
			// 
			// label_QuantityCodeConversion
			// 
			this.label_QuantityCodeConversion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_QuantityCodeConversion.Location = new System.Drawing.Point(18, 100);
			this.label_QuantityCodeConversion.Name = "label_QuantityCodeConversion";
			this.label_QuantityCodeConversion.Size = new System.Drawing.Size(85, 28);
			this.label_QuantityCodeConversion.TabIndex = 6;
			this.label_QuantityCodeConversion.Text = "Cantidad";
			this.label_QuantityCodeConversion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_QuantityCodeConversion.TextStringID = ((short)(422));
			// 
			// label_Quantity
			// 
			this.label_Quantity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Quantity.Location = new System.Drawing.Point(18, 132);
			this.label_Quantity.Name = "label_Quantity";
			this.label_Quantity.Size = new System.Drawing.Size(85, 28);
			this.label_Quantity.TabIndex = 9;
			this.label_Quantity.Text = "Cantidad Total";
			this.label_Quantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Quantity.TextStringID = ((short)(335));
			// 
			// search_Itemcode
			// 
			this.search_Itemcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.search_Itemcode.DisabledForeColor = System.Drawing.Color.Empty;
			this.search_Itemcode.FieldDisplay = "itemname";
			this.search_Itemcode.FieldName = "";
			this.search_Itemcode.FirstFilter = "itemcode LIKE \'{0}%\' OR CONCAT(itemcode,itemname,itemname2,barcode) LIKE \'%{0}%\'" +
    "";
			this.search_Itemcode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.search_Itemcode.Location = new System.Drawing.Point(109, 72);
			this.search_Itemcode.MaxLength = 32;
			this.search_Itemcode.Name = "search_Itemcode";
			this.search_Itemcode.OldValue = null;
			this.search_Itemcode.Size = new System.Drawing.Size(162, 20);
			this.search_Itemcode.TabIndex = 4;
			this.search_Itemcode.TableName = "z_ic_item";
			this.search_Itemcode.TextDisplay = this.text_DisplayItemcode;
			this.search_Itemcode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.search_Itemcode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.search_Itemcode.Value = global::System.DBNull.Value;
			this.search_Itemcode.Validated += new System.EventHandler(this.Search_Itemcode_Validated);
			// 
			// label_warehousecode
			// 
			this.label_warehousecode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_warehousecode.Location = new System.Drawing.Point(18, 68);
			this.label_warehousecode.Name = "label_warehousecode";
			this.label_warehousecode.Size = new System.Drawing.Size(85, 28);
			this.label_warehousecode.TabIndex = 3;
			this.label_warehousecode.Text = "Código Item";
			this.label_warehousecode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_warehousecode.TextStringID = ((short)(444));
			// 
			// label_Itemcode
			// 
			this.label_Itemcode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_Itemcode.Location = new System.Drawing.Point(18, 36);
			this.label_Itemcode.Name = "label_Itemcode";
			this.label_Itemcode.Size = new System.Drawing.Size(85, 28);
			this.label_Itemcode.TabIndex = 0;
			this.label_Itemcode.Text = "Almacén Origen";
			this.label_Itemcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_Itemcode.TextStringID = ((short)(507));
			// 
			// FormCTNXXKDMFilter
			// 
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(604, 252);
			this.Controls.Add(this.gbox_Control);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Accept);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCTNXXKDMFilter";
			this.Text = "Distribución de existencias";
			this.TextStringID = ((short)(505));
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.btn_Accept, 0);
			this.Controls.SetChildIndex(this.btn_Cancel, 0);
			this.Controls.SetChildIndex(this.gbox_Control, 0);
			this.gbox_Control.ResumeLayout(false);
			this.gbox_Control.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private IContainer components;
		private BtnControl btn_Cancel;
		private BtnControl btn_Accept;
		private GBoxControl gbox_Control;
		private TextControl text_DisplayQuantityCodeConversion;
		private TextOption text_QuantityCodeConversion;
		private TextNumeric text_Quantity;
		private TextNumeric text_OriginalQuantity;
		private TextSearch search_Warehousecode;
		private TextControl text_DisplayWarehousecode;
		private TextControl text_DisplayItemcode;
		private LabelControl label_QuantityCodeConversion;
		private LabelControl label_Quantity;
		private TextSearch search_Itemcode;
		private LabelControl label_warehousecode;
		private LabelControl label_Itemcode;
		#endregion UserInterface
	}
}
