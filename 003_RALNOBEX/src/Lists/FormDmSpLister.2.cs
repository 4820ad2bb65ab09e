/*
 * Lists catalogue rows from the DmSp table, ordered by SpOrder, in a grid whose columns, headers
 * and bold styling for rows with children are set up here. Adding, editing and the
 * attached-documents view are handed to editor forms chosen for each action. OnRefresh loads the
 * data set and OnFillData defines the columns before the base lister draws them. The current row
 * drives the rest: IsContainChilds decides whether the FormDmDmSpLister child list can open, and
 * F10 opens FormDmDmSpCopy with the row's SpCode placed according to its InsertType.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Hiển thị danh sách công việc
    /// </summary>
    public class FormDmSpLister : RALNOBEX.Controls.FormListLister
    {

        /// <summary>
        /// Khởi tạo mặc định
        /// </summary>
        public FormDmSpLister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A fresh FormDmSpEditor is assigned before the base call, so the base add flow uses
            // this editor rather than one left over from an earlier action.
            LocalFormEditor = new FormDmSpEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            // As in OnAdd, the base edit flow opens whatever LocalFormEditor holds at the moment
            // of the call.
            LocalFormEditor = new FormDmSpEditor();
            return base.OnEdit();
        }
        /// <summary>
        /// Hiển thị danh sách
        /// </summary>
        public override void OnFillData()
        {
            // Cleared first so that repeated fills do not stack duplicate entries; SpName and
            // SpName2 are registered as the local-language and foreign-language name fields.
            DynamicLanguageColumns.Clear();  //Có thể thay đổi câu từ tại đây
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, @"SpName"));
            DynamicLanguageColumns.Add(new RALNOBEX.PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, @"SpName2"));
            // Each entry holds a field name, its header text and two trailing values. Header parts
            // are text strings joined by '|', and every header except those for HaveChild and
            // InsertType starts with string 1910.
            object[][] cols = new object[][] {
                new object[]{ @"SpCode",EZInstance.GetTextString(1910, false) + @"|" + EZInstance.GetTextString(644, true), @"", null },
                new object[]{ @"SpName", EZInstance.GetTextString(1910, false) + @"|" + EZInstance.GetTextString(1184, false) + @"|" + EZInstance.GetTextString(622, true), @"", null },
                new object[]{ @"SpName2", EZInstance.GetTextString(1910, false)+ @"|" + EZInstance.GetTextString(1184, false) + @"|" + EZInstance.GetTextString(623,true), @"", null },
                new object[]{ @"SpOrder", EZInstance.GetTextString(1910, false) + @"|" + EZInstance.GetTextString(334, true), @"", null },
                new object[]{ @"Description",EZInstance.GetTextString(1910, false) + @"|" + EZInstance.GetTextString(1905, true), @"", null },
                new object[]{ @"HaveChild", EZInstance.GetTextString(1059, true), @"", null },
                new object[]{ @"InsertType", EZInstance.GetTextString(463) + @"|" + EZInstance.GetTextString(954) + @"|", @"", null }

            };
            ColNames = cols;

            base.OnFillData();
        }


        /// <summary>
        /// Hiển thị dữ liệu
        /// </summary>
        public override void OnRefresh()
        {
            NorvaVel.DmSpDataAccess dmSp = new NorvaVel.DmSpDataAccess();
            // Each refresh reloads the whole table from the data access class, and the base then
            // rebinds it.
            LocalDataSet = dmSp.GetDataSet();
            base.OnRefresh();
        }

        protected override bool IsContainChilds
        {
            get
            {
                // Only an exact "Y" counts; a null current row, any other value or a DBNull field
                // yields false.
                if (LocalCurrentRow != null && LocalCurrentRow["HaveChild"].Equals("Y"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Show các childform của itemcode
        /// </summary>
        protected override void OnShowChildForm()
        {
            // The child list opens only when the current row is marked as having children.
            if (!IsContainChilds) return;

            FormDmDmSpLister ff = new FormDmDmSpLister(this);
            ff.CurrentCode = ChildItemCode;
            // The child list gets this form and the current ChildItemCode, and it is stored in
            // ChildFormLister before it is shown.
            ChildFormLister = ff;
            ff.Show();
        }

        private void CopySp()
        {
            if (LocalCurrentRow == null) return;
            // When InsertType equals the left-of-item setting, SpCode goes in the copy form's
            // first argument, otherwise in the second, with an empty string in the other slot.
            if (LocalCurrentRow["InsertType"].ToString() == EZApp.EZManager.InsertTypeLeftOfItem)
            {
                FormDmDmSpCopy spCopy = new FormDmDmSpCopy(LocalCurrentRow["SpCode"], string.Empty);
                spCopy.Show();
            }
            else
            {
                FormDmDmSpCopy spCopy = new FormDmDmSpCopy(string.Empty, LocalCurrentRow["SpCode"]);
                spCopy.Show();
            }
            
        }

        public override void OnDocumentsAttached()
        {
            //Thí dụ thay đổi Editor mà danh sách hiển thị khi DocumentAtached
            LocalFormDocuments = new FormDmSp2Editor();
            base.OnDocumentsAttached();
        }

        /// <summary>
        /// Xử lý nhấn phím
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            // F10 runs the copy first and is then still passed to the base handler, so any base
            // behaviour for F10 also runs.
            if (keyData == System.Windows.Forms.Keys.F10)
            {
                CopySp();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Xử lý khi giải phóng các thành phần trên form
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// thành phần dự phòng khi khởi tạo  [FormTask]
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// khởi tạo các thành phần trên form
        /// </summary>
        private void InitializeComponent()
        {
            var dynamicFontColor = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormGeneralTaskLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = @"[HaveChild] = 'Y'";
            dynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "SpCode";
            this.LocalTableName = "DmSp";
            this.Name = "FormGeneralTaskLister";
            this.OrderFieldNames = "SpOrder";
            this.SortByColumn = false;
            this.Text = "FormGeneralTaskLister";
            this.TextStringID = 1189;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
