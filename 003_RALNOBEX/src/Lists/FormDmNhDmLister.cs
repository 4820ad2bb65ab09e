/*
 * Lists the DmNH rows returned by DmNhDmDataAccess, ordered by MaNH, and opens a fresh
 * FormDmNhDmEditor for each add or edit before handing control to the base lister.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmNhDmLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmNhDmLister()
        {
            InitializeComponent();
        }
        #region OnAdd

        public override bool OnAdd()
        {
            LocalFormEditor = new FormDmNhDmEditor();
            return base.OnAdd();
        }
        #endregion

        #region OnEdit

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNhDmEditor();
            return base.OnEdit();
        }
        #endregion

        #region OnFillData
        public override void OnFillData()
        {
            // Defines three grid columns (code, name and SBTK), each as column name, a header
            // joined from two looked-up strings with a space, an empty string and null; ENNH,
            // KytuPheptinh and the classification codes are not shown in the grid.
            ColNames = new[]
                        {
                            new object[]
                                {
                                    "MaNH", EZInstance.GetTextString(976, false) + " " + EZInstance.GetTextString(644, true),
                                    "", null
                                },
							new object[]
								{
									"TenNH", EZInstance.GetTextString(976, false) + " " + EZInstance.GetTextString(1184, true),
									"", null
								},
							new object[]
								{
									"SBTK", EZInstance.GetTextString(976, false) + " " + EZInstance.GetTextString(334, true),
									"", null
								}
                        };
            base.OnFillData();
        }
        #endregion

        #region OnRefresh

        public override void OnRefresh()
        {
            var instance = new NorvaVel.DmNhDmDataAccess();
            // The DataSet is replaced before base.OnRefresh runs, so the base class works on the
            // newly loaded data.
            LocalDataSet = instance.GetDataSet();
            base.OnRefresh();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// DmNH is the same table name the editor passes to NewDictionaryCode, and MaNH is both the
        /// key field and the sort order.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmNhDmLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            LocalFieldCount = 0;
            LocalFieldName = "MaNH";
            LocalTableName = "DmNH";
            this.Name = "FormdmMDSD";
            OrderFieldNames = "MaNH";
            Text = "Danh mục ngân hàng đại lý";
            TextStringID = 1107;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
