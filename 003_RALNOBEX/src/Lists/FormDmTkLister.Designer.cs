namespace RALNOBEX.Lists
{
    partial class FormDmTkLister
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
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmTkLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);

            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle.Bold)));
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Tk";
            this.LocalTableName = "DM_TK";
            this.Name = "FormDmTkLister";
            this.OrderFieldNames = "";
            this.RefreshAfterChanged = true;
            this.Text = "Danh sách tham khảo";
            this.TextStringID = 1211;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
