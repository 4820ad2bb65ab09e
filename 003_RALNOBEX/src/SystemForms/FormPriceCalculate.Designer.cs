using System;

namespace RALNOBEX.SystemForms
{
    partial class FormPriceCalculate
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPriceCalculate));
            this.ctlDateC = new RALNOBEX.Controls.TextDate();
            this.lblDateC = new RALNOBEX.Controls.LabelControl();
            this.ctlDateB = new RALNOBEX.Controls.TextDate();
            this.lblDateB = new RALNOBEX.Controls.LabelControl();
            this.btnExit = new RALNOBEX.Controls.BtnControl();
            this.btnImport = new RALNOBEX.Controls.BtnControl();
            this.gbxInfo = new RALNOBEX.Controls.GBoxControl();
            this.ctlItemNameRoute = new RALNOBEX.Controls.TextControl();
            this.ctlItemCodeRoute = new RALNOBEX.Controls.TextSearch();
            this.lblItemCodeRoute = new RALNOBEX.Controls.LabelControl();
            this.ctlWHNameRoute = new RALNOBEX.Controls.TextControl();
            this.ctlWHCodeRoute = new RALNOBEX.Controls.TextSearch();
            this.lblWHCodeRoute = new RALNOBEX.Controls.LabelControl();
            this.gbxNBFB = new RALNOBEX.Controls.GBoxControl();
            this.rdoNB = new RALNOBEX.Controls.RdioControl();
            this.rdoFB = new RALNOBEX.Controls.RdioControl();
            this.gbxInfo.SuspendLayout();
            this.gbxNBFB.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // ctlDateC
            // 
            this.ctlDateC.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ctlDateC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlDateC.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ctlDateC.Location = new System.Drawing.Point(282, 27);
            this.ctlDateC.Mask = "00/00/0000";
            this.ctlDateC.Name = "ctlDateC";
            this.ctlDateC.OldValue = null;
            this.ctlDateC.Size = new System.Drawing.Size(100, 20);
            this.ctlDateC.TabIndex = 1;
            this.ctlDateC.Value = resources.GetObject("ctlDateC.Value");
            // 
            // lblDateC
            // 
            this.lblDateC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateC.Location = new System.Drawing.Point(196, 23);
            this.lblDateC.Name = "lblDateC";
            this.lblDateC.Size = new System.Drawing.Size(80, 28);
            this.lblDateC.TabIndex = 4;
            this.lblDateC.Text = "Đến";
            this.lblDateC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateC.TextStringID = 272;
            // 
            // ctlDateB
            // 
            this.ctlDateB.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ctlDateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlDateB.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ctlDateB.Location = new System.Drawing.Point(95, 27);
            this.ctlDateB.Mask = "00/00/0000";
            this.ctlDateB.Name = "ctlDateB";
            this.ctlDateB.OldValue = null;
            this.ctlDateB.Size = new System.Drawing.Size(100, 20);
            this.ctlDateB.TabIndex = 0;
            this.ctlDateB.Value = resources.GetObject("ctlDateB.Value");
            // 
            // lblDateB
            // 
            this.lblDateB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateB.Location = new System.Drawing.Point(13, 23);
            this.lblDateB.Name = "lblDateB";
            this.lblDateB.Size = new System.Drawing.Size(80, 28);
            this.lblDateB.TabIndex = 3;
            this.lblDateB.Text = "Từ ngày";
            this.lblDateB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateB.TextStringID = 273;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(289, 214);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "Thoát";
            this.btnExit.TextStringID = 274;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(163, 214);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(120, 23);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Tính giá";
            this.btnImport.TextStringID = 275;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // gbxInfo
            // 
            this.gbxInfo.Controls.Add(this.ctlItemNameRoute);
            this.gbxInfo.Controls.Add(this.ctlItemCodeRoute);
            this.gbxInfo.Controls.Add(this.ctlDateC);
            this.gbxInfo.Controls.Add(this.lblDateC);
            this.gbxInfo.Controls.Add(this.lblItemCodeRoute);
            this.gbxInfo.Controls.Add(this.ctlWHNameRoute);
            this.gbxInfo.Controls.Add(this.ctlDateB);
            this.gbxInfo.Controls.Add(this.lblDateB);
            this.gbxInfo.Controls.Add(this.ctlWHCodeRoute);
            this.gbxInfo.Controls.Add(this.lblWHCodeRoute);
            this.gbxInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInfo.Location = new System.Drawing.Point(12, 12);
            this.gbxInfo.Name = "gbxInfo";
            this.gbxInfo.Size = new System.Drawing.Size(397, 131);
            this.gbxInfo.TabIndex = 0;
            this.gbxInfo.TabStop = false;
            this.gbxInfo.TextStringID = -1;
            // 
            // ctlItemNameRoute
            // 
            this.ctlItemNameRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlItemNameRoute.BackColor = System.Drawing.SystemColors.Control;
            this.ctlItemNameRoute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctlItemNameRoute.CheckTextSearched = false;
            this.ctlItemNameRoute.Enabled = false;
            this.ctlItemNameRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlItemNameRoute.ForeColor = System.Drawing.Color.Blue;
            this.ctlItemNameRoute.Location = new System.Drawing.Point(196, 63);
            this.ctlItemNameRoute.Name = "ctlItemNameRoute";
            this.ctlItemNameRoute.OldValue = null;
            this.ctlItemNameRoute.Size = new System.Drawing.Size(186, 13);
            this.ctlItemNameRoute.TabIndex = 110;
            this.ctlItemNameRoute.UserTextLength = EZInstance.TextControlLength.None;
            this.ctlItemNameRoute.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ctlItemNameRoute.Value = resources.GetObject("ctlItemNameRoute.Value");
            // 
            // ctlItemCodeRoute
            // 
            this.ctlItemCodeRoute.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlItemCodeRoute.CheckTextSearched = false;
            this.ctlItemCodeRoute.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctlItemCodeRoute.EmptyIsValid = true;
            this.ctlItemCodeRoute.FieldDisplay = "I_NAME";
            this.ctlItemCodeRoute.FieldName = "";
            this.ctlItemCodeRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlItemCodeRoute.FoundIsValid = true;
            this.ctlItemCodeRoute.Location = new System.Drawing.Point(95, 59);
            this.ctlItemCodeRoute.MaxLength = 32;
            this.ctlItemCodeRoute.Name = "ctlItemCodeRoute";
            this.ctlItemCodeRoute.OldValue = null;
            this.ctlItemCodeRoute.Size = new System.Drawing.Size(100, 20);
            this.ctlItemCodeRoute.TabIndex = 2;
            this.ctlItemCodeRoute.TableName = "DIC_ITEM";
            this.ctlItemCodeRoute.TextDisplay = this.ctlItemNameRoute;
            this.ctlItemCodeRoute.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctlItemCodeRoute.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctlItemCodeRoute.Value = resources.GetObject("ctlItemCodeRoute.Value");
            // 
            // lblItemCodeRoute
            // 
            this.lblItemCodeRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemCodeRoute.Location = new System.Drawing.Point(13, 55);
            this.lblItemCodeRoute.Name = "lblItemCodeRoute";
            this.lblItemCodeRoute.Size = new System.Drawing.Size(80, 28);
            this.lblItemCodeRoute.TabIndex = 114;
            this.lblItemCodeRoute.Text = "Hàng hóa";
            this.lblItemCodeRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCodeRoute.TextStringID = 425;
            // 
            // ctlWHNameRoute
            // 
            this.ctlWHNameRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlWHNameRoute.BackColor = System.Drawing.SystemColors.Control;
            this.ctlWHNameRoute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctlWHNameRoute.CheckTextSearched = false;
            this.ctlWHNameRoute.Enabled = false;
            this.ctlWHNameRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlWHNameRoute.ForeColor = System.Drawing.Color.Blue;
            this.ctlWHNameRoute.Location = new System.Drawing.Point(196, 95);
            this.ctlWHNameRoute.Name = "ctlWHNameRoute";
            this.ctlWHNameRoute.OldValue = null;
            this.ctlWHNameRoute.Size = new System.Drawing.Size(186, 13);
            this.ctlWHNameRoute.TabIndex = 112;
            this.ctlWHNameRoute.UserTextLength = EZInstance.TextControlLength.None;
            this.ctlWHNameRoute.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ctlWHNameRoute.Value = resources.GetObject("ctlWHNameRoute.Value");
            // 
            // ctlWHCodeRoute
            // 
            this.ctlWHCodeRoute.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ctlWHCodeRoute.CheckTextSearched = false;
            this.ctlWHCodeRoute.DisabledForeColor = System.Drawing.Color.Empty;
            this.ctlWHCodeRoute.EmptyIsValid = true;
            this.ctlWHCodeRoute.FieldDisplay = "W_NAME";
            this.ctlWHCodeRoute.FieldName = "";
            this.ctlWHCodeRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctlWHCodeRoute.FoundIsValid = true;
            this.ctlWHCodeRoute.Location = new System.Drawing.Point(95, 91);
            this.ctlWHCodeRoute.MaxLength = 32;
            this.ctlWHCodeRoute.Name = "ctlWHCodeRoute";
            this.ctlWHCodeRoute.OldValue = null;
            this.ctlWHCodeRoute.Size = new System.Drawing.Size(100, 20);
            this.ctlWHCodeRoute.TabIndex = 3;
            this.ctlWHCodeRoute.TableName = "DIC_WH";
            this.ctlWHCodeRoute.TextDisplay = this.ctlWHNameRoute;
            this.ctlWHCodeRoute.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ctlWHCodeRoute.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ctlWHCodeRoute.Value = resources.GetObject("ctlWHCodeRoute.Value");
            // 
            // lblWHCodeRoute
            // 
            this.lblWHCodeRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWHCodeRoute.Location = new System.Drawing.Point(13, 87);
            this.lblWHCodeRoute.Name = "lblWHCodeRoute";
            this.lblWHCodeRoute.Size = new System.Drawing.Size(80, 28);
            this.lblWHCodeRoute.TabIndex = 113;
            this.lblWHCodeRoute.Text = "Kho";
            this.lblWHCodeRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWHCodeRoute.TextStringID = 332;
            // 
            // gbxNBFB
            // 
            this.gbxNBFB.Controls.Add(this.rdoNB);
            this.gbxNBFB.Controls.Add(this.rdoFB);
            this.gbxNBFB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxNBFB.Location = new System.Drawing.Point(12, 149);
            this.gbxNBFB.Name = "gbxNBFB";
            this.gbxNBFB.OptionBox = true;
            this.gbxNBFB.Size = new System.Drawing.Size(397, 52);
            this.gbxNBFB.TabIndex = 1;
            this.gbxNBFB.TabStop = false;
            this.gbxNBFB.TextStringID = -1;
            // 
            // rdoNB
            // 
            this.rdoNB.AutoSize = true;
            this.rdoNB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNB.Location = new System.Drawing.Point(218, 20);
            this.rdoNB.Name = "rdoNB";
            this.rdoNB.Size = new System.Drawing.Size(79, 18);
            this.rdoNB.TabIndex = 1;
            this.rdoNB.Text = "Nhập bù";
            this.rdoNB.TextStringID = 1775;
            this.rdoNB.UseVisualStyleBackColor = true;
            // 
            // rdoFB
            // 
            this.rdoFB.AutoSize = true;
            this.rdoFB.Checked = true;
            this.rdoFB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFB.Location = new System.Drawing.Point(44, 20);
            this.rdoFB.Name = "rdoFB";
            this.rdoFB.Size = new System.Drawing.Size(80, 18);
            this.rdoFB.TabIndex = 0;
            this.rdoFB.TabStop = true;
            this.rdoFB.Text = "Phân bổ";
            this.rdoFB.TextStringID = 1774;
            this.rdoFB.UseVisualStyleBackColor = true;
            // 
            // FormPriceCalculate
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(421, 249);
            this.Controls.Add(this.gbxNBFB);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.gbxInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPriceCalculate";
            this.Text = "Tính giá";
            this.TextStringID = 693;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gbxInfo, 0);
            this.Controls.SetChildIndex(this.btnImport, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.gbxNBFB, 0);
            this.gbxInfo.ResumeLayout(false);
            this.gbxInfo.PerformLayout();
            this.gbxNBFB.ResumeLayout(false);
            this.gbxNBFB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Controls.TextDate       ctlDateC;
        private Controls.LabelControl   lblDateC;
        private Controls.TextDate       ctlDateB;
        private Controls.LabelControl   lblDateB;
        private Controls.BtnControl     btnExit;
        private Controls.BtnControl     btnImport;
        private Controls.GBoxControl    gbxInfo;
        private Controls.TextControl    ctlItemNameRoute;
        private Controls.TextSearch     ctlItemCodeRoute;
        private Controls.LabelControl   lblItemCodeRoute;
        private Controls.TextControl    ctlWHNameRoute;
        private Controls.TextSearch     ctlWHCodeRoute;
        private Controls.LabelControl   lblWHCodeRoute;
        private Controls.GBoxControl    gbxNBFB;
        private Controls.RdioControl    rdoNB;
        private Controls.RdioControl    rdoFB;
    }
}
