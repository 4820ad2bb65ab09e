/*
 * Lists Dmbp rows ordered by Ma_Bp and opens FormDmBpEditor to add or edit them. OnRefresh loads
 * the data set, OnFillData defines the grid columns, and rows matching "Level=1" are styled bold.
 */
#region

using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBpLister.
	/// </summary>
	public class FormDmBpLister : FormListLister
	{
		private System.ComponentModel.IContainer components = null;

		public FormDmBpLister()
		{
			InitializeComponent();
		}

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			var dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
			this.SuspendLayout();
			// 
			// FormDmBpLister
			// 
			this.ClientSize = new System.Drawing.Size(786, 528);
			dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass.DynamicFontColorCondition = "Level=1";
			dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass);
			this.LocalFieldCount = 0;
			this.LocalFieldName = "Usercode";
			this.LocalTableName = "Dmbp";
			this.Name = "FormDmBpLister";
			this.OrderFieldNames = "Ma_Bp";
			this.RefreshAfterChanged = true;
			this.Text = "Bộ phận";
			this.TextStringID = 1003;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// A new editor is made for each add and stored in LocalFormEditor before the base call, so
		/// the base uses this editor.
		/// </summary>
		public override bool OnAdd()
		{
			var formEditor = new FormDmBpEditor();
			LocalFormEditor = formEditor;
			return base.OnAdd();
		}


		public override bool OnEdit()
		{
			var formEditor = new FormDmBpEditor();
			LocalFormEditor = formEditor;
			return base.OnEdit();
		}

		public override void OnFillData()
		{
			// Each entry holds a field name, a header built from localized strings, a layout tag,
			// and an optional numeric format.
			var colNames = new object[][]
                               {
                                   new object[] {"Ma_Bp", EZInstance.GetTextString(323, false) + "&editchar;" + EZInstance.GetTextString(644, true), "", null},
                                   new object[] {"Ten_Bp", EZInstance.GetTextString(323, false) + "&editchar;" + EZInstance.GetTextString(1184, true), "&colleft;", null},
                                   new object[] {"Ct_Cp", EZInstance.GetTextString(323, false) + "&editchar;" + EZInstance.GetTextString(1905, true), "", null},
                                   new object[] {"STT_Hien_Thi", EZInstance.GetTextString(1004, true), "&colright;", EZInstance.TextNumericFormat.None},
                                   new object[] {"Ma_Loai1", EZInstance.GetTextString(1000, true), "", null}
                               };
			// ColNames must be set before base.OnFillData runs.
			ColNames = colNames;
			base.OnFillData();
		}


		public override void OnRefresh()
		{
			var dataAccess = new DmBpDataAccess();
			// The data set is replaced before the base refresh runs, so the refresh shows fresh
			// data.
			LocalDataSet = dataAccess.GetDataSet();
			base.OnRefresh();
		}
	}
}
