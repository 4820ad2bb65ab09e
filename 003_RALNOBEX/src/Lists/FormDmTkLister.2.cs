/*
 * Lists the rows of table tblDMTK in a grid form built on FormListLister, keyed and sorted by
 * matk. InitializeComponent sets the table, key field, sort order and a font rule tied to the
 * condition string cotkl. OnRefresh loads the data set from DmTkDataAccess, and OnFillData
 * describes the grid columns and the name columns for each language. OnAdd and OnEdit attach a new
 * FormDmTkEditor before handing control on. Each override does its own setup first and then calls
 * the base method, so the base call always sees the values just set.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Lists
{
    public class FormDmTkLister : RALNOBEX.Controls.FormListLister
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;

        public FormDmTkLister()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Frees the component container only on an explicit dispose, then always lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds one DynamicFontColorClass entry with white back color, black text and bold Arial
        /// 8.25, keyed to the condition string cotkl, and adds it to DynamicFontColors. Layout is
        /// suspended while the form properties are set, then resumed and performed.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // Form
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor1.DynamicFontColorCondition = "cotkl";
            DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "matk";
            this.LocalTableName = "tblDMTK";
            this.Name = "DmTk";
            this.OrderFieldNames = "matk";
            this.RefreshAfterChanged = true;
            this.Text = "DANH MỤC TÀI KHOẢN, TIỂU KHOẢN";
            this.TextStringID = 1211;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// A new editor is made on every add, so no editor state carries over from an earlier add
        /// or edit.
        /// </summary>
        public override bool OnAdd()
        {
            LocalFormEditor = new FormDmTkEditor();
            return base.OnAdd();
        }
        /// <summary>
        /// As in OnAdd, each edit gets its own new editor before the base edit runs.
        /// </summary>
        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmTkEditor();
            return base.OnEdit();
        }
        public override void OnFillData()
        {
            // Clearing first keeps repeated fills from adding the same entries twice. tentk is
            // tied to the local language and tentk_NN to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "tentk"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "tentk_NN"));
            // Each row holds a field name, a header text, a format string and an optional numeric
            // format. Thirteen headers join text string 416 with a field-specific string; for
            // example, matk gets string 416, " / " and string 313. stt and tentk_NN use a single
            // string, and only stt sets a numeric format, None.
            ColNames = new object[][] {
                new object[] {
                    "matk",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(313, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "tentk",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(1184, true),
                    "S5,20",
                    null
                },
                new object[] {
                    "khoa",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(1905, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "cotkc",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(320, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "cotkl",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(1906, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "cotkp",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(323, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "cotkx",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(324, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "cotkdc",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(325, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "cotkanbd",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(1907, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "SOTKKB",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(553, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "matk_dq",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(266, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "maloaitk",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(363, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "loaitk",
                    EZInstance.GetTextString(416, false) + " / " +
                    EZInstance.GetTextString(283, true),
                    "S10,80",
                    null
                },
                new object[] {
                    "stt",
                    EZInstance.GetTextString(1004, true),
                    "I11,0",
                    EZInstance.TextNumericFormat.None
                },
                new object[] {
                    "tentk_NN",
                    EZInstance.GetTextString(1222, true),
                    "S5,20",
                    null
                }
            };
            // Runs after the column list and language columns are in place, so the base fill works
            // with this form's columns.
            base.OnFillData();
        }
        public override void OnRefresh()
        {
            // Each refresh creates a new data access object, and its data set replaces
            // LocalDataSet before the base refresh runs.
            var DataAccess = new NorvaVel.DmTkDataAccess();
            LocalDataSet = DataAccess.GetDataSet();
            base.OnRefresh();
        }
    }
}
