/*
 * Shows the layout rows of one report in a grid and opens a FormKQT01Editor to add or change a
 * row. Each override sets one piece of state on the base lister and then hands control to the base
 * method. OnRefresh supplies the rows through LocalDataSet. OnFillData describes how those rows
 * appear. OnAdd and OnEdit choose the editor form.
 */
namespace RALNOBEX.ReportForms
{
    public partial class FormKQT01Lister : RALNOBEX.Controls.FormListLister
    {
        public FormKQT01Lister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor is created on every add, so nothing from an earlier add or edit carries
            // over before control passes to base.OnAdd.
            this.LocalFormEditor = new FormKQT01Editor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // Editing also gets a fresh editor of the same type as adding, so both actions share
            // one editing form.
            this.LocalFormEditor = new FormKQT01Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Clearing first keeps the list at exactly two entries when the grid is filled again.
            // Without it, each fill would append another local and foreign pair.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage,
                                        "edLocalLayoutTable"));
            this.DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                                        "edForeignLayoutTable"));

            // Each row describes one grid column: field name, header caption, alignment constant,
            // and a numeric format or null for none. Captions are built by joining text-string
            // lookups with hyphens. The two layout-table columns differ only in their last lookup,
            // and their field names match the language columns registered above.
            ColNames = new object[][]
                                    {
                                        new object[] {"edPrintingOrder", 
                                                      RALNOBEX.EZInstance.GetTextString(1350, false)+ "-" + RALNOBEX.EZInstance.GetTextString(1682, true), 
                                                      RALNOBEX.Controls.DataGridLister.IntAlignHeader,
                                                      RALNOBEX.EZInstance.TextNumericFormat.IntNumber},
                                        new object[] {"edLocalLayoutTable", 
                                                      RALNOBEX.EZInstance.GetTextString(1350, false)+ "-" + 
                                                      RALNOBEX.EZInstance.GetTextString(1387, false) + "-" + 
                                                      RALNOBEX.EZInstance.GetTextString(622, true),
                                                      RALNOBEX.Controls.DataGridLister.TextAlignHeader,
                                                      null},
                                        new object[] {"edForeignLayoutTable", 
                                                      RALNOBEX.EZInstance.GetTextString(1350, false)+ "-" + 
                                                      RALNOBEX.EZInstance.GetTextString(1387, false) + "-" + 
                                                      RALNOBEX.EZInstance.GetTextString(623, true),
                                                      RALNOBEX.Controls.DataGridLister.TextAlignHeader,
                                                      null},
                                        new object[] {"edIsHorizontal", 
                                                      RALNOBEX.EZInstance.GetTextString(1350, false)+ "-" + RALNOBEX.EZInstance.GetTextString(559, true), 
                                                      RALNOBEX.Controls.DataGridLister.LogicalAlignHeader,
                                                      null},
                                        new object[] {"edTotalColumn", 
                                                      RALNOBEX.EZInstance.GetTextString(1350, false)+ "-" + RALNOBEX.EZInstance.GetTextString(1346, true), 
                                                      RALNOBEX.Controls.DataGridLister.IntAlignHeader,
                                                      RALNOBEX.EZInstance.TextNumericFormat.IntNumber},
                                        new object[] {"edTotalRow", 
                                                      RALNOBEX.EZInstance.GetTextString(1350, false)+ "-" + RALNOBEX.EZInstance.GetTextString(1347, true), 
                                                      RALNOBEX.Controls.DataGridLister.LogicalAlignHeader,
                                                      null},
                                        new object[] {"edIsCalcVertical", 
                                                      RALNOBEX.EZInstance.GetTextString(416, true), 
                                                      RALNOBEX.Controls.DataGridLister.LogicalAlignHeader,
                                                      null},
                                        new object[] {"edReportTitle", 
                                                      RALNOBEX.EZInstance.GetTextString(1348, true), 
                                                      RALNOBEX.Controls.DataGridLister.TextAlignHeader,
                                                      null}
                                    };
            // The base fill is called only after both the language list and ColNames are set, so
            // it works with this form's columns.
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // The rows arrive from the data-access object as a whole DataSet, which replaces
            // whatever LocalDataSet held before base.OnRefresh runs.
            NorvaVel.ReportDeclarationDataAccess ieo = new NorvaVel.ReportDeclarationDataAccess();
            this.LocalDataSet = ieo.KQT01GetDataSet();
            base.OnRefresh();
        }
    }
}
