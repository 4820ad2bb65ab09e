using NorvaVel;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    partial class FormKQT031Lister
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
            DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // Form
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "StatusID = 4";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Col1";
            this.LocalTableName = "kqt03_1_4";
            this.Name = "FormKQT031Lister";
            this.OrderFieldNames = "Col1";
            this.ShowMergeButton = false;
            this.Text = "FormReportTypeLister";
            this.TextStringID = 1461;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
