/*
 * Lists DMNVON rows ordered by IDNvon, reloading them through DmNvonDataAccess on refresh and
 * opening a fresh FormDmNvonEditor for both add and edit.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNvonLister : FormListLister
    {
        private IContainer components;

        public FormDmNvonLister()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "IDNvon";
            this.LocalTableName = "DMNVON";
            this.Name = "FormDmNvonLister";
            this.OrderFieldNames = "IDNvon";
            this.Text = "Danh mục DMNVON";
            this.TextStringID = 1130;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmNvonEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmNvonEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Two entries, code MaSo and name TenDayDu. Their captions share text 1131 before the
            // bar and take 644 and 1184 after it, the same after-bar IDs FormDmNvLister uses for
            // TinhTrang and Trang.
            this.ColNames = new object[2][]
            {
        new object[4]
        {
          "MaSo",
          this.EZInstance.GetTextString(1131, false) + "|" + this.EZInstance.GetTextString(644),
          "16",
          null
        },
        new object[4]
        {
          "TenDayDu",
          this.EZInstance.GetTextString(1131, false) + "|" + this.EZInstance.GetTextString(1184),
          "16",
          null
        }
            };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // The whole data set is reloaded on every refresh before the base handler runs.
            this.LocalDataSet = new DmNvonDataAccess().GetDataSet();
            base.OnRefresh();
        }
    }
}
