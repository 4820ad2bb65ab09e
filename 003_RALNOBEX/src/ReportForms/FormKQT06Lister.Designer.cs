namespace RALNOBEX.ReportForms
{
    partial class FormKQT06Lister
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

        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormKQT06Lister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "id";
            this.LocalTableName = "";
            this.Name = "FormKQT06Lister";
            this.OrderFieldNames = "id";
            this.ShowMergeButton = false;
            this.Text = "";
            this.TextStringID = 1470;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
