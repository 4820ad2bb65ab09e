/*
 * Lists the rows that FormDmTteEditor edits. OnRefresh loads LocalDataSet from
 * DmTteDataAccess.GetDataSet and OnFillData sets the columns to show. OnAdd and OnEdit give base a
 * fresh FormDmTteEditor each time. InitializeComponent names the table and uses one field both as
 * LocalFieldName and as OrderFieldNames.
 */
using NorvaVel;
using RALNOBEX.Controls;
namespace RALNOBEX.Lists
{
    public class FormDmTteLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmTteLister()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = StringDecryptor.Get(-1796320582);
            this.LocalTableName = StringDecryptor.Get(-1796298389);
            this.Name = StringDecryptor.Get(-1796416751);
            this.OrderFieldNames = StringDecryptor.Get(-1796320582);
            this.ShowFreeFields = false;
            this.Text = StringDecryptor.Get(-1796416709);
            this.TextStringID = 1263;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Each ColNames entry holds four items: the column key, a header made of two text strings
        /// joined by a separator string, one more string, and a numeric format or null. The keys
        /// are the same five the editor reads and writes, so a renamed column must change in both
        /// files. Only the fourth entry has a different third item and the ExchangeRate format,
        /// which matches numTran_Month in the editor.
        /// </summary>
        public override void OnFillData()
        {
            this.ColNames = new object[][]
            {
                new object[]
                {
                    StringDecryptor.Get(-1796290592),
                    EZInstance.GetTextString(375, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
                    StringDecryptor.Get(-1796289685),
                    null
                },
                new object[]
                {
                    StringDecryptor.Get(-1796320418),
                    EZInstance.GetTextString(375, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true),
                    StringDecryptor.Get(-1796289685),
                    null
                },
                new object[]
                {
                    StringDecryptor.Get(-1796416253),
                    EZInstance.GetTextString(461, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
                    StringDecryptor.Get(-1796289685),
                    null
                },
                new object[]
                {
                    StringDecryptor.Get(-1796290667),
                    EZInstance.GetTextString(461, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(968, true),
                    StringDecryptor.Get(-1796284839),
                    EZInstance.TextNumericFormat.ExchangeRate
                },
                new object[]
                {
                    StringDecryptor.Get(-1796416208),
                    EZInstance.GetTextString(461, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1059, true),
                    StringDecryptor.Get(-1796289685),
                    null
                }
            };
            // ColNames is assigned first, so it is already set when base.OnFillData runs.
            base.OnFillData();
        }
        public override void OnRefresh()
        {
            DmTteDataAccess dmTteDataAccess = new DmTteDataAccess();
            // LocalDataSet is replaced with freshly loaded data before base.OnRefresh runs.
            this.LocalDataSet = dmTteDataAccess.GetDataSet();
            base.OnRefresh();
        }
        public override bool OnAdd()
        {
            // A new editor is made for every add and every edit, so no control values carry over
            // from an earlier one.
            this.LocalFormEditor = new FormDmTteEditor();
            return base.OnAdd();
        }
        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmTteEditor();
            return base.OnEdit();
        }
    }
}
