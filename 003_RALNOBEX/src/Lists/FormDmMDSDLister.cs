/*
 * Lists the rows loaded by DmMDSDDataAccess, ordered by DmMDSD. OnRefresh fetches the DataSet
 * before the base refresh, OnFillData declares the two grid columns, and OnAdd and OnEdit each
 * build a new FormDmMDSDEditor before the base class takes over.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmMDSDLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmMDSDLister()
        {
            InitializeComponent();
        }

        #region OnAdd

        public override bool OnAdd()
        {
            // A fresh editor per call, so no state from an earlier add or edit carries over.
            LocalFormEditor = new FormDmMDSDEditor();
            return base.OnAdd();
        }
        #endregion

        #region OnEdit

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmMDSDEditor();
            return base.OnEdit();
        }
        #endregion

        #region OnFillData
        public override void OnFillData()
        {
            // Each entry is a column name, then a header joined from two looked-up strings with a
            // space, then an empty string and null; the names match the columns the editor writes.
            ColNames = new[]
                        {
                            new object[]
                                {
                                    "DmMDSD", EZInstance.GetTextString(1239, false) + " " + EZInstance.GetTextString(644, true),
                                    "", null
                                },
							new object[]
								{
									"Tendmmdsd", EZInstance.GetTextString(1239, false) + " " + EZInstance.GetTextString(1184, true),
									"", null
								}
                        };
            base.OnFillData();
        }
        #endregion

        #region OnRefresh

        public override void OnRefresh()
        {
            var instance = new NorvaVel.DmMDSDDataAccess();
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmMDSDLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            LocalFieldCount = 0;
            LocalFieldName = "DmMDSD";
            LocalTableName = "dmMDSD";
            this.Name = "FormdmMDSD";
            OrderFieldNames = "DmMDSD";
            Text = "Danh mục phần trăm doanh số";
            TextStringID = 1102;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
