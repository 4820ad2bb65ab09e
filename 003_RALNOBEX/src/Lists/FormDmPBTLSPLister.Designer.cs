using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    partial class FormDmPBTLSPLister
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
            // FormDmPBTLSPLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Id_Khai_Bao";
            this.LocalTableName = "";
            this.Name = "FormDmPBTLSPLister";
            this.OrderFieldNames = "Id_Khai_Bao";
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "";
            this.TextStringID = 1173;
            this.UserLastKey = System.Windows.Forms.Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
