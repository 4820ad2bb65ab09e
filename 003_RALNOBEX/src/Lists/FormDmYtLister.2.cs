/*
 * Lists the DM_YT table for selection and upkeep. OnRefresh loads the data set from
 * DmYtDataAccess, and OnFillData defines the search columns. OnAdd and OnEdit each create a
 * FormDmYtEditor before handing over to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;

using EZInstance;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmYtLister : FormListLister
    {
        private System.ComponentModel.IContainer components = null;

        public FormDmYtLister()
            : base()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A fresh editor is created for every add and every edit, and it is assigned before
            // the base call.
            LocalFormEditor = new FormDmYtEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmYtEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a column, a caption built from two text strings around
            // NamSreach(false), FormControl.INCLUDE, and null; it is set before base.OnFillData.
            ColNames = new object[][]{new object[]{DICTIONARY.Ma_Yt, this.EZInstance.GetTextString(1909, false) + this.EZInstance.NamSreach(false) + this.EZInstance.GetTextString(644, true), FormControl.INCLUDE, null},
                                     new object[]{DICTIONARY.Ten_Yt, this.EZInstance.GetTextString(1909, false) + this.EZInstance.NamSreach(false) + this.EZInstance.GetTextString(1184, true), FormControl.INCLUDE, null},
                                     new object[]{DICTIONARY.Ma_Ubyt, this.EZInstance.GetTextString(1909, false) + this.EZInstance.NamSreach(false) + this.EZInstance.GetTextString(1059, true), FormControl.INCLUDE, null},
                                     new object[]{DICTIONARY.Tk_Nsnn, this.EZInstance.GetTextString(416, false) + this.EZInstance.NamSreach(false) + this.EZInstance.GetTextString(338, true), FormControl.INCLUDE, null},
                                     new object[]{DICTIONARY.Tk_Ns_Dp, this.EZInstance.GetTextString(416, false) + this.EZInstance.NamSreach(false) + this.EZInstance.GetTextString(504, true), FormControl.INCLUDE, null}};

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmYtDataAccess ObjDmYtDataAccess = new DmYtDataAccess();

            // The data set is reloaded on every refresh, before base.OnRefresh runs.
            this.LocalDataSet = ObjDmYtDataAccess.GetDataSet();
            base.OnRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Binds the lister to table DM_YT, using Ma_Yt as both the field and the sort order.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = DICTIONARY.Ma_Yt;
            this.LocalTableName = DICTIONARY.DM_YT;
            this.Name = "FormDmYtLister";
            this.OrderFieldNames = DICTIONARY.Ma_Yt;
            this.Text = "Chọn dữ liệu - Danh mục y tế";
            this.TextStringID = 1295;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
