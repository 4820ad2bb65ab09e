/*
 * Shows opening-balance rows that CDKHODataAccess returns for EZInstance.Subsidiary in a lister
 * form. OnGenerateColumns defines three columns, OnRefresh loads LocalTable, and OnShowDetail sets
 * a FormCDKHO0Lister built with true as the child form. Each override assigns its Local value
 * before it calls the base method.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public class FormCDKHOLister : FormOpenningLister
	{
		private System.ComponentModel.IContainer components;
	
		private CDKHODataAccess objCDKHO = new CDKHODataAccess();

		public FormCDKHOLister()
		{		
			InitializeComponent();
		}

		/// <param name="pb_CheckDetailMost">True: only relatived records are displayed</param>
		public FormCDKHOLister(bool pb_CheckDetailMost) : base(pb_CheckDetailMost)
		{		
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// m_FormCDKHO0Lister
			// 
			this.ClientSize = new System.Drawing.Size(794, 532);

			this.Name = "m_FormCDKHO0Lister";
			this.Text = "Chi tiết các tài khoản 152,153,156... (Tồn đầu)";
			this.TextStringID = 934;

			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void OnGenerateColumns()
		{
			// Three entries of six values each: field name, header joined from two text-string
			// lookups, .NET type name, format (null for strings), false, and a number; the third
			// field is TonDau when EZInstance.DoubleQuantityColumns is true, otherwise TonDauNhap.
			LocalColNames = new object[/**/3][]{
													new object[/**/6]{"Mahang", EZInstance.GetTextString( 419, false ) + "." + EZInstance.GetTextString(644, true), "System.String", null, false, 80 },
													new object[/**/6]{"Ten", EZInstance.GetTextString( 419, false ) + "." + EZInstance.GetTextString(1184, true), "System.String", null, false, 300 },
                          new object[/**/6]{((EZInstance.DoubleQuantityColumns) ? "TonDau" : "TonDauNhap"), EZInstance.GetTextString( 335, true), "System.Decimal", EZInstance.TextNumericFormat.Quantity, false, 90 },
												};
			base.OnGenerateColumns();
		}

		protected override void OnRefresh()
		{
			LocalTable = objCDKHO.GetDataTable(EZInstance.Subsidiary);
			base.OnRefresh();
		}

		protected override void OnShowDetail()
		{
			// Khai bao form dung de hien thi thong tin chi tiet
			LocalChildForm = new FormCDKHO0Lister(true);
			base.OnShowDetail();
		}
	}
}
