/*
 * Lists the KQT02 rows, ordered by Order, and opens FormKQT02Editor to add or change one.
 * OnRefresh loads the data set from ReportDeclarationDataAccess.KQT02GetDataSet, and OnFillData
 * describes the grid columns. OnAdd and OnEdit each set a fresh editor before handing control to
 * the base class.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKQT02Lister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormKQT02Lister()
        {
            Localization();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Localization()
        {
            // This registers one style rule with condition "Locked", giving white back color,
            // black bold text. Locked has no column of its own in OnFillData, so this rule is the
            // list's link to that field.
            PublicClass.DynamicFontColorClass color1 = new PublicClass.DynamicFontColorClass();

            SuspendLayout();
            ClientSize = new System.Drawing.Size(786, 528);
            color1.DynamicBackColor = System.Drawing.Color.White;
            color1.DynamicFontColor = System.Drawing.Color.Black;
            color1.DynamicFontColorCondition = "Locked";
            color1.DynamicFontStyle = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(color1);
            // Order serves as the key field name and as the sort field.
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Order";
            this.LocalTableName = "KQT02";
            this.Name = "FormKQT02Lister";
            this.OrderFieldNames = "Order";
            this.ShowMergeButton = false;
            this.Text = "Danh mục thuế";
            this.TextStringID = 1453;
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Sự kiện thêm
        /// </summary>
        public override bool OnAdd()
        {
            // A new editor instance is made for every add, so nothing from an earlier dialog
            // carries over. It must be set before the base call, which uses LocalFormEditor.
            LocalFormEditor = new FormKQT02Editor();
            return base.OnAdd();
        }

        /// <summary>
        /// Sự kiện sửa
        /// </summary>
        public override bool OnEdit()
        {
            // Like OnAdd, this gives each edit its own FormKQT02Editor before the base call.
            LocalFormEditor = new FormKQT02Editor();
            return base.OnEdit();
        }

        /// <summary>
        /// Nạp danh sách
        /// </summary>
        public override void OnFillData()
        {
            // Clearing first keeps repeated fills from piling up duplicate language columns.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DescriptionL"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DescriptionF"));
            // Each entry is column name, header, alignment and numeric format, with null meaning
            // no number format. Headers join text strings with " - ". There are nine entries, and
            // ReportCode and Locked are not among them.
            object[][] list = new Object[9][];
            list[0] = new Object[] { "Order", EZInstance.GetTextString(1350, false) + " - " + EZInstance.GetTextString(1682, true), "MiddleRight", EZInstance.TextNumericFormat.IntNumber };
            list[1] = new Object[] { "DescriptionL", EZInstance.GetTextString(1350, false) + " - " + EZInstance.GetTextString(1387, false) + " - " + EZInstance.GetTextString(622, true), "MiddleLeft", null };
            list[2] = new Object[] { "DescriptionF", EZInstance.GetTextString(1350, false) + " - " + EZInstance.GetTextString(1387, false) + " - " + EZInstance.GetTextString(623, true), "MiddleLeft", null };
            list[3] = new Object[] { "Code", EZInstance.GetTextString(1350, false) + " - " + EZInstance.GetTextString(559, true), "MiddleLeft", null };
            list[4] = new Object[] { "ReportDeclaration", EZInstance.GetTextString(1350, false) + " - " + EZInstance.GetTextString(1346, true), "MiddleRight", EZInstance.TextNumericFormat.IntNumber };
            list[5] = new Object[] { "ReportInformation", EZInstance.GetTextString(1350, false) + " - " + EZInstance.GetTextString(1347, true), "MiddleLeft", null };
            list[6] = new Object[] { "PersonInCharge", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(638, true), "MiddleLeft", null };
            list[7] = new Object[] { "Total", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(639, true), "MiddleLeft", null };
            // IsForOutside is drawn with the ComboBoxIcon style rather than as text.
            list[8] = new Object[] { "IsForOutside", EZInstance.GetTextString(1348, true), "ComboBoxIcon", null };
            ColNames = list;
            base.OnFillData();
        }

        /// <summary>
        /// Tải danh sách dữ liệu
        /// </summary>
        public override void OnRefresh()
        {
            ReportDeclarationDataAccess nds = new ReportDeclarationDataAccess();
            // The data set must be replaced before the base refresh, so the base works on freshly
            // loaded rows.
            LocalDataSet = nds.KQT02GetDataSet();
            base.OnRefresh();
        }
    }
}
