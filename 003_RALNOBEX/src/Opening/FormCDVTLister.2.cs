/*
 * Shows opening rows for the current subsidiary in the lister grid inherited from
 * FormOpenningLister. OnGenerateColumns fills LocalColNames, OnRefresh loads LocalTable through
 * CDVTDataAccess, and OnShowDetail sets a FormCDVT0Lister as the child form. Each override sets
 * its Local member first and then calls the base, so the base works with the value just set.
 */
using System;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public class FormCDVTLister : Controls.FormOpenningLister
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// A single data-access instance is created with the form and used by every refresh.
		/// </summary>
		private readonly CDVTDataAccess goCDVTDataAccess = new CDVTDataAccess();

		public FormCDVTLister()
		{
			InitializeComponent();
		}

		public FormCDVTLister(bool pb_CheckDetailMost) : base(pb_CheckDetailMost)
		{
			InitializeComponent();
		}

		protected override void OnGenerateColumns()
		{
			// Each entry gives a column name, a caption made of two text strings joined by a dot,
			// a type name, a numeric format or null, a flag and a number. The quantity column is
			// CDVT_QTT_DBT when DoubleQuantityColumns is true and CDVT_QTT_CDT otherwise.
			LocalColNames = new object[][] {
               new object[] { "CDVT_ORDER", EZInstance.GetTextString(419, false) + "." + EZInstance.GetTextString(644, true), "System.String", null, false, 80 },
               new object[] { "CDVT_DESCRIPTION", EZInstance.GetTextString(419, false) + "."+ EZInstance.GetTextString(1184, true), "System.String", null, false, 300 },
               new object[] { EZInstance.DoubleQuantityColumns?"CDVT_QTT_DBT":"CDVT_QTT_CDT", EZInstance.GetTextString(443, false) + "." + EZInstance.GetTextString(335, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity, false, 90 },
               new object[] { "CDVT_AMT_CDT", EZInstance.GetTextString(443, false) + "." + EZInstance.GetTextString(337, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110 }
            };

			base.OnGenerateColumns();
		}

		protected override void OnRefresh()
		{
			LocalTable = goCDVTDataAccess.GetDataTable(EZInstance.Subsidiary);

			base.OnRefresh();
		}

		protected override void OnShowDetail()
		{
			LocalChildForm = new FormCDVT0Lister(true);

			base.OnShowDetail();
		}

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
			this.SuspendLayout();
			// 
			// ClientSize
			// 
			ClientSize = new System.Drawing.Size(794, 528);
			this.Name = "FormCDVTLister";
			Text = "FormCDVTLister";
			this.TextStringID = 973;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
