/*
 * Lists the records of table ENT_SKB_Types, keyed and ordered by ItemID, and opens
 * FormKQT032Editor to add or change them. OnRefresh loads the data set through
 * ReportDeclarationDataAccess.KQT032GetDataSet, and OnFillData then tells the base lister which
 * columns to show and how to caption and format them. Description1 and Description2 are mapped to
 * the local and foreign interface languages. Is_Diengiai_CLTK is not shown as a column, but it
 * drives bold row styling.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
    using System.ComponentModel;
    using System.Drawing;

    public class FormKQT032Lister : FormListLister
    {
        private IContainer components;

        public FormKQT032Lister()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A new editor is built on every add and edit, so no control state from an earlier dialog
        /// carries over.
        /// </summary>
        public override bool OnAdd()
        {
            base.LocalFormEditor = new FormKQT032Editor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            base.LocalFormEditor = new FormKQT032Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            base.DynamicLanguageColumns.Clear();
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Description1"));
            base.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Description2"));
            // Each entry holds a field name, a caption and a type code, plus a numeric format
            // where needed. Captions join text resources with " - ". The type code is 4 for the
            // two integer columns ItemID and Type_Blance, which also get IntNumber, 1 for the text
            // columns, and 2 for the Is_System flag.
            object[][] columnCaptionEditMasks = new object[9][];
            columnCaptionEditMasks[0] = new object[] { "ItemID", EZInstance.GetTextString(0x54e, false) + " - " + EZInstance.GetTextString(0x692, true), 4, EZInstance.TextNumericFormat.IntNumber };
            object[] objArray2 = new object[] { "Description1", EZInstance.GetTextString(0x54e, false) + " - " + EZInstance.GetTextString(0x56b, false) + " - " + EZInstance.GetTextString(0x26e, true), 1, null };
            columnCaptionEditMasks[1] = objArray2;
            object[] objArray3 = new object[] { "Description2", EZInstance.GetTextString(0x54e, false) + " - " + EZInstance.GetTextString(0x56b, false) + " - " + EZInstance.GetTextString(0x26f, true), 1, null };
            columnCaptionEditMasks[2] = objArray3;
            columnCaptionEditMasks[3] = new object[] { "ItemCode", EZInstance.GetTextString(0x54e, false) + " - " + EZInstance.GetTextString(0x22f, true), 1, null };
            columnCaptionEditMasks[4] = new object[] { "Type_Blance", EZInstance.GetTextString(0x54e, false) + " - " + EZInstance.GetTextString(0x542, true), 4, EZInstance.TextNumericFormat.IntNumber };
            columnCaptionEditMasks[5] = new object[] { "VietTat_Loai", EZInstance.GetTextString(0x54e, false) + " - " + EZInstance.GetTextString(0x543, true), 1, null };
            columnCaptionEditMasks[6] = new object[] { "Ma_CL_Dialy_Hop_Dong", EZInstance.GetTextString(0x1a0, false) + " - " + EZInstance.GetTextString(0x27e, true), 1, null };
            columnCaptionEditMasks[7] = new object[] { "Ma_CL_CHQuan_in_HD", EZInstance.GetTextString(0x1a0, false) + " - " + EZInstance.GetTextString(0x27f, true), 1, null };
            columnCaptionEditMasks[8] = new object[] { "Is_System", EZInstance.GetTextString(0x544, true), 2, null };
            base.ColNames = columnCaptionEditMasks;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // Each refresh creates a new data access object and replaces the whole LocalDataSet
            // before the base class redraws.
            NorvaVel.ReportDeclarationDataAccess declaration = new NorvaVel.ReportDeclarationDataAccess();
            base.LocalDataSet = declaration.KQT032GetDataSet();
            base.OnRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DynamicFontColorClass entry uses Is_Diengiai_CLTK as its condition, so rows meeting
        /// that condition are drawn in bold black on white. LocalFieldName and OrderFieldNames both
        /// point at ItemID, and the merge button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DynamicFontColorClass item = new DynamicFontColorClass();
            base.SuspendLayout();
            base.ClientSize = new System.Drawing.Size(0x312, 0x210);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "Is_Diengiai_CLTK";
            item.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            base.DynamicFontColors.Add(item);
            base.LocalFieldCount = 0;
            base.LocalFieldName = "ItemID";
            base.LocalTableName = "ENT_SKB_Types";
            base.Name = "FormKQT032Lister";
            base.OrderFieldNames = "ItemID";
            base.ShowMergeButton = false;
            base.Text = "Danh sách đối tượng theo dõi nợ";
            base.TextStringID = 0x5b6;
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
