namespace RALNOBEX.Lists
{
    using System.Drawing;
    using System.Windows.Forms;
    
    partial class FormDmKsLister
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
            // FormDmKsLister
            // 
            this.ClientSize = new System.Drawing.Size(847, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Stt";
            this.LocalTableName = "D_VF_Ma";
            this.Name = "FormDmKsLister";
            this.OrderFieldNames = "Ma_ks";
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "Kết chuyển số dư đầu kỳ các khoản mục chi phí";
            this.TextStringID = 794;
            this.UserLastKey = System.Windows.Forms.Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
