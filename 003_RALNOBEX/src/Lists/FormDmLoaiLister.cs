/*
 * Lists the rows DmLoaiDataAccess returns for UserDefined1 and opens FormDmLoaiEditor for add and
 * edit, passing both UserDefined values on. The editor writes UserDefined1 into the third listed
 * column, so rows added here carry the same value the list was loaded with. The column names in
 * OnFillData match the ones the editor reads and writes.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormDmLoaiLister.
    /// </summary>
    public class FormDmLoaiLister : FormListLister
    {
        readonly System.ComponentModel.IContainer components = null;

        public FormDmLoaiLister()
        {
          InitializeComponent();
        }
        public FormDmLoaiLister(object poUserDefined1, object poUserDefined2): base(poUserDefined1, poUserDefined2)
        {
            // UserDefined1 and UserDefined2 are handed to the base constructor. OnRefresh, OnAdd
            // and OnEdit read them later.
            InitializeComponent();
        }

        #region Event handlers

        public override bool OnAdd()
        {
            // Both values are forwarded so that the editor's read-only box and the saved row carry
            // this lister's UserDefined1. A new editor is built for every add and edit.
            LocalFormEditor = new FormDmLoaiEditor(UserDefined1, UserDefined2);

            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmLoaiEditor(UserDefined1, UserDefined2);

            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // There are three columns: code, description, and the column holding UserDefined1. The
            // header of that last column is text 271 followed by a fixed suffix instead of a
            // second localized string.
            ColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-1796302378), EZInstance.GetTextString(271, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796275134), EZInstance.GetTextString(271, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-1796289685), null},
                    new object[]{StringDecryptor.Get(-1796289135), EZInstance.GetTextString(271, false) + StringDecryptor.Get(-1796224025), StringDecryptor.Get(-1796289685), null}
                };

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmLoaiDataAccess poLoaiData = new DmLoaiDataAccess();

            // UserDefined1 is passed to GetDataSet on every refresh, and the result replaces
            // LocalDataSet before the base refresh runs.
            LocalDataSet = poLoaiData.GetDataSet(UserDefined1);

            base.OnRefresh();
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmLoaiLister
            // 
            this.ClientSize = new global::System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-1796275083);
            this.LocalTableName = StringDecryptor.Get(-1796282386);
            this.Name = StringDecryptor.Get(-1796275097);
            this.OrderFieldNames = StringDecryptor.Get(-1796275083);
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796275186);
            this.TextStringID = 1798;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
