using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using EZInstance = RALNOBEX.Classes.PublicInstance;

#pragma warning disable 1591
#pragma warning disable 108

namespace RALNOBEX.ReportForms
{
	public class FormKCT074Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer mFormDesignerContainer;
        private RALNOBEX.Controls.TextDate txtEndPeriod;
        private RALNOBEX.Controls.LabelControl lblDash;
        private RALNOBEX.Controls.TextDate txtStartPeriod;
        private RALNOBEX.Controls.LabelControl lblTextDateFrom;
		

		#region Constructors and destructor
        public FormKCT074Viewer()
		{
			InitializeComponent();

            txtStartPeriod.Value = EZInstance.StartWorkingDate;
            txtEndPeriod.Value = EZInstance.EndWorkingDate;
		}

        #endregion

        #region Overridable methods

        protected override void OnGenerateColumns()
        {
            // Generates local columns
            //
            LocalColNames = new object[][] {
                new object[] { "CompanyTaxNumber", EZInstance.GetTextString(567), "System.String", null},
                new object[] { "CashFlowCode", "Tên thuế suất", "System.String", null},
                new object[] { "AssertCode", "Trên tổng tiền chưa thuế", "System.String", null},
                new object[] { "CashFlowType", "Trên tiền thuế", "System.String", null},
                new object[] { "Description", "Trnên tổng tiền thanh toán", "System.String", null},
                new object[] { "Amount", "Description", "System.String", null},
                new object[] { "AmountOC", EZInstance.GetTextString(284), "System.String", null}
            };

            // After building grid columns and special cells, be ready...
            //
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime)txtStartPeriod.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndPeriod.Value;

            // For displaing report header
            DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format("{0:dd/MM/yyyy}", txtStartPeriod.Value)
                            + "   " + EZInstance.GetReportString(1322) + ": " + String.Format("{0:dd/MM/yyyy}", txtEndPeriod.Value);
            
            NorvaVel.ReportDataAccess o = new NorvaVel.ReportDataAccess();

            LocalTable = o.KCT074_Get(txtStartPeriod.Value, txtEndPeriod.Value);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Pass local report's parameters of report
            StimulReport["DateTimeString"] = DateTimeString;
        }
        #endregion Overridable methods /////////////////////////////////////////////////////////////////////////////////////////
        #region Controls
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mFormDesignerContainer != null)
                {
                    mFormDesignerContainer.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT074Viewer));
            this.txtEndPeriod = new RALNOBEX.Controls.TextDate();
            this.lblDash = new RALNOBEX.Controls.LabelControl();
            this.txtStartPeriod = new RALNOBEX.Controls.TextDate();
            this.lblTextDateFrom = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtEndPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.lblDash);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.lblTextDateFrom);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // txtEndPeriod
            // 
            this.txtEndPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndPeriod.Location = new System.Drawing.Point(123, 42);
            this.txtEndPeriod.Mask = "00/00/0000";
            this.txtEndPeriod.Name = "txtEndPeriod";
            this.txtEndPeriod.OldValue = null;
            this.txtEndPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtEndPeriod.TabIndex = 3;
            this.txtEndPeriod.Value = resources.GetObject("txtEndPeriod.Value");
            // 
            // lblDash
            // 
            this.lblDash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDash.Location = new System.Drawing.Point(12, 38);
            this.lblDash.Name = "lblDash";
            this.lblDash.Size = new System.Drawing.Size(100, 28);
            this.lblDash.TabIndex = 97;
            this.lblDash.Text = "to";
            this.lblDash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDash.TextStringID = 272;
            // 
            // txtStartPeriod
            // 
            this.txtStartPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStartPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartPeriod.Location = new System.Drawing.Point(123, 10);
            this.txtStartPeriod.Mask = "00/00/0000";
            this.txtStartPeriod.Name = "txtStartPeriod";
            this.txtStartPeriod.OldValue = null;
            this.txtStartPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtStartPeriod.TabIndex = 2;
            this.txtStartPeriod.Value = resources.GetObject("txtStartPeriod.Value");
            // 
            // lblTextDateFrom
            // 
            this.lblTextDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTextDateFrom.Location = new System.Drawing.Point(12, 6);
            this.lblTextDateFrom.Name = "lblTextDateFrom";
            this.lblTextDateFrom.Size = new System.Drawing.Size(100, 28);
            this.lblTextDateFrom.TabIndex = 98;
            this.lblTextDateFrom.Text = "From date";
            this.lblTextDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTextDateFrom.TextStringID = 273;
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
    }
}
#pragma warning restore 1591
#pragma warning restore 108
