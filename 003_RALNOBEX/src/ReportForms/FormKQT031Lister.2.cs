/*
 * Lists the rows of the KQT031 table in a grid built on FormListLister. OnFillData declares the
 * visible columns and which of them follow the interface language. OnRefresh loads the rows
 * through ReportDeclarationDataAccess into LocalDataSet. OnAdd and OnEdit hand a new
 * FormKQT031Editor to the base class before it runs the add or edit. Each override sets its own
 * state first and calls the base method last, so the base code works with the columns, data set or
 * editor just assigned, while InitializeComponent fixes the table name, key, sort field and a
 * style tied to a Disabled condition.
 */
using PublicClass;
using NorvaVel;
using Forms.Declaration;
using System.Windows.Forms;
using RALNOBEX.ReportHelperClass.KQT031;
using ExcelHelper;
using System.Drawing;
using RALNOBEX.ReportForms;
namespace RALNOBEX.ReportForms
{
    public class FormKQT031Lister : Controls.FormListLister
    {
        private System.ComponentModel.IContainer components = null;

        public FormKQT031Lister()
        {
            InitializeComponent();
        }

        public override bool OnAdd ()
        {
            // A new editor instance is created on every add, so the base method never reuses an
            // editor object left from an earlier add or edit.
            LocalFormEditor = new FormKQT031Editor ();
            return base.OnAdd();
        }

        public override bool OnEdit ()
        {
            // As in OnAdd, the editor is replaced before the base call so the edit opens in a
            // fresh instance.
            LocalFormEditor = new FormKQT031Editor ();
            return base.OnEdit ();
        }

        public override void OnFillData ()
        {
            // Dynamic language
            DynamicLanguageColumns.Clear();
            // Clearing first keeps repeated fills from registering the two name fields twice;
            // FieldName is tied to the local interface language and ForeignFieldName to the
            // foreign one.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FieldName"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignFieldName"));

            // Each row describes one grid column as field name, caption, width as a string, and a
            // numeric format or null for plain text. Captions are localized text strings joined
            // with a dot. Only Number and ItemNumber use the integer format. ColNames must be
            // assigned before base.OnFillData below reads the form's state.
            ColNames = new object[][]
            {
                new object[]
                {
                    "Number",
                    EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1682, true),
                    "120",
                    EZInstance.TextNumericFormat.IntNumber
                },
                new object[]
                {
                    "FieldName",
                    EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1387) + "." + EZInstance.GetTextString(622, true),
                    "200",
                    null
                },
                new object[]
                {
                    "ForeignFieldName",
                    EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1387) + "." + EZInstance.GetTextString(623, true),
                    "200",
                    null
                },
                new object[]
                {
                    "TableNames",
                    EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(559, true),
                    "200",
                    null
                },
                new object[]
                {
                    "ItemNumber",
                    EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1346, true),
                    "120",
                    EZInstance.TextNumericFormat.IntNumber
                },
                new object[]
                {
                    "ItemTableNames",
                    EZInstance.GetTextString(1350) + "." + EZInstance.GetTextString(1347, true),
                    "200",
                    null
                },
                new object[]
                {
                    "MainCondition1",
                    EZInstance.GetTextString(416) + "." + EZInstance.GetTextString(638, true),
                    "200",
                    null
                },
                new object[]
                {
                    "MainCondition2",
                    EZInstance.GetTextString(416) + "." + EZInstance.GetTextString(639, true),
                    "200",
                    null
                },
                new object[]
                {
                    "Remark",
                    EZInstance.GetTextString(1348, true),
                    "600",
                    null
                }
            };

            // Call max base function
            base.OnFillData ();
        }

        public override void OnRefresh ()
        {
            // A new data-access object is made per refresh, and its KQT031GetDataSet result
            // replaces LocalDataSet entirely before base.OnRefresh runs.
            var DataAccess = new ReportDeclarationDataAccess ();

            LocalDataSet = DataAccess.KQT031GetDataSet ();

            // Call base
            base.OnRefresh ();
        }

        protected override void Dispose (bool disposing)
        {
            // Designer components are released only when disposing is true; the base form is
            // disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass ();
            this.SuspendLayout ();
            // 
            // FormKQT031Lister
            // 
            this.ClientSize = new System.Drawing.Size (786, 528);
            // Registers one dynamic style, white background with bold black Tahoma, attached to
            // the condition string "Disabled = True".
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Disabled = True";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add (dynamicFontColorClass1);
            // The lister works on table KQT031, keyed and ordered by Number, the same field shown
            // as the first grid column; the merge button is hidden.
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Number";
            this.LocalTableName = "KQT031";
            this.Name = "FormKQT031Lister";
            this.OrderFieldNames = "Number";
            this.ShowMergeButton = false;
            this.Text = "KQT031 Declaration";
            this.TextStringID = 1461;
            this.ResumeLayout (false);
            this.PerformLayout ();
        }
    }
}
