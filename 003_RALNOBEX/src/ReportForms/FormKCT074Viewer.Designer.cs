using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms {
    partial class FormKCT074Viewer {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT074Viewer));
            this.EndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.StartDate = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.EndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.StartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // EndDate
            // 
            this.EndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.EndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.EndDate.Location = new System.Drawing.Point(123, 42);
            this.EndDate.Mask = "dd/MM/yyyy";
            this.EndDate.Name = "EndDate";
            this.EndDate.OldValue = null;
            this.EndDate.Size = new System.Drawing.Size(100, 20);
            this.EndDate.TabIndex = 3;
            this.EndDate.Value = resources.GetObject("EndDate.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 97;
            this.labelControl3.Text = "labelControl3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 272;
            // 
            // StartDate
            // 
            this.StartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.StartDate.Location = new System.Drawing.Point(123, 10);
            this.StartDate.Mask = "dd/MM/yyyy";
            this.StartDate.Name = "StartDate";
            this.StartDate.OldValue = null;
            this.StartDate.Size = new System.Drawing.Size(100, 20);
            this.StartDate.TabIndex = 2;
            this.StartDate.Value = resources.GetObject("StartDate.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            // 
            // FormKCT074Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKCT074Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RALNOBEX.Controls.TextDate EndDate;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextDate StartDate;
        private RALNOBEX.Controls.LabelControl labelControl2;
    }
}
