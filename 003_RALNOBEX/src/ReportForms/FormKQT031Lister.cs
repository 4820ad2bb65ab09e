/*
 * Lists the rows of table kqt03_1_4 and opens FormKQT031Editor to add or change them. Most of the
 * work happens in the FormListLister base class. The overrides here only supply the editor, the
 * column layout and the data set before calling the base version. OnFillData sets the bilingual
 * columns and the column descriptors, and OnRefresh reloads LocalDataSet from
 * ReportDeclarationDataAccess.
 */
using static RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT031Lister : RALNOBEX.Controls.FormListLister
    {
        public FormKQT031Lister()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates a new editor on every add, so no state carries over from an earlier add or edit.
        /// </summary>
        public override bool OnAdd()
        {
            LocalFormEditor = new FormKQT031Editor();
            // LocalFormEditor is set first, so the base handler runs with this form's editor
            // already assigned.
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // Edit also gets its own new editor instance instead of sharing the one from OnAdd.
            LocalFormEditor = new FormKQT031Editor();
            return base.OnEdit();
        }
        public override void OnFillData()
        {
            // Clears the list first, so repeated fills do not add the same language pair again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Col4"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Col17"));
            // Each row holds a field name, a header made by joining text-string lookups with ".",
            // a type tag (".num" or ".str") and a numeric format, or null for text. The "Nothing"
            // row has only a header.
            var cols = new[]{
                new object[]{ "Col1", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1682, true), ".num", EZInstance.TextNumericFormat.IntNumber},
                new object[]{ "Col4", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(622, true), ".str", null},
                new object[]{ "Col17", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(623, true), ".str", null},
                new object[]{ "Col3", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(559, true), ".str", null},
                new object[]{ "Col25", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1346, true), ".num", EZInstance.TextNumericFormat.IntNumber},
                new object[]{ "Col26", EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1347, true), ".str", null},
                new object[]{ "Col27", EZInstance.GetTextString(416, false) + "." + EZInstance.GetTextString(638, true), ".str", null},
                new object[]{ "Col28", EZInstance.GetTextString(416, false) + "." + EZInstance.GetTextString(639, true), ".str", null},
                new object[]{ "Nothing", EZInstance.GetTextString(1348, true), ".str", null},
            };
            // ColNames must be assigned before base.OnFillData, which comes after it.
            ColNames = cols;
            base.OnFillData();
        }
        /// <summary>
        /// Sự kiện nút tìm kiếm nạp lại dữ liệu
        /// </summary>
        public override void OnRefresh()
        {
            ReportDeclarationDataAccess myDA = new ReportDeclarationDataAccess();
            // Replaces the whole data set on each refresh before the base refresh runs.
            LocalDataSet = myDA.KQT031GetDataSet();
            base.OnRefresh();
        }
    }
}
