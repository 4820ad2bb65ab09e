/*
 * Lists the records of one table in a grid and opens FormKQT02Editor to add or edit them.
 * OnRefresh loads the data set through ReportDeclarationDataAccess, and OnFillData defines the
 * grid columns with headers built from text strings. The designer code sets the table and field
 * names, the sort field, and a bold style tied to a checkbox column.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKQT02Lister : FormListLister
    {
        /// <summary>
        /// The container is released in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructor

        public FormKQT02Lister()
        {
            InitializeComponent();
        }   // Constructor

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// LocalFieldName and OrderFieldNames are set to the same column key, so the main field is
        /// also the sort field. The DynamicFontColor entry uses the checkbox column as its
        /// condition and gives black bold Tahoma text on a white background.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormKQT02User
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor1.DynamicFontColorCondition = "chk1ST_KQT02_NgoaiBien";
            DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font((( "Ta" ) + ( "h" + "o"  ) + ( "ma"  ) ) , 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = ( "txt" ) + ( "1S" ) + ( "T_K"  ) + ( "QT" ) + ( "0" ) + ( "2"  ) + ( "_Lo"  ) + ( "ai0"  ) + ( "9B" ) + ( "_N" ) + ( "u" + "ocT"  ) + ( "ha"  ) + ( "i"  ) ;
            this.LocalTableName = ( "KQT0"  ) + ( "2"  ) ;
            this.Name = ( "F"  ) + ( "ormKQT0"  ) + ( "2"  ) + ( "Use" ) + ( "r"  ) ;
            this.OrderFieldNames = ( ""  ) + ( "txt" + "1S" ) + ( "T_KQ" ) + ( "T" ) + ( "02_"  ) + ( "L"  ) + ( "oai0"  ) + ( "9B_Nu"  ) + ( "oc"  ) + ( "T"  ) + ( "h"  ) + ( "ai" ) ;
            this.ShowMergeButton = false;
            this.Text = ( "Kế" ) + ( " h"  ) + ( "o" ) + ( "ạc" ) + ( "h"  ) + ( " " ) + ( "nă"  ) + ( "m"  ) ;
            this.TextStringID = 1453;
            this.ResumeLayout(false);
            this.PerformLayout();
            return;
        }   // InitializeComponent
        #endregion

        #region Methods


        /// <summary>
        /// A new editor is created for every add, so no control values carry over from an earlier
        /// dialog.
        /// </summary>
        public override bool OnAdd()
        {
            LocalFormEditor = new FormKQT02Editor();
            return base.OnAdd();
        }

        /// <summary>
        /// Edit also gets a new editor; the base class then supplies the row to edit.
        /// </summary>
        public override bool OnEdit()
        {
            LocalFormEditor = new FormKQT02Editor();

            return base.OnEdit();



        } // OnEdit

        /// <summary>
        /// The language columns are cleared before they are added, so calling this method again
        /// does not add duplicate entries. Each grid column is an array of the column key, the
        /// header, an empty string, and a numeric format or null. Each header joins text strings
        /// with spaces, for example string 1350, a space, then string 1682 for the first column.
        /// The two numeric columns use IntNumber.
        /// </summary>
        public override void OnFillData()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, ( "txt" ) + ( "T"  ) + ( "en"  ) + ( "_Don_"  ) + ( "Vi"  ) ));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "txt1ST_KQT02_LoaiCongTac"));
            object[][] myColNames = {
                                    new object[] { "txt1ST_KQT02_Loai09B_NuocThai", EZInstance.GetTextString(1350, false) + " " + EZInstance.GetTextString(1682, true), "", EZInstance.TextNumericFormat.IntNumber},
                                    new object[] { "txtTen_Don_Vi", EZInstance.GetTextString(1350, false) + " " + EZInstance.GetTextString(1387, false) + " " + EZInstance.GetTextString(622, true), "", null},
                                    new object[] { "txt1ST_KQT02_LoaiCongTac", EZInstance.GetTextString(1350, false) + " " + EZInstance.GetTextString(1387, false) + " " + EZInstance.GetTextString(623, true), "", null},
                                    new object[] { "txtMa_Don_Vi", EZInstance.GetTextString(1350, false) + " " + EZInstance.GetTextString(559, true), "", null},
                                    new object[] { "txt1ST_KQT02_Loai03KS_Round", EZInstance.GetTextString(1350, false) + " " + EZInstance.GetTextString(1346, true), "", EZInstance.TextNumericFormat.IntNumber},
                                    new object[] { "txt1ST_KQT02_Ward", EZInstance.GetTextString(1350, false) + " " + EZInstance.GetTextString(1347, true), "", null},
                                    new object[] { "txt1ST_KQT02_NoiTiepNhan", EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(638, true), "", null},
                                    new object[] { "txt1ST_KQT02_SoKeHoach", EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(639, true), "", null},
                                    new object[] { "chk1STKQT02AnToan", EZInstance.GetTextString(1348, true), "", null}
                                };
            // ColNames must be set before the base method runs, because the base uses it to build
            // the grid.
            this.ColNames = myColNames;
            base.OnFillData();

        }   // OnFillData

        public override void OnRefresh()
        {
            // Each refresh fetches a new data set rather than reusing the previous one, and the
            // base refresh then works on that new data.
            ReportDeclarationDataAccess myKQT02DA = new ReportDeclarationDataAccess();
            LocalDataSet = myKQT02DA.KQT02GetDataSet();
            base.OnRefresh();
        }   // OnRefresh
        #endregion

        /// <summary>
        /// The base class is always disposed, even when the container is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
