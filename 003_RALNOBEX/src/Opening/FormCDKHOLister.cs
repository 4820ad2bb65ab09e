/*
 * Lists CDKHODataAccess records for the current subsidiary in the inherited lister grid and opens
 * a FormCDKHO0Lister for details. Each override fills one inherited field (the column layout, the
 * data table or the child form) and then calls the base version.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDKHOLister : FormOpenningLister
    {
		#region Hằng số và biến

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Data access object that OnRefresh uses to load the table.
		/// </summary>
		private readonly CDKHODataAccess dacDKHO = new CDKHODataAccess(); 		

		#endregion

		#region Constructor

        public FormCDKHOLister()
        {
            InitializeComponent();
        }

        public FormCDKHOLister(bool pb_CheckDetailMost)
            : base(pb_CheckDetailMost)
        {
            InitializeComponent();
        }

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(794, 532);
			this.Name = "FormCDKHOLister";
			this.Text = "FormCDKHOLister";
			this.TextStringID = 934;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Các phương thức viết chồng

		protected override void OnGenerateColumns()
        {
            // Each row gives a field name, header text, an inherited ID, a numeric format or null,
            // a flag and a number; headers join two text strings with a dot.
            object[][] cvn = new object[][]
            {               
                new object[] { "SODKHO", EZInstance.GetTextString(419, false) + "." + EZInstance.GetTextString(644, true), KeyAliasID, null, false, 80 },			
				new object[] { "TENDKHO", EZInstance.GetTextString(419, false) + "." + EZInstance.GetTextString(1184, true), KeyAliasID, null, false, 300 },
				new object[] { ((EZInstance.DoubleQuantityColumns) ? "SOLUONG" : "SOLUONG_TON"), EZInstance.GetTextString(335, true), NoneID, EZInstance.TextNumericFormat.Quantity, false, 90 } 
            };

            LocalColNames = cvn;
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The table is reloaded from the data access object for EZInstance.Subsidiary on every
            // refresh.
            LocalTable = dacDKHO.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnShowDetail()
        {
            // A new child lister is built on each call, with true passed to its constructor.
            LocalChildForm = new FormCDKHO0Lister(true);
            base.OnShowDetail();
        }

		#endregion
    }
}
