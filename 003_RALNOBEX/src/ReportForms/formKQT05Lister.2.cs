/*
 * A list form for the KQTF05 records, built on FormListLister. The constructor sets the table, key
 * field, sort order, title and a conditional bold-font row format. OnFillData defines the columns,
 * with headers built from localized text strings. OnRefresh loads a new DataSet from
 * ReportDeclarationDataAccess. OnAdd and OnEdit each set a new FormKQT05Editor before deferring to
 * the base class.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// FormKQT05 的摘要描述。
    /// </summary>
    public class FormKQT05Lister : RALNOBEX.Controls.FormListLister
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 預設建構函式</summary>
        public FormKQT05Lister()
        {
            InitializeComponent();
        }
        /// <summary> 清除任何使用中的資源。</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components starts null and InitializeComponent never assigns it, so this check
                // skips the call here.
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form 設計工具產生的程式碼
        /// <summary>
        /// 此為設計工具支援所需的方法 - 請不要使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass tmpFormat00 = new PublicClass.DynamicFontColorClass();

            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(786, 528);
            tmpFormat00.DynamicBackColor = System.Drawing.Color.White;
            tmpFormat00.DynamicFontColor = System.Drawing.Color.Black;
            tmpFormat00.DynamicFontColorCondition = "[TF05YN]=（0）";
            tmpFormat00.DynamicFontStyle = new System.Drawing.Font("新細明體", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(tmpFormat00);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "TF05AUTO";
            this.LocalTableName = "[_EZC20_]";
            this.Name = "FormKQT05Lister";
            this.OrderFieldNames = "TF05AUTO";
            this.ShowMergeButton = false;
            this.Text = "（KQTF05）特殊案件統包工程認定";
            this.TextStringID = 1470;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override bool OnAdd()
        {
            // A new editor instance is created on every add, so no state from an earlier edit
            // carries over.
            this.LocalFormEditor = new RALNOBEX.ReportForms.FormKQT05Editor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // Edit also uses a fresh editor of the same type as add.
            this.LocalFormEditor = new RALNOBEX.ReportForms.FormKQT05Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Clearing first keeps repeated fills from adding the two language entries again.
            this.DynamicLanguageColumns.Clear();
            // Column02 is tied to the local language and Column03 to the foreign language.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance .InterfaceLanguageEnum .LocalLanguage , "Column02"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance .InterfaceLanguageEnum .ForeignLanguage , "Column03"));

            // Each entry holds a field name, a header text, a format or control name, and a
            // numeric format or null. Header texts join text strings with "／". For example,
            // TF05AUTO gets string 1350, then "／", then string 1682.
            this.ColNames = new object [][] {
                        new object[] { "TF05AUTO", EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1682,true), "formatIntNumber", EZInstance .TextNumericFormat .IntNumber }, 
                        new object[] {"Column01", EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1356,true),"",null}, 
                        new object[] {"Column02",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1387,false)+"／"+ EZInstance.GetTextString(622,true) ,"",null}, 
                        new object[] {"Column03",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1387,false)+"／"+ EZInstance.GetTextString(623,true) ,"",null}, 
                        new object[] {"Column04",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(559,false)+"／"+ EZInstance.GetTextString(353,true) ,"",null}, 
                        new object[] {"Column05",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(559,false)+"／"+ EZInstance.GetTextString(570,true) ,"",null}, 
                        new object[] {"Column06",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1346,true),"formatIntNumber",EZInstance .TextNumericFormat .IntNumber}, 
                        new object[] {"Column07",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1347,true) ,"",null}, 
                        new object[] {"Column08",EZInstance.GetTextString(1350,false)+"／"+ EZInstance.GetTextString(1359,true) ,"",null}, 
                        new object[] {"TF05NO",EZInstance.GetTextString(1348,true),"GridTextBox",null } 
                                            };   
      
            // The base call runs only after ColNames is fully set.
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.ReportDeclarationDataAccess com = new NorvaVel.ReportDeclarationDataAccess();

            // Each refresh replaces LocalDataSet with a newly fetched DataSet before the base
            // refresh runs.
            this.LocalDataSet = com.KQT05GetDataSet(); 
            base.OnRefresh();
        }

    }
}
