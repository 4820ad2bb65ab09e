/*
 * Catalog list for the KQT09_DM table, built on the shared lister base. Add and edit each create a
 * new FormKQT09Editor before calling the base, so the base always works with a fresh editor.
 * OnRefresh loads the data set, and OnFillData sets the column layout before the base fills the
 * grid.
 */
using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Drawing;
namespace RALNOBEX.ReportForms
{
    public class FormKQT09OneLister : FormListLister
    {
        private IContainer components;

        public FormKQT09OneLister()
        {
            this.InitializeComponent();
        }

        public override bool OnAdd()
        {
            this.LocalFormEditor = (FormListEditor)new FormKQT09Editor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = (FormListEditor)new FormKQT09Editor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry gives a field name, a header caption, a numeric text value and an
            // optional number format; ID is listed twice with different captions.
            this.ColNames = new object[6][]
            {
        new object[4]
        {
          "ID",
          "Mã",
          "0",
          EZInstance.TextNumericFormat.IntNumber
        },
        new object[4]
        {
          "MaChiTieu",
          "Chỉ tiêu",
          "20000",
          null
        },
        new object[4]
        {
          "ID",
          "Số",
          "10000",
          null
        },
        new object[4]
        {
          "LineIndex",
          "Thứ tự chỉ tiêu",
          "0",
          EZInstance.TextNumericFormat.IntNumber
        },
        new object[4]
        {
          "FunctionSql",
          "Hàm SQL",
          "10000",
          null
        },
        new object[4]
        {
          "SetFunctionSql",
          "Set Hàm SQL",
          "60000",
          null
        }
            };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            this.LocalDataSet = new ReportDeclarationDataAccess().KQT09GetDataSet();
            base.OnRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows with a null or zero RecordType are drawn in bold; rows whose MaChiTieu matches the
        /// pattern are drawn in italics.
        /// </summary>
        private void InitializeComponent()
        {
            DynamicFontColorClass fontColorClass1 = new DynamicFontColorClass();
            DynamicFontColorClass fontColorClass2 = new DynamicFontColorClass();
            this.SuspendLayout();
            this.ClientSize = new Size(786, 528);
            fontColorClass1.DynamicBackColor = Color.White;
            fontColorClass1.DynamicFontColor = Color.Black;
            fontColorClass1.DynamicFontColorCondition = "Convert(isnull([RecordType], 0), 'System.Int32') = 0";
            fontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            fontColorClass2.DynamicBackColor = Color.White;
            fontColorClass2.DynamicFontColor = Color.Black;
            fontColorClass2.DynamicFontColorCondition = "[MaChiTieu] like '%_0'";
            fontColorClass2.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            this.DynamicFontColors.Add(fontColorClass1);
            this.DynamicFontColors.Add(fontColorClass2);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "ID";
            this.LocalKeyField = "ID";
            this.LocalTableName = "KQT09_DM";
            this.Name = "FormKQT09OneLister";
            this.OrderFieldNames = "ID";
            this.ShowMergeButton = false;
            this.Text = "Danh mục chỉ tiêu '[09/BFC_NS]";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
