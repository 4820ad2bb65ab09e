/*
 * A list window for the DMDT table, keyed and ordered by MA_HD, built on FormListLister. The
 * designer setup names the table and key field. OnFillData describes the ten grid columns and the
 * two language-dependent name columns before the base class fills the grid. OnRefresh loads either
 * the rows for one parent row or the whole table. Add and Edit each create a fresh FormDmDtEditor
 * and hand it to the base class to run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.Lists
{
	public class FormDmDtLister : Controls.FormListLister
	{
		#region Member variable
		private System.ComponentModel.Container components = null ;
		#endregion
		
		#region Constructor
		public FormDmDtLister()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Used when this list is shown under another lister: the parent form goes to the base
		/// class, and OnRefresh's child branch reads ParentCurrentRow and ParentFieldName.
		/// </summary>
		public FormDmDtLister(Controls.FormListLister po_ParentForm):base(po_ParentForm)
        {
			InitializeComponent();
		}
		#endregion

		#region Dispose
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent. Don't modify code in this region
		private void InitializeComponent()
		{
			this.SuspendLayout();
			ClientSize = new System.Drawing.Size(786, 528);
			LocalFieldCount = 0;
			LocalFieldName = "MA_HD";
			LocalTableName = "DMDT";
			Name = "FormDmDtLister";
			OrderFieldNames = "MA_HD";
			this.Text = "FormDmDtLister";
			TextStringID = 1057;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			// The extra grid button is attached to LocalGridBrowser before base.OnLoad is called.
			RALNOBEX.AddButtonMST m = new RALNOBEX.AddButtonMST();
			m.AddButtonToGrid(this.LocalGridBrowser);

			base.OnLoad (e);
		}

		#region OnAdd
		public override bool OnAdd()
		{
			// A new editor is created on every call, so no state carries over from an earlier add
			// or edit.
			LocalFormEditor = new FormDmDtEditor();
			return base.OnAdd ();
		}
		#endregion

		#region OnEdit
		public override bool OnEdit()
		{
			LocalFormEditor = new FormDmDtEditor();
			return base.OnEdit ();
		}
		#endregion
		
		#region OnFillData.
		public override void OnFillData()
		{
			#region Dynamic language columns
			// Cleared first so that calling OnFillData again does not add the two language columns
			// a second time.
			DynamicLanguageColumns.Clear();

			// TEN_HD is tied to the local language and TEN_HD_P to the foreign one; both also
			// appear as grid columns 1 and 2 below.
			DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_HD"));
			DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_HD_P"));
			#endregion

			#region Grid columns
			// Each entry holds the field name, the header text, an empty string and null. The
			// array size of 10 must match entries 0 to 9 filled below.
			this.ColNames = new object[10][];
			this.ColNames[0] = new object[] {"MA_HD",
												EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true),
												"",
												null
											};
			this.ColNames[1] = new object[] {"TEN_HD",
												EZInstance.GetTextString(325, false) + " " +
												EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(622, true),
												"",
												null
											};
			this.ColNames[2] = new object[] {"TEN_HD_P",
												EZInstance.GetTextString(325, false) + " " +
												EZInstance.GetTextString(1184, false) + " " + EZInstance.GetTextString(623, true),
												"",
												null
											};
			this.ColNames[3] = new object[] {"HTHD",
												 EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(327, true),
												 "",
												 null
											 };
			this.ColNames[4] = new object[] {"CHON_KY",
												 EZInstance.GetTextString(567, true),
												 "",
												 null
											 };
			this.ColNames[5] = new object[] {"LOAI_HD",
												 EZInstance.GetTextString(673, true),
												 "",
												 null
											 };
			this.ColNames[6] = new object[] {"LINK_D10",
												 EZInstance.GetTextString(1041, true),
												 "",
												 null
											 };
			this.ColNames[7] = new object[] {"MA_SO_THUE",
												 EZInstance.GetTextString(328, true),
												 "",
												 null
											 };
			this.ColNames[8] = new object[] {"NGAY_TH",
												 EZInstance.GetTextString(1525, false) + " " + EZInstance.GetTextString(270, true),
												 "",
												 null
											 };
			this.ColNames[9] = new object[] {"NGAY_HH",
												 EZInstance.GetTextString(1525, false) + " " + EZInstance.GetTextString(1034, true),
												 "",
												 null
											 };
			#endregion
			
			// The base call comes last so that it sees the columns set above.
			base.OnFillData ();
		}
		#endregion
		
		#region OnRefresh
		public override void OnRefresh()
		{
			NorvaVel.DmDtDataAccess m = new NorvaVel.DmDtDataAccess();

			if(IsChildForm == true)
			{//form con
				// In a child form, only the rows matching the parent's current value in
				// ParentFieldName are loaded, passed as a string.
				LocalDataSet = m.GetDataSetByParent(ParentCurrentRow[ParentFieldName].ToString());
			}
			else
			{//form cha
				LocalDataSet = m.GetDataSet();
			}
			// LocalDataSet is assigned first so that base.OnRefresh works on the freshly loaded
			// set.
			base.OnRefresh ();
		}
		#endregion
	}
}
