namespace RALNOBEX.Lists
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class FormDmLoaiLister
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
            this.SuspendLayout();
            // 
            // FormDm_Loai
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "STT";
            this.LocalTableName = "DMLOAI";
            this.Name = "FormDm_Loai";
            this.OrderFieldNames = "STT";
            this.ShowFreeFields = false;
            this.Text = "Duyệt hóa đơn";
            this.TextStringID = 1798;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
