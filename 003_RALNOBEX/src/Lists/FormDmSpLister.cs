/*
 * Sets up the list screen for the DmSp table, with rows loaded through NorvaVel.DmSpDataAccess and
 * shown under translated column headers. Add and Edit each create a new FormDmSpEditor, and
 * attached documents use FormDmSp2Editor, before the base lister takes over. A row whose Childs
 * value is an empty string can open a FormDmDmSpLister child list for the current item. F10 opens
 * FormDmDmSpCopy for the current row without consuming the key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static RALNOBEX.PublicClass;

namespace RALNOBEX.Lists
{
    public class FormDmSpLister : RALNOBEX.Controls.FormListLister
    {
        private System.ComponentModel.IContainer components = null;

        public FormDmSpLister()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // _Lister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "NameFieldL = '- - - - - - - Không theo dõi - - - - - - -'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Code";
            this.LocalTableName = "DmSp";
            this.Name = "EZCentral.Lists.FormDmSpLister";
            this.OrderFieldNames = "Code";
            this.SortByColumn = false;
            this.Text = "Danh mục mặt hàng";
            this.TextStringID = 1189;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Kết nối mã nguồn vào Form chi tiết
        public override bool OnAdd()
        {
            // The editor is assigned before the base call so that base.OnAdd works with a fresh
            // FormDmSpEditor each time.
            this.LocalFormEditor = new FormDmSpEditor();
            return base.OnAdd();
        }
        public override bool OnEdit()
        {
            // Same pattern as OnAdd: a new editor instance for every edit, set before the base
            // handles the row.
            this.LocalFormEditor = new FormDmSpEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Clearing first keeps repeated OnFillData calls from piling up duplicate language
            // column entries.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "NameFieldL"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "NameFieldF"));

            // Each entry holds a field name, its header text built from translated strings, an
            // empty string and null; "Childs" and "DocumentsCount" headers do not use the 1910
            // prefix.
            object[][] uColNames = {
                                    new object[] {"Code",EZInstance.GetTextString(1910, false) + ": " + RALNOBEX.EZInstance.GetTextString(644, true),"",null}
                                    ,new object[] {"NameFieldL",EZInstance.GetTextString(1910, false) + ": " + EZInstance.GetTextString(1184, false) + ": " + EZInstance.GetTextString(622, true),"",null}
                                    , new object[] {"NameFieldF",EZInstance.GetTextString(1910, false) + ": " + EZInstance.GetTextString(1184, false) + ": " + EZInstance.GetTextString(623, true),"",null}
                                    , new object[] {"AddedValue",EZInstance.GetTextString(1910, false) + ": " + RALNOBEX.EZInstance.GetTextString(334, true),"",null}
                                    , new object[] {"Rank",EZInstance.GetTextString(1910, false) + ": " + RALNOBEX.EZInstance.GetTextString(1905, true),"",null}
                                    , new object[] {"Childs",RALNOBEX.EZInstance.GetTextString(1059, true),"",null}
                                    , new object[] {"DocumentsCount",RALNOBEX.EZInstance.GetTextString(463) + "/" + RALNOBEX.EZInstance.GetTextString(954) + "","",null}
                                  };
            this.ColNames = uColNames;
            base.OnFillData();
        }
        public override void OnRefresh()
        {
            NorvaVel.DmSpDataAccess tda = new NorvaVel.DmSpDataAccess();
            // The data set must be loaded before base.OnRefresh so the base refresh works on the
            // new data.
            this.LocalDataSet = tda.GetDataSet();
            base.OnRefresh();
        }
        // Có lưới
        protected override bool IsContainChilds
        {
            get
            {
                // The check uses object Equals against "", so a DBNull or any non-empty value in
                // Childs yields false; a null current row also yields false.
                if ((this.LocalCurrentRow != null) && (this.LocalCurrentRow["Childs"].Equals("")))
                {
                    return true;
                }
                return false;
            }
        }
        protected override void OnShowChildForm()
        {
            // Without child rows no child form is created or shown.
            if (!this.IsContainChilds)
            {
                return;
            }
            // The child lister receives this form and the current ChildItemCode, is kept in
            // ChildFormLister, and opens modeless.
            FormDmDmSpLister childForm = new FormDmDmSpLister(this);
            childForm.CurrentCode = this.ChildItemCode;
            this.ChildFormLister = childForm;
            childForm.Show();
        }

        //Copy detail item
        private void CopyChildItem()
        {
            // With no current row there is nothing to copy.
            if (LocalCurrentRow == null)
            {
                return;
            }
            // Ids are compared as text; a row whose Id equals Guid.Empty passes its Code as the
            // first constructor argument, any other row passes it as the second.
            if (LocalCurrentRow["Id"].ToString() == Guid.Empty.ToString())
            {
                FormDmDmSpCopy copyForm = new FormDmDmSpCopy(LocalCurrentRow["Code"], string.Empty);
                copyForm.Show();
            }
            else
            {
                FormDmDmSpCopy copyForm = new FormDmDmSpCopy(string.Empty, LocalCurrentRow["Code"]);
                copyForm.Show();
            }
        }

        // Hiển thị chức năng đính kèm chứng từ
        public override void OnDocumentsAttached()
        {
            // Like OnAdd, the documents form is set before the base call uses it.
            this.LocalFormDocuments = new FormDmSp2Editor();
            base.OnDocumentsAttached();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F10:
                    {
                        // After the copy form opens, the key still goes to base.ProcessCmdKey, so
                        // other F10 handling still runs.
                        this.CopyChildItem();
                        break;
                    }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
