using System.ComponentModel;
using System.Drawing;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.Lists
{
    public partial class FormDmNhTsLister : FormListLister
    {
        #region Component Designer generated code
        private IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DynamicFontColorClass MasterRecord = new DynamicFontColorClass();

            this.SuspendLayout();
            // 
            // FormNhomTaiSanLister
            // 
            this.ClientSize = new Size(786, 528);

            // Dynamic Color of vListView: first ListView

            MasterRecord.DynamicBackColor = System.Drawing.Color.White;
            MasterRecord.DynamicFontColor = System.Drawing.Color.Black;
            MasterRecord.DynamicFontColorCondition = "TEN_TK = ''";
            MasterRecord.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Bold);

            this.DynamicFontColors.Add(MasterRecord);

            this.LocalFieldCount = 0;
            this.LocalFieldName = "MA_NH_TS";
            this.LocalTableName = "DM_NH_TS";

            this.Name = "FormDmNhTsLister";
            this.OrderFieldNames = "MA_NH_TS";
            this.RefreshAfterChanged = true;
            this.SortByColumn = false;
            this.Text = "FormNhomTaiSanLister";
            this.TextStringID = 1118;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
