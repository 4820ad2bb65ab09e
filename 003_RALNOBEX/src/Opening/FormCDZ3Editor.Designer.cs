namespace RALNOBEX.Opening {
	partial class FormCDZ3Editor
	{
		private System.ComponentModel.IContainer components = null;

		private RALNOBEX.Controls.TextControl cdzNameTextControl;
		private RALNOBEX.Controls.TextControl customerVendorNameTextControl;
		private RALNOBEX.Controls.TextSearch customerVendorCodeTextSearch;
		private RALNOBEX.Controls.LabelControl customerVendorCodeLabel;
		private RALNOBEX.Controls.TextSearch cdzCodeTextSearch;
		private RALNOBEX.Controls.LabelControl cdzCodeLabel;
		private RALNOBEX.Controls.LabelControl amountLabel;
		private RALNOBEX.Controls.TextNumeric amountTextNumeric;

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
			System.ComponentModel.ComponentResourceManager otherResources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDZ3Editor));
			this.cdzNameTextControl = new RALNOBEX.Controls.TextControl();
			this.customerVendorNameTextControl = new RALNOBEX.Controls.TextControl();
			this.customerVendorCodeTextSearch = new RALNOBEX.Controls.TextSearch();
			this.customerVendorCodeLabel = new RALNOBEX.Controls.LabelControl();
			this.cdzCodeTextSearch = new RALNOBEX.Controls.TextSearch();
			this.cdzCodeLabel = new RALNOBEX.Controls.LabelControl();
			this.amountLabel = new RALNOBEX.Controls.LabelControl();
			this.amountTextNumeric = new RALNOBEX.Controls.TextNumeric();
			this.SuspendLayout();
			// 
			// cdzNameTextControl
			// 
			this.cdzNameTextControl.BackColor = System.Drawing.SystemColors.Control;
			this.cdzNameTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cdzNameTextControl.CheckTextSearched = false;
			this.cdzNameTextControl.DisabledForeColor = System.Drawing.Color.Blue;
			this.cdzNameTextControl.Enabled = false;
			this.cdzNameTextControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cdzNameTextControl.ForeColor = System.Drawing.Color.Blue;
			this.cdzNameTextControl.Location = new System.Drawing.Point(215, 71);
			this.cdzNameTextControl.Name = "cdzNameTextControl";
			this.cdzNameTextControl.OldValue = null;
			this.cdzNameTextControl.Size = new System.Drawing.Size(268, 13);
			this.cdzNameTextControl.TabIndex = 79;
			this.cdzNameTextControl.Value = otherResources.GetObject("cdzNameTextControl.Value");
			// 
			// customerVendorNameTextControl
			// 
			this.customerVendorNameTextControl.BackColor = System.Drawing.SystemColors.Control;
			this.customerVendorNameTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.customerVendorNameTextControl.CheckTextSearched = false;
			this.customerVendorNameTextControl.DisabledForeColor = System.Drawing.Color.Blue;
			this.customerVendorNameTextControl.Enabled = false;
			this.customerVendorNameTextControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.customerVendorNameTextControl.ForeColor = System.Drawing.Color.Blue;
			this.customerVendorNameTextControl.Location = new System.Drawing.Point(215, 39);
			this.customerVendorNameTextControl.Name = "customerVendorNameTextControl";
			this.customerVendorNameTextControl.OldValue = null;
			this.customerVendorNameTextControl.Size = new System.Drawing.Size(268, 13);
			this.customerVendorNameTextControl.TabIndex = 80;
			this.customerVendorNameTextControl.Value = otherResources.GetObject("customerVendorNameTextControl.Value");
			// 
			// cdzCodeTextSearch
			// 
			this.cdzCodeTextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.cdzCodeTextSearch.CheckTextSearched = false;
			this.cdzCodeTextSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.cdzCodeTextSearch.FieldDisplay = "CDZName";
			this.cdzCodeTextSearch.FieldName = "";
			this.cdzCodeTextSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cdzCodeTextSearch.Location = new System.Drawing.Point(98, 67);
			this.cdzCodeTextSearch.MaxLength = 32;
			this.cdzCodeTextSearch.Name = "cdzCodeTextSearch";
			this.cdzCodeTextSearch.OldValue = null;
			this.cdzCodeTextSearch.Size = new System.Drawing.Size(111, 20);
			this.cdzCodeTextSearch.TabIndex = 1;
			this.cdzCodeTextSearch.TableName = "tblSPCDZ";
			this.cdzCodeTextSearch.TextDisplay = this.cdzNameTextControl;
			this.cdzCodeTextSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.cdzCodeTextSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.cdzCodeTextSearch.Value = otherResources.GetObject("cdzCodeTextSearch.Value");
			// 
			// cdzCodeLabel
			// 
			this.cdzCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cdzCodeLabel.Location = new System.Drawing.Point(12, 63);
			this.cdzCodeLabel.Name = "cdzCodeLabel";
			this.cdzCodeLabel.Size = new System.Drawing.Size(80, 28);
			this.cdzCodeLabel.TabIndex = 77;
			this.cdzCodeLabel.Text = "Şifre";
			this.cdzCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cdzCodeLabel.TextStringID = 504;
			// 
			// customerVendorCodeTextSearch
			// 
			this.customerVendorCodeTextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.customerVendorCodeTextSearch.CheckTextSearched = false;
			this.customerVendorCodeTextSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.customerVendorCodeTextSearch.FieldDisplay = "CVName";
			this.customerVendorCodeTextSearch.FieldName = "";
			this.customerVendorCodeTextSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.customerVendorCodeTextSearch.Location = new System.Drawing.Point(98, 35);
			this.customerVendorCodeTextSearch.MaxLength = 32;
			this.customerVendorCodeTextSearch.Name = "customerVendorCodeTextSearch";
			this.customerVendorCodeTextSearch.OldValue = null;
			this.customerVendorCodeTextSearch.Size = new System.Drawing.Size(111, 20);
			this.customerVendorCodeTextSearch.TabIndex = 0;
			this.customerVendorCodeTextSearch.TableName = "tblSPCV";
			this.customerVendorCodeTextSearch.TextDisplay = this.customerVendorNameTextControl;
			this.customerVendorCodeTextSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.customerVendorCodeTextSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.customerVendorCodeTextSearch.Value = otherResources.GetObject("customerVendorCodeTextSearch.Value");
			// 
			// customerVendorCodeLabel
			// 
			this.customerVendorCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.customerVendorCodeLabel.Location = new System.Drawing.Point(12, 31);
			this.customerVendorCodeLabel.Name = "customerVendorCodeLabel";
			this.customerVendorCodeLabel.Size = new System.Drawing.Size(80, 28);
			this.customerVendorCodeLabel.TabIndex = 78;
			this.customerVendorCodeLabel.Text = "Cari";
			this.customerVendorCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.customerVendorCodeLabel.TextStringID = 463;
			// 
			// amountLabel
			// 
			this.amountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.amountLabel.Location = new System.Drawing.Point(12, 95);
			this.amountLabel.Name = "amountLabel";
			this.amountLabel.Size = new System.Drawing.Size(80, 28);
			this.amountLabel.TabIndex = 86;
			this.amountLabel.Text = "Tutar";
			this.amountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.amountLabel.TextStringID = 989;
			// 
			// amountTextNumeric
			// 
			this.amountTextNumeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.amountTextNumeric.Location = new System.Drawing.Point(98, 99);
			this.amountTextNumeric.Name = "amountTextNumeric";
			this.amountTextNumeric.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.amountTextNumeric.OldValue = null;
			this.amountTextNumeric.Size = new System.Drawing.Size(162, 20);
			this.amountTextNumeric.TabIndex = 6;
			this.amountTextNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.amountTextNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.amountTextNumeric.Value = otherResources.GetObject("amountTextNumeric.Value");
			// 
			// FormCDZ3Editor
			// 
			this.AddTitleText = "Yeni CDZ3 Ekle";
			this.ClientSize = new System.Drawing.Size(495, 158);
			this.Controls.Add(this.customerVendorCodeTextSearch);
			this.Controls.Add(this.amountLabel);
			this.Controls.Add(this.amountTextNumeric);
			this.Controls.Add(this.cdzCodeLabel);
			this.Controls.Add(this.cdzNameTextControl);
			this.Controls.Add(this.customerVendorNameTextControl);
			this.Controls.Add(this.cdzCodeTextSearch);
			this.Controls.Add(this.customerVendorCodeLabel);
			this.EditTitleText = "CDZ3 Düzenle";
			this.Name = "FormCDZ3Editor";
			this.Text = "Yeni CDZ3 Ekle";
			this.Controls.SetChildIndex(this.customerVendorCodeLabel, 0);
			this.Controls.SetChildIndex(this.cdzCodeTextSearch, 0);
			this.Controls.SetChildIndex(this.customerVendorNameTextControl, 0);
			this.Controls.SetChildIndex(this.cdzNameTextControl, 0);
			this.Controls.SetChildIndex(this.cdzCodeLabel, 0);
			this.Controls.SetChildIndex(this.amountTextNumeric, 0);
			this.Controls.SetChildIndex(this.amountLabel, 0);
			this.Controls.SetChildIndex(this.customerVendorCodeTextSearch, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
