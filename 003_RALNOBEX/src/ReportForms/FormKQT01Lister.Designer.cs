namespace RALNOBEX.ReportForms 
{
    partial class FormKQT01Lister 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(786, 528);
            PublicClass.DynamicFontColorClass C1 = new PublicClass.DynamicFontColorClass();
            C1.DynamicBackColor = System.Drawing.Color.White;
            C1.DynamicFontColor = System.Drawing.Color.Black;
            C1.DynamicFontColorCondition = "edIsCompute";
            C1.DynamicFontStyle = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            PublicClass.DynamicFontColorClass A1 = new PublicClass.DynamicFontColorClass();
            A1.DynamicBackColor = System.Drawing.Color.White;
            A1.DynamicFontColor = System.Drawing.Color.Black;
            A1.DynamicFontColorCondition = "edIsOpenBalance";
            A1.DynamicFontStyle = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.DynamicFontColors.Add(C1);
            this.DynamicFontColors.Add(A1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "edPrintingOrder";
            this.LocalTableName = "InfoOnReportLayoutTable";
            this.Name = "FormKQT01Lister";
            this.OrderFieldNames = "edPrintingOrder";
            this.ShowMergeButton = false;
            this.Text = "Lister";
            this.TextStringID = 1450;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
