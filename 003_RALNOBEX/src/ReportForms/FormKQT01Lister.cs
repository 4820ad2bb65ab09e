/*
 * Lists KQT01 report declarations from dbo.tblKQT01NList in a grid and opens a FormKQT01Editor to
 * add or edit a row. OnFillData defines the eight grid columns before the base fill runs.
 * OnRefresh loads the dataset from ReportDeclarationDataAccess before the base refresh. The setup
 * in InitializeComponent shows each row in bold or italic depending on CHOPHEPNHOM.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKQT01Lister : FormListLister
    {
        private IContainer components;

        public FormKQT01Lister()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Puts a new FormKQT01Editor in LocalFormEditor before the base add runs, so each add gets
        /// a fresh editor instead of one left over from an earlier edit.
        /// </summary>
        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormKQT01Editor();
            return base.OnAdd();
        }

        /// <summary>
        /// Same pattern as OnAdd: one new editor per edit, assigned before the base call.
        /// </summary>
        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormKQT01Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Cleared first so repeated fills don't pile up duplicate entries; the two entries
            // pair TENBAOCAO with the local language and TENBAOCAO2 with the foreign one.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TENBAOCAO"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TENBAOCAO2"));
            // Each row holds field name, caption, data type and numeric format, or null for no
            // format. Captions join text-string lookups with dots, so strings 1350 and 1682 give
            // "<1350>.<1682>". The array must be set before base.OnFillData, which runs last.
            ColNames = new object[8][]
            {
                new object[4]{ (object) "MAGIAODICH", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1682, true)), (object) "Float", (object) EZInstance.TextNumericFormat.IntNumber },
                new object[4]{ (object) "TENBAOCAO", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(622, true)), (object) "NVarChar", null },
                new object[4]{ (object) "TENBAOCAO2", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(623, true)), (object) "NVarChar", null },
                new object[4]{ (object) "TAIKHOAN", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(559, true)), (object) "Int", null },
                new object[4]{ (object) "NGAYMO", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1346, true)), (object) "Float", (object) EZInstance.TextNumericFormat.IntNumber},
                new object[4]{ (object) "NGAYDONG", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1347, true)), (object) "Int", null },
                new object[4]{ (object) "GHICHU", (object) EZInstance.GetTextString(416, true), (object) "Int", null },
                new object[4]{ (object) "CHOPHEPNHOM", (object) EZInstance.GetTextString(1348, true), (object) "Bit", null}
            };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.ReportDeclarationDataAccess dataAccess = new NorvaVel.ReportDeclarationDataAccess();
            // The dataset has to be in place before base.OnRefresh, which runs after it.
            this.LocalDataSet = dataAccess.KQT01GetDataSet();
            base.OnRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows whose CHOPHEPNHOM is 1 show bold, and rows where it is 0 or null (ISNULL maps null
        /// to 0) show italic, both black on white. Rows come from dbo.tblKQT01NList, keyed and
        /// ordered by MAGIAODICH.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass fontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass fontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(786, 528);
            fontColorClass1.DynamicBackColor = Color.White;
            fontColorClass1.DynamicFontColor = Color.Black;
            fontColorClass1.DynamicFontColorCondition = "ISNULL([CHOPHEPNHOM],0) = 1";
            fontColorClass1.DynamicFontStyle = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold);
            fontColorClass2.DynamicBackColor = Color.White;
            fontColorClass2.DynamicFontColor = Color.Black;
            fontColorClass2.DynamicFontColorCondition = "ISNULL([CHOPHEPNHOM],0) = 0";
            fontColorClass2.DynamicFontStyle = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Italic);
            this.DynamicFontColors.Add(fontColorClass1);
            this.DynamicFontColors.Add(fontColorClass2);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "MAGIAODICH";
            this.LocalTableName = "dbo.tblKQT01NList";
            this.Name = "ListKHKQ";
            this.OrderFieldNames = "MAGIAODICH";
            this.ShowMergeButton = false;
            this.Text = "Danh sách báo cáo kết quả thực hiện kế hoạch chiến lược, kế hoạch dài hạn và hàng năm";
            this.TextStringID = 1450;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
