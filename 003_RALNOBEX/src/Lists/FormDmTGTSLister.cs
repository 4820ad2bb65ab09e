/*
 * Lists the Dm_TSCD table ordered by Ma_TSCD in three columns, and opens FormDmTGTSEditor for add
 * and edit. OnRefresh loads a fresh data set from DmTGTSDataAccess into LocalDataSet before the
 * base refresh. OnFillData sets ColNames before the base fill, so the base works from these
 * values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists {
	public class FormDmTGTSLister : RALNOBEX.Controls.FormListLister {

		private IContainer components;

		public FormDmTGTSLister () : base () {
			InitializeComponent ();
		}

		#region "Custom code section"
		/// <summary>
		/// A new editor is built on each call, and the base method's bool result is passed back
		/// unchanged.
		/// </summary>
		public override bool OnAdd () {
			LocalFormEditor = new FormDmTGTSEditor ();
			return base.OnAdd ();
		}

		public override bool OnEdit () {
			LocalFormEditor = new FormDmTGTSEditor ();
			return base.OnEdit ();
		}

		public override void OnFillData () {
			// Each header joins text 1917 with a field text through DefaultTextPrefix; all three
			// columns have a false flag and no format.
			ColNames = new object[][] {
				new object[] { "Ma_TSCD", EZInstance.GetTextString(1917,false)+EZInstance.DefaultTextPrefix+EZInstance.GetTextString(644,true),false,null},
				new object[] { "Ten_TSCD", EZInstance.GetTextString(1917,false)+EZInstance.DefaultTextPrefix+EZInstance.GetTextString(1184,true),false,null},
				new object[] { "Hach_Toan", EZInstance.GetTextString(1917,false)+EZInstance.DefaultTextPrefix+EZInstance.GetTextString(1059,true),false,null}
			};
			base.OnFillData ();

		}

		public override void OnRefresh () {
			NorvaVel.DmTGTSDataAccess L_DmTGTSDataAccess = new NorvaVel.DmTGTSDataAccess ();
			LocalDataSet = L_DmTGTSDataAccess.GetDataSet ();

			base.OnRefresh ();
		}

		protected override void Dispose (bool disposing) {
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		#endregion

		private void InitializeComponent () {
			this.SuspendLayout ();
			// 
			// ClientSize
			// 
			this.ClientSize = new System.Drawing.Size (786, 528);
			// 
			// LocalFieldCount
			// 
			this.LocalFieldCount = 0;
			// 
			// LocalFieldName
			// 
			this.LocalFieldName = "Ma_TSCD";
			// 
			// LocalTableName
			// 
			this.LocalTableName = "Dm_TSCD";
			// 
			// Name
			// 
			this.Name = "frmDmMaCCDCLoc";
			// 
			// OrderFieldNames
			// 
			this.OrderFieldNames = "Ma_TSCD";
			// 
			// Text
			// 
			this.Text = "Mã công cụ - dụng cụ (CCDC)";
			// 
			// TextStringID
			// 
			this.TextStringID = 1196;

			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}
}
