/*
 * Shows the dmPBCHSP records of the current subsidiary as a five-column list, loaded in OnRefresh
 * through DmPBSPDataAccess.GetDataSetC and filtered by the first two user-defined values. Add and
 * Edit each give the base class a new FormDmPBCHSPEditor built from the same three user-defined
 * values, and Delete is refused for dates outside the enterprise's allowed range.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmPBCHSPLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmPBCHSPLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three values go to the base class, which exposes them as UserDefined1 to
        /// UserDefined3; the second must hold a DateTime because OnDelete casts it.
        /// </summary>
        public FormDmPBCHSPLister(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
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
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "sKey";
            this.LocalTableName = "dmPBCHSPLister";
            this.Name = "dmPBCHSPLister";
            this.OrderFieldNames = "sKey";
            this.ShowDoneButton = true;
            this.ShowFreeFields = false;
            this.ShowMergeButton = false;
            this.Text = "dmPBCHSPLister";
            this.TextStringID = 701;
            this.UserLastKey = Keys.Tab;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override bool OnAdd() 
        {
            // A new editor is created on every call, before base.OnAdd runs, so it carries the
            // user-defined values the list holds at that moment.
            LocalFormEditor = new FormDmPBCHSPEditor(UserDefined1, UserDefined2, UserDefined3);
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmPBCHSPEditor(UserDefined1, UserDefined2, UserDefined3);
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each row gives the data field, its header text built from text strings, a width
            // string and a null display format.
            ColNames = new Object[][]
			{
				new Object[] {
					"iLineCode",
					EZInstance.GetTextString(504,false) + " " + EZInstance.GetTextString(644,true),
					"-100%",
					null
				},
				new Object[] {
					"iLineName",
					EZInstance.GetTextString(504,false) + " " + EZInstance.GetTextString(1184,true),
					"-100%",
					null
				},
				new Object[] {
					"fPercent",
					EZInstance.GetTextString(345,true),
					"-100%",
					null
				},
				new Object[] {
					"mGhiChu_ss",
					EZInstance.GetTextString(540,false) + " " + EZInstance.GetTextString(644,true),
					"-100%",
					null
				},
				new Object[] {
					"mGhiChu_tt",
					EZInstance.GetTextString(540,false) + " " + EZInstance.GetTextString(1184,true),
					"-100%",
					null
				},
			};

            base.OnFillData();
        }

		public override bool OnDelete()
		{
			// Deletion is blocked when the date is before the opening date or not later than the
			// ending date; the error is shown and false is returned without calling the base.
			if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}			
			return base.OnDelete();
		}
		
        public override void OnRefresh()
        {
            DmPBSPDataAccess PBbuildingSparesPartListDataAccess = new DmPBSPDataAccess();
            // The data set is replaced before the base refresh runs.
            LocalDataSet = PBbuildingSparesPartListDataAccess.GetDataSetC(EZInstance.Subsidiary, UserDefined1, UserDefined2);
            base.OnRefresh();
        }
    }
}
