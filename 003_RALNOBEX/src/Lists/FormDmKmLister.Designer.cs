namespace RALNOBEX.Lists
{
    partial class FormDmKmLister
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
            this.SuspendLayout();
            // 
            // FormDmKmLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_DDP";
            this.LocalTableName = "DmKm";
            this.Name = "FormDmKmLister";
            this.OrderFieldNames = "Ma_DDP";
            this.Text = "Danh mục khu vực";
            this.TextStringID = 1091;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
