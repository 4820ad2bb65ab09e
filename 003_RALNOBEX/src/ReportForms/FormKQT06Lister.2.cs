/*
 * Lists KQT06 report declaration records in a form built on FormListLister. Add and edit both put
 * a new FormKQT06Editor into LocalFormEditor before the base class runs. OnFillData sets the
 * language-bound columns and the column table before it calls base. OnRefresh loads LocalDataSet
 * from the data-access class before it calls base.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT06Lister : RALNOBEX.Controls.FormListLister
    {
        public FormKQT06Lister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is created on every add, so nothing carries over from an earlier editor
            // instance.
            LocalFormEditor = new FormKQT06Editor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormKQT06Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Clearing first stops repeated fills from adding the same language columns twice.
            DynamicLanguageColumns.Clear();
            // Column "mc" is tied to the local language and "mc2" to the foreign language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage
                , "mc"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage
                , "mc2"));
            // Each entry holds the field name, a header made by joining localized text strings
            // with backslashes, then either an SqlDbType or the string "rowCount", then a numeric
            // format or null. Only "id" and "sbinghe" get "rowCount" with an integer format.
            ColNames = new object[][] {
                new object[] { "id", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1682, true), "rowCount", EZInstance.TextNumericFormat.IntNumber },
                new object[] { "szdm", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1356, true), SqlDbType.Int, null },
                new object[] { "mc", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1387, false) + @"\" + EZInstance.GetTextString(622, true), SqlDbType.NVarChar, null },
                new object[] { "mc2", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1387, false) + @"\" + EZInstance.GetTextString(623, true), SqlDbType.NVarChar, null },
                new object[] { "bz", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(559, false) + @"\" + EZInstance.GetTextString(353, true), SqlDbType.NVarChar, null },
                new object[] { "bz2", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(559, false) + @"\" + EZInstance.GetTextString(570, true), SqlDbType.NVarChar, null },
                new object[] { "sbinghe", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1346, true), "rowCount", EZInstance.TextNumericFormat.IntNumber },
                new object[] { "sbingy", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1347, true), SqlDbType.Bit, null },
                new object[] { "sbing", EZInstance.GetTextString(1350, false) + @"\" + EZInstance.GetTextString(1359, true), SqlDbType.Bit, null },
                new object[] { "bsnow", EZInstance.GetTextString(1348, true), SqlDbType.DateTime, null },
            };
            // Base is called last, after the columns above are set.
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.ReportDeclarationDataAccess _reportDeclaration
                = new NorvaVel.ReportDeclarationDataAccess();
            // The dataset is loaded here, before the base refresh runs.
            LocalDataSet = _reportDeclaration.KQT06GetDataSet();
            base.OnRefresh();
        }
    }
}
