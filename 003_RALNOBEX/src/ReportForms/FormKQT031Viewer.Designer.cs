using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    partial class FormKQT031Viewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT031Viewer));
            DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.dteOfPeriod = new RALNOBEX.Controls.TextDate();
            this.lbOfPeriod = new RALNOBEX.Controls.LabelControl();
            this.dteFromDate = new RALNOBEX.Controls.TextDate();
            this.lbFromDate = new RALNOBEX.Controls.LabelControl();
            this.dteToDate = new RALNOBEX.Controls.TextDate();
            this.lbToDate = new RALNOBEX.Controls.LabelControl();
            this.txtCurrentWorkingPlace = new RALNOBEX.Controls.TextControl();
            this.lbCurrentWorkingPlace = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrentWorkingPlace);
            this.ReportContainer.Panel1.Controls.Add(this.lbCurrentWorkingPlace);
            this.ReportContainer.Panel1.Controls.Add(this.dteToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbToDate);
            this.ReportContainer.Panel1.Controls.Add(this.dteOfPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.lbOfPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.dteFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbFromDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // dteOfPeriod
            // 
            this.dteOfPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dteOfPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dteOfPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteOfPeriod.Location = new System.Drawing.Point(123, 74);
            this.dteOfPeriod.Mask = "00/00/0000";
            this.dteOfPeriod.Name = "dteOfPeriod";
            this.dteOfPeriod.OldValue = null;
            this.dteOfPeriod.Size = new System.Drawing.Size(100, 20);
            this.dteOfPeriod.TabIndex = 2;
            this.dteOfPeriod.Value = resources.GetObject("dteOfPeriod.Value");
            // 
            // lbOfPeriod
            // 
            this.lbOfPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbOfPeriod.Location = new System.Drawing.Point(12, 70);
            this.lbOfPeriod.Name = "lbOfPeriod";
            this.lbOfPeriod.Size = new System.Drawing.Size(100, 28);
            this.lbOfPeriod.TabIndex = 98;
            this.lbOfPeriod.Text = "OfPeriod";
            this.lbOfPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOfPeriod.TextStringID = 670;
            // 
            // dteFromDate
            // 
            this.dteFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dteFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dteFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteFromDate.Location = new System.Drawing.Point(123, 42);
            this.dteFromDate.Mask = "00/00/0000";
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.OldValue = null;
            this.dteFromDate.Size = new System.Drawing.Size(100, 20);
            this.dteFromDate.TabIndex = 1;
            this.dteFromDate.Value = resources.GetObject("dteFromDate.Value");
            // 
            // lbFromDate
            // 
            this.lbFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbFromDate.Location = new System.Drawing.Point(12, 38);
            this.lbFromDate.Name = "lbFromDate";
            this.lbFromDate.Size = new System.Drawing.Size(100, 28);
            this.lbFromDate.TabIndex = 97;
            this.lbFromDate.Text = "FromDate";
            this.lbFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFromDate.TextStringID = 272;
            // 
            // dteToDate
            // 
            this.dteToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dteToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dteToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dteToDate.Location = new System.Drawing.Point(123, 10);
            this.dteToDate.Mask = "00/00/0000";
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.OldValue = null;
            this.dteToDate.Size = new System.Drawing.Size(100, 20);
            this.dteToDate.TabIndex = 0;
            this.dteToDate.Value = resources.GetObject("dteToDate.Value");
            // 
            // lbToDate
            // 
            this.lbToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbToDate.Location = new System.Drawing.Point(12, 6);
            this.lbToDate.Name = "lbToDate";
            this.lbToDate.Size = new System.Drawing.Size(100, 28);
            this.lbToDate.TabIndex = 100;
            this.lbToDate.Text = "EndDate";
            this.lbToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbToDate.TextStringID = 273;
            // 
            // txtCurrentWorkingPlace
            // 
            this.txtCurrentWorkingPlace.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrentWorkingPlace.CheckTextSearched = false;
            this.txtCurrentWorkingPlace.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCurrentWorkingPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCurrentWorkingPlace.Location = new System.Drawing.Point(123, 106);
            this.txtCurrentWorkingPlace.Name = "txtCurrentWorkingPlace";
            this.txtCurrentWorkingPlace.OldValue = null;
            this.txtCurrentWorkingPlace.Size = new System.Drawing.Size(179, 20);
            this.txtCurrentWorkingPlace.TabIndex = 3;
            this.txtCurrentWorkingPlace.Value = resources.GetObject("txtCurrentWorkingPlace.Value");
            // 
            // lbCurrentWorkingPlace
            // 
            this.lbCurrentWorkingPlace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbCurrentWorkingPlace.Location = new System.Drawing.Point(12, 102);
            this.lbCurrentWorkingPlace.Name = "lbCurrentWorkingPlace";
            this.lbCurrentWorkingPlace.Size = new System.Drawing.Size(100, 28);
            this.lbCurrentWorkingPlace.TabIndex = 102;
            this.lbCurrentWorkingPlace.Text = "NameOfCurrentPlace";
            this.lbCurrentWorkingPlace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCurrentWorkingPlace.TextStringID = 672;
            // 
            // Form
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "StatusID = 4";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQT031Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Alt));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextDate dteOfPeriod;
        private LabelControl lbOfPeriod;
        private TextDate dteFromDate;
        private LabelControl lbFromDate;
        private TextDate dteToDate;
        private LabelControl lbToDate;
        private TextControl txtCurrentWorkingPlace;
        private LabelControl lbCurrentWorkingPlace;
    }
}
