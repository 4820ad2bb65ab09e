using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    partial class FormKQT01Viewer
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT01Viewer));
            this.edDateFrom = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.edDateTo = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.edDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.edDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.SplitterDistance = 72;
            //
            // edDateFrom
            //
            this.edDateFrom.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.edDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.edDateFrom.Location = new System.Drawing.Point(123, 42);
            this.edDateFrom.Mask = "##/##/####";
            this.edDateFrom.Name = "edDateFrom";
            this.edDateFrom.OldValue = null;
            this.edDateFrom.Size = new System.Drawing.Size(100, 20);
            this.edDateFrom.TabIndex = 1;
            this.edDateFrom.Value = ((object)(resources.GetObject("edDateFrom.Value")));
            //
            // Date From
            //
            this.labelControl1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = "InternationalPaymentDateFrom";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 1451;
            //
            // edDateTo
            //
            this.edDateTo.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.edDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.edDateTo.Location = new System.Drawing.Point(123, 10);
            this.edDateTo.Mask = "##/##/####";
            this.edDateTo.Name = "edDateTo";
            this.edDateTo.OldValue = null;
            this.edDateTo.Size = new System.Drawing.Size(100, 20);
            this.edDateTo.TabIndex = 0;
            this.edDateTo.Value = ((object)(resources.GetObject("edDateTo.Value")));
            //
            // Date To
            //
            this.labelControl2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "InternationalPaymentDateTo";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 1452;
            //
            // FormKQT01Viewer
            //
            this.ClientSize = new System.Drawing.Size(1006, 688);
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
            this.Name = "FormKQT01Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion

        private TextDate edDateFrom;
        private LabelControl labelControl1;
        private TextDate edDateTo;
        private LabelControl labelControl2;
        
    }
}
