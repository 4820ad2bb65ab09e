/*
 * Lists the rows belonging to one parent record, with a code, a name, three compound text columns,
 * a minimum layout quantity and twelve monthly statistics. Each override sets what it is
 * responsible for and then calls the FormListLister base: add and edit each install a new
 * FormDmDmSpEditor, filling defines the column layout, and refreshing loads a dataset for the
 * working year keyed by a value from the parent row.
 */
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmDmSpLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The parent lister goes to the base constructor before the designer settings are applied.
        /// </summary>
        public FormDmDmSpLister(FormListLister po_ParentForm) : base(po_ParentForm)
        {
            InitializeComponent();
        }

    public override bool OnAdd()
    {
        // A new editor is created on every call, so add and edit never share an editor instance.
        LocalFormEditor = new FormDmDmSpEditor();        
        return base.OnAdd();
    }

    public override bool OnEdit()
    {
        LocalFormEditor = new FormDmDmSpEditor();
        return base.OnEdit();
    }
	
	public override void OnFillData()
	{
        // Each entry holds a field name, a localized header, a display type and a numeric format,
        // which is null for the text columns. The compound headers join two text strings with a
        // hyphen.
        ColNames = new object[][] // Az oszlopnevek összesítése.
        {
            new object[] { "CODE", EZInstance.GetTextString(1025, true), "Text", null },
            new object[] { "NAME", EZInstance.GetTextString(1026, true), "Text", null },
            new object[] { "DM", EZInstance.GetTextString(980, false) + "-" + EZInstance.GetTextString(644, true), "Text", null },
            new object[] { "SP", EZInstance.GetTextString(980, false) + "-" + EZInstance.GetTextString(1184, true), "Text", null },
            new object[] { "COST", EZInstance.GetTextString(980, false) + "-" + EZInstance.GetTextString(334, true), "Text", null },
            new object[] { "MINLAYOUT", EZInstance.GetTextString(1010, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_jan", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1100, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_feb", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1101, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_mar", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1102, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_apr", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1103, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_may", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1104, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_jun", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1105, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_jul", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1106, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_aug", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1107, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_sep", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1108, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_oct", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1109, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_nov", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1110, true), "Number", EZInstance.TextNumericFormat.NormQuantity },
            new object[] { "STAT_dec", EZInstance.GetTextString(1362, false) + "-" + EZInstance.GetTextString(1111, true), "Number", EZInstance.TextNumericFormat.NormQuantity }
        };
		
		base.OnFillData();
	}
	
	public override void OnRefresh()
	{
        DmDmSpDataAccess odbaMain = new DmDmSpDataAccess();
        // The filter value is read from the parent's current row under the parent field name and
        // passed as text. A DBNull value becomes an empty string.
        LocalDataSet = odbaMain.GetDataSet(EZInstance.WorkingYear, ParentCurrentRow[ParentFieldName].ToString());
        base.OnRefresh();
	}
	
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on explicit disposal. The base then releases its
		// own resources.
		if( disposing && components != null)
		{
			components.Dispose();
		}
		
		base.Dispose(disposing);
	}

	/// <summary>
	/// Layout is suspended while the form's size, data table, key field, sort order and text id are
	/// set, then resumed once at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.SuspendLayout();
		
		this.ClientSize = new System.Drawing.Size(786, 528);
		this.LocalFieldCount = (short) (0);
		this.LocalFieldName = "PERSONID";
		this.LocalTableName = "P003";
		this.Name = "FormDmDmSpLister";
		this.OrderFieldNames = "CODE";
		this.Text = "DmDmSpLister";
		this.TextStringID = ((short)(1024));
		
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
