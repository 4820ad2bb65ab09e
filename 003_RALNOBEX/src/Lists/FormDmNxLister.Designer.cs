namespace RALNOBEX.Lists
{
    partial class FormDmNxLister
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicfontcolorclass1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmNxLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            dynamicfontcolorclass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicfontcolorclass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicfontcolorclass1.DynamicFontColorCondition = "<@DOANHNGHIEP>";
            dynamicfontcolorclass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicfontcolorclass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "RecID";
            this.LocalTableName = "DmNx";
            this.Name = "FormDmNxLister";
            this.OrderFieldNames = "RecID";
            this.Text = "Danh mục Hãng-Xí nghiệp";
            this.TextStringID = 1145;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
