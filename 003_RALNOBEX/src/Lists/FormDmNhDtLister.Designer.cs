namespace RALNOBEX.Lists
{
    partial class FormDmNhDtLister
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass DynamicColour1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmNhDtLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            DynamicColour1.DynamicBackColor = System.Drawing.Color.White;
            DynamicColour1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicColour1.DynamicFontColorCondition = "Chuyen_CV=\'p\'";
            DynamicColour1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicColour1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Nh_Dt";
            this.LocalTableName = "Dm_Nh_Dt";
            this.Name = "FormDmNhDtLister";
            this.OrderFieldNames = "Ten_Nh_Dt, Ten_Nh_Dt2, Chuyen_CV, Ma_Nh_Dt";
            this.RefreshAfterChanged = true;
            this.SortByColumn = false;
            this.Text = "Danh mục đối tượng và đề nghị phục vụ";
            this.TextStringID = 1114;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
