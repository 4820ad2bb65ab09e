/*
 * Lists the TBL_DM_DM_SP rows that belong to the row currently selected in a parent lister form,
 * and opens a FormDmDmSpEditor to add or edit them. The constructor calls InitializeComponent,
 * which sets the key field ID_DOVOZ, the table name and the sort field DATE_DOVOZ. OnFillData
 * describes the grid columns and OnRefresh loads the data set. Each override sets its own property
 * first and then calls the FormListLister base method.
 */
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using EZUtils;
using Font = System.Drawing.Font;

namespace RALNOBEX.Lists
{
	public class FormDmDmSpLister : FormListLister
    {
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The parent lister goes to the base constructor, and InitializeComponent then sets the
		/// table and field properties that later calls read.
		/// </summary>
		public FormDmDmSpLister(FormListLister po_ParentForm)
           : base(po_ParentForm)
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is assigned on every add, before base.OnAdd runs, so the base call
            // finds a FormDmDmSpEditor already set.
            this.LocalFormEditor = new FormDmDmSpEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // Same pattern as OnAdd: a fresh editor is set before the base edit step.
            this.LocalFormEditor = new FormDmDmSpEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a field key, header text, an alignment name and a numeric format,
            // or null for none. There are eighteen entries. Lookup columns join the field and NAME
            // with a dot, and join their headers the same way. The twelve period columns use
            // ToDictionaryKeyString. Their header is text 1362 plus a range, so OP_PERIOD_61 is
            // shown as " 61-70". Quantity columns are right-aligned with NormQuantity.
            this.ColNames = new object[][]{
                new object[]{EZFieldNames.ID_DOVOZ.ToString(), EZInstance.GetTextString(1025, true), "TextAlignMiddleCenter", null},
                new object[]{EZFieldNames.NUM_DOVOZ.ToString(), EZInstance.GetTextString(1026, true), "TextAlignMiddleCenter", null},
                new object[]{EZFieldNames.KOD_VID_MEST.ToString() + "." + EZFieldNames.NAME.ToString(), EZInstance.GetTextString(980, false) + "." + EZInstance.GetTextString(644, true), "TextAlignMiddleCenter", null},
                new object[]{EZFieldNames.KOD_PORTA.ToString() + "." + EZFieldNames.NAME.ToString(), EZInstance.GetTextString(980, false) + "." + EZInstance.GetTextString(1184, true), "TextAlignMiddleCenter", null},
                new object[]{EZFieldNames.DATE_DOVOZ.ToString(), EZInstance.GetTextString(980, false) + "." + EZInstance.GetTextString(334, true), "TextAlignMiddleCenter", null},
                new object[]{EZFieldNames.KOL_MEST.ToString(), EZInstance.GetTextString(1010, true), "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_10.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 1-10", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_20.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 11-20", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_30.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 21-30", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_40.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 31-40", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_50.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 41-50", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_60.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 51-60", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_61.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 61-70", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_71.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 71-80", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_81.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 81-90", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_91.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 91-100", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_101.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 101-110", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{EZFieldNames.OP_PERIOD_111.ToDictionaryKeyString(), EZInstance.GetTextString(1362, false) + " 111-120", "TextAlignMiddleRight", EZInstance.TextNumericFormat.NormQuantity},
            };
            // ColNames must be assigned before this base call.
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmDmSpDataAccess loDataAccess = new DmDmSpDataAccess();
            // Rows are fetched for EZInstance.WorkingYear and for the parent's current row value
            // in ParentFieldName, passed as a string.
            this.LocalDataSet = loDataAccess.GetDataSet(EZInstance.WorkingYear, ParentCurrentRow[this.ParentFieldName].ToString());
            // LocalDataSet is replaced first, so base.OnRefresh works on the newly loaded rows.
            base.OnRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Sets the lister properties between SuspendLayout and ResumeLayout, with LocalFieldCount
        /// set to zero.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Properties
            // 
            LocalFieldName = EZFieldNames.ID_DOVOZ.ToString();
			LocalTableName = EZTableNames.TBL_DM_DM_SP.ToString();
            Name = "FormDmDmSpLister";
            OrderFieldNames = EZFieldNames.DATE_DOVOZ.ToString();
			Text = "Манифести";
            TextStringID = 1024;
			ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
