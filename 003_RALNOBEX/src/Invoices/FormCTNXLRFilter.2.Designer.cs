using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices
{
    partial class FormCTNXLRFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXLRFilter));
            this.BtnExit = new RALNOBEX.Controls.BtnControl();
            this.BtnOK = new RALNOBEX.Controls.BtnControl();
            this.CtlLocalWHCode = new RALNOBEX.Controls.TextSearch();
            this.CtrlLocalWH = new RALNOBEX.Controls.TextControl();
            this.LabelControl1 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnExit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.BtnExit.Location = new System.Drawing.Point(325, 56);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(120, 23);
            this.BtnExit.TabIndex = 3;
            this.BtnExit.Text = "ยกเลิก";
            this.BtnExit.TextStringID = 274;
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.BtnOK.Location = new System.Drawing.Point(199, 56);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(120, 23);
            this.BtnOK.TabIndex = 2;
            this.BtnOK.Text = "ตกลง";
            this.BtnOK.TextStringID = 275;
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // CtlLocalWHCode
            // 
            this.CtlLocalWHCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CtlLocalWHCode.CheckTextSearched = false;
            this.CtlLocalWHCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.CtlLocalWHCode.FieldDisplay = "LocalWHCode";
            this.CtlLocalWHCode.FieldName = "";
            this.CtlLocalWHCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CtlLocalWHCode.Location = new System.Drawing.Point(107, 21);
            this.CtlLocalWHCode.MaxLength = 32;
            this.CtlLocalWHCode.Name = "CtlLocalWHCode";
            this.CtlLocalWHCode.OldValue = null;
            this.CtlLocalWHCode.Size = new System.Drawing.Size(100, 20);
            this.CtlLocalWHCode.TabIndex = 1;
            this.CtlLocalWHCode.TableName = "Dm_Location";
            this.CtlLocalWHCode.TextDisplay = this.CtrlLocalWH;
            this.CtlLocalWHCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.CtlLocalWHCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.CtlLocalWHCode.Value = ((object)(resources.GetObject("CtlLocalWHCode.Value")));
            // 
            // CtrlLocalWH
            // 
            this.CtrlLocalWH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlLocalWH.BackColor = System.Drawing.SystemColors.Control;
            this.CtrlLocalWH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CtrlLocalWH.CheckTextSearched = false;
            this.CtrlLocalWH.Enabled = false;
            this.CtrlLocalWH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CtrlLocalWH.ForeColor = System.Drawing.Color.Blue;
            this.CtrlLocalWH.Location = new System.Drawing.Point(213, 24);
            this.CtrlLocalWH.Name = "CtrlLocalWH";
            this.CtrlLocalWH.OldValue = null;
            this.CtrlLocalWH.Size = new System.Drawing.Size(232, 13);
            this.CtrlLocalWH.TabIndex = 2;
            this.CtrlLocalWH.Value = ((object)(resources.GetObject("CtrlLocalWH.Value")));
            // 
            // LabelControl1
            // 
            this.LabelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LabelControl1.Location = new System.Drawing.Point(16, 17);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(85, 28);
            this.LabelControl1.TabIndex = 0;
            this.LabelControl1.Text = "Code";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.TextStringID = 507;
            // 
            // FormCTNXLRFilter
            // 
            this.CancelButton = this.BtnExit;
            this.ClientSize = new System.Drawing.Size(457, 91);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.CtlLocalWHCode);
            this.Controls.Add(this.LabelControl1);
            this.Controls.Add(this.CtrlLocalWH);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTNXLRFilter";
            this.TextStringID = 505;
            this.Controls.SetChildIndex(this.CtrlLocalWH, 0);
            this.Controls.SetChildIndex(this.LabelControl1, 0);
            this.Controls.SetChildIndex(this.CtlLocalWHCode, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.BtnExit, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BtnControl BtnOK;
        private BtnControl BtnExit;
        private TextSearch CtlLocalWHCode;
        private TextControl CtrlLocalWH;
        private LabelControl LabelControl1;


    }
}
