/*
 * Lists the rows of the KQT032 table and opens FormKQT032Editor to add or edit them. OnRefresh
 * loads the data set from KQT032GetDataSet, and OnFillData declares the grid columns before the
 * base lister shows them. The designer settings order the rows by Stt_Hien_Thi and name the UnLine
 * field as the condition for a bold black-on-white style.
 */
using System.Windows.Forms;
using EZInstance;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKQT032Lister : FormListLister
    {
        private System.ComponentModel.IContainer components = null;
        public FormKQT032Lister()
        {
            InitializeComponent();
        }
        public override bool OnAdd()
        {
            // A fresh editor is built on each call, so no control values carry over from an
            // earlier add or edit.
            this.LocalFormEditor = new FormKQT032Editor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormKQT032Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Clearing first stops a repeated OnFillData call from adding the two language columns
            // twice.
            this.DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.LocalLanguage, "DescriptionVN"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.ForeignLanguage, "DescriptionEN"));

            // Each entry gives the field name, a header joined from localized strings, a width as
            // a string, and a numeric format or null. For example, Stt_Hien_Thi gets header text
            // 1350 + " + " + text 1682, width 80 and integer format. UnLine is not listed as a
            // column.
            object[][] col = {
                                new object [] {"Stt_Hien_Thi", EZInstance.GetTextString(1350,false) + " + " + EZInstance.GetTextString(1682,true), "80", TextNumericFormat.IntNumber},
                                new object [] {"DescriptionVN", EZInstance.GetTextString(1350,false) + " + " + EZInstance.GetTextString(1387,false) + " + " + EZInstance.GetTextString(622,true), "200", null},
                                new object [] {"DescriptionEN", EZInstance.GetTextString(1350,false) + " + " + EZInstance.GetTextString(1387,false) + " + " + EZInstance.GetTextString(623,true), "200", null},
                                new object [] {"Group_No", EZInstance.GetTextString(1350,false) + " + " + EZInstance.GetTextString(559,true), "200", null},
                                new object [] {"Disable_Columns", EZInstance.GetTextString(1350,false) + " + " + EZInstance.GetTextString(1346,true), "80", TextNumericFormat.IntNumber},
                                new object [] {"Memo", EZInstance.GetTextString(1350,false) + " + " + EZInstance.GetTextString(1347,true), "200", null},
                                new object [] {"ItemFunctionCodes", EZInstance.GetTextString(416,false) + " + " + EZInstance.GetTextString(638, true), "200", null},
                                new object [] {"ItemFunctionCode", EZInstance.GetTextString(416,false) + " + " + EZInstance.GetTextString(639, true), "200", null},
                                new object [] {"Line_Bold", EZInstance.GetTextString(1348,true), "120", null},
                           };
            ColNames = col;
            base.OnFillData();
        }
        public override void OnRefresh()
        {
            NorvaVel.ReportDeclarationDataAccess PLKQDAO = new NorvaVel.ReportDeclarationDataAccess();
            // The data set is replaced before base.OnRefresh, so the base refresh works on the
            // newly loaded data.
            this.LocalDataSet = PLKQDAO.KQT032GetDataSet();
            base.OnRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormKQT032Lister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "UnLine";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Stt_Hien_Thi";
            this.LocalTableName = "KQT032";
            this.Name = "FormKQT032Lister";
            this.OrderFieldNames = "Stt_Hien_Thi";
            this.ShowMergeButton = false;
            this.Text = "FormKQT032Lister.Text";
            this.TextStringID = 1462;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
