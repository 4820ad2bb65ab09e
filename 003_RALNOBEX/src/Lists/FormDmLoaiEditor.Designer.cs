namespace RALNOBEX.Lists
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class FormDmLoaiEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmLoaiEditor));
            this.txtMa_Loai = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Loai = new RALNOBEX.Controls.TextControl();
            this.lblTen_Loai = new RALNOBEX.Controls.LabelControl();
            this.PhanLoai4 = new RALNOBEX.Controls.TextControl();
            this.lblPhanLoai4 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "LOAI1";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 68);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Loai2";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 68);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Loai1";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 68);
            this.txtMa_Loai1.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai1.TabIndex = 3;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 71);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Loai
            // 
            this.txtMa_Loai.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai.CheckTextSearched = false;
            this.txtMa_Loai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Loai.MaxLength = 32;
            this.txtMa_Loai.Name = "txtMa_Loai";
            this.txtMa_Loai.OldValue = null;
            this.txtMa_Loai.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai.TabIndex = 1;
            this.txtMa_Loai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai.Value = ((object)(resources.GetObject("txtMa_Loai.Value")));
            // 
            // lblMa_Loai
            // 
            this.lblMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Loai.TabIndex = 0;
            this.lblMa_Loai.Text = "Tên ngắn";
            this.lblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai.TextStringID = 1796;
            // 
            // txtTen_Loai
            // 
            this.txtTen_Loai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Loai.CheckTextSearched = false;
            this.txtTen_Loai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Loai.Location = new System.Drawing.Point(123, 69);
            this.txtTen_Loai.MaxLength = 128;
            this.txtTen_Loai.Name = "txtTen_Loai";
            this.txtTen_Loai.OldValue = null;
            this.txtTen_Loai.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Loai.TabIndex = 5;
            this.txtTen_Loai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Loai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTen_Loai.Value = ((object)(resources.GetObject("txtTen_Loai.Value")));
            // 
            // lblTen_Loai
            // 
            this.lblTen_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Loai.Location = new System.Drawing.Point(12, 65);
            this.lblTen_Loai.Name = "lblTen_Loai";
            this.lblTen_Loai.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Loai.TabIndex = 4;
            this.lblTen_Loai.Text = "Diễn giải";
            this.lblTen_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Loai.TextStringID = 1797;
            // 
            // PhanLoai4
            // 
            this.PhanLoai4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PhanLoai4.CheckTextSearched = false;
            this.PhanLoai4.DisabledForeColor = System.Drawing.Color.Empty;
            this.PhanLoai4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.PhanLoai4.Location = new System.Drawing.Point(500, 35);
            this.PhanLoai4.MaxLength = 32;
            this.PhanLoai4.Name = "PhanLoai4";
            this.PhanLoai4.OldValue = null;
            this.PhanLoai4.ReadOnly = true;
            this.PhanLoai4.Size = new System.Drawing.Size(29, 20);
            this.PhanLoai4.TabIndex = 3;
            this.PhanLoai4.TabStop = false;
            this.PhanLoai4.Text = "01";
            this.PhanLoai4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PhanLoai4.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.PhanLoai4.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.PhanLoai4.Value = "01";
            // 
            // lblPhanLoai4
            // 
            this.lblPhanLoai4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhanLoai4.Location = new System.Drawing.Point(389, 31);
            this.lblPhanLoai4.Name = "lblPhan_Loai";
            this.lblPhanLoai4.Size = new System.Drawing.Size(105, 28);
            this.lblPhanLoai4.TabIndex = 2;
            this.lblPhanLoai4.Text = "Phân loại 4";
            this.lblPhanLoai4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPhanLoai4.TextStringID = 1059;
            // 
            // FormDmLoaiEditor
            // 
            this.AddTitleText = "Duyệt hóa đơn";
            this.ClientSize = new System.Drawing.Size(546, 102);
            this.Controls.Add(this.lblTen_Loai);
            this.Controls.Add(this.lblPhanLoai4);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.txtTen_Loai);
            this.Controls.Add(this.PhanLoai4);
            this.Controls.Add(this.txtMa_Loai);
            this.EditTitleText = "Tính chất";
            this.FirstFreeCode = "HH_Ghi_Chu";
            this.Name = "FormDmLoai";
            this.SecondFreeCode = "HH_No_Co";
            this.ShowFreeFields = false;
            this.Text = "Duyệt hóa đơn";
            this.ThirdFreeCode = "TeN_HH";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai, 0);
            this.Controls.SetChildIndex(this.PhanLoai4, 0);
            this.Controls.SetChildIndex(this.txtTen_Loai, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblPhanLoai4, 0);
            this.Controls.SetChildIndex(this.lblTen_Loai, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

        private RALNOBEX.Controls.TextControl txtMa_Loai;
        private RALNOBEX.Controls.LabelControl lblMa_Loai;
        private RALNOBEX.Controls.TextControl txtTen_Loai;
        private RALNOBEX.Controls.LabelControl lblTen_Loai;
        private RALNOBEX.Controls.TextControl PhanLoai4;
        private RALNOBEX.Controls.LabelControl lblPhanLoai4;
    }
}
