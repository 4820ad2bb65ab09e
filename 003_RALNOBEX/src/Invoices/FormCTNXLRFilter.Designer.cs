using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    partial class FormCTNXLRFilter
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXLRFilter));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnOK = new RALNOBEX.Controls.BtnControl();
            this.txtWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.txtWarehouseName = new RALNOBEX.Controls.TextControl();
            this.lblWarehouse = new RALNOBEX.Controls.LabelControl();

            this.SuspendLayout();

            this.TextValidateLastControl.Font = 
                new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            
            this.btnCancel.Anchor = 
                (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(325, 56);
            this.btnCancel.Name = StringDecryptor.Get(-1796285551);
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = StringDecryptor.Get(-1796212791);
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            
            this.btnOK.Anchor = 
                (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnOK.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnOK.Location = new System.Drawing.Point(199, 56);
            this.btnOK.Name = StringDecryptor.Get(-1796285526);
            this.btnOK.Size = new System.Drawing.Size(120, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = StringDecryptor.Get(-1796286370);
            this.btnOK.TextStringID = 275;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            
            this.txtWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarehouseCode.CheckTextSearched = false;
            this.txtWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtWarehouseCode.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.txtWarehouseCode.FieldName = string.Empty;
            this.txtWarehouseCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWarehouseCode.Location = new System.Drawing.Point(107, 21);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = StringDecryptor.Get(-1796222033);
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.Size = new System.Drawing.Size(100, 20);
            this.txtWarehouseCode.TabIndex = 1;
            this.txtWarehouseCode.TableName = StringDecryptor.Get(-1796298408);
            this.txtWarehouseCode.TextDisplay = this.txtWarehouseName;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = resources.GetObject(StringDecryptor.Get(-1796222881));
            
            this.txtWarehouseName.Anchor = 
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
                 | System.Windows.Forms.AnchorStyles.Right);
            this.txtWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarehouseName.CheckTextSearched = false;
            this.txtWarehouseName.Enabled = false;
            this.txtWarehouseName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouseName.Location = new System.Drawing.Point(213, 24);
            this.txtWarehouseName.Name = StringDecryptor.Get(-1796222057);
            this.txtWarehouseName.OldValue = null;
            this.txtWarehouseName.Size = new System.Drawing.Size(232, 13);
            this.txtWarehouseName.TabIndex = 2;
            this.txtWarehouseName.Value = resources.GetObject(StringDecryptor.Get(-1796222076));
            
            this.lblWarehouse.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblWarehouse.Location = new System.Drawing.Point(16, 17);
            this.lblWarehouse.Name = StringDecryptor.Get(-1796222903);
            this.lblWarehouse.Size = new System.Drawing.Size(85, 28);
            this.lblWarehouse.TabIndex = 0;
            this.lblWarehouse.Text = StringDecryptor.Get(-1796211937);
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.TextStringID = 507;
            
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(457, 91);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtWarehouseCode);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.txtWarehouseName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796238190);
            this.TextStringID = 505;
            this.Controls.SetChildIndex(this.txtWarehouseName, 0);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.txtWarehouseCode, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Variable Declarations

        private System.ComponentModel.IContainer components;
        private Controls.BtnControl btnCancel;
        private Controls.BtnControl btnOK;
        private Controls.TextSearch txtWarehouseCode;
        private Controls.TextControl txtWarehouseName;
        private Controls.LabelControl lblWarehouse;

        #endregion
    }
}
