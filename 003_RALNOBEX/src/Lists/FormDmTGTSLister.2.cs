/*
 * Lists table V18 ordered by Ma_Loai_TS, with code, name and order columns. OnRefresh loads a data
 * set through a new DmTGTSDataAccess. OnFillData sets the columns before the base fills the grid.
 * OnAdd and OnEdit give the base a fresh FormDmTGTSEditor, whose reset proposes new codes from the
 * same table V18.
 */
#pragma warning disable 1591

namespace RALNOBEX.Lists
{
    public class FormDmTGTSLister : Controls.FormListLister
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public FormDmTGTSLister()
        {
            InitializeComponent();
        }
        #endregion

        public override bool OnAdd()
        {
            // A new editor is made per call, so values from an earlier edit do not carry over; the
            // base produces the returned result.
            LocalFormEditor = new FormDmTGTSEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmTGTSEditor();
            return base.OnEdit();
        }

#pragma warning disable 108

        public override void OnFillData()
        {
            // Each entry holds the field, header, alignment and format. Each header joins text
            // 1917 and a per-column text with a slash, for example text 1917 + "/" + text 644 for
            // the code column.
            ColNames = new object[][] {
                new object[] { "Ma_Loai_TS", EZInstance.GetTextString(1917, false) + "/" + EZInstance.GetTextString(644, true), "MiddleLeft", null },
                new object[] { "Ten_Loai_TS", EZInstance.GetTextString(1917, false) + "/" + EZInstance.GetTextString(1184, true), "MiddleLeft", null },
                new object[] { "Thu_Tu", EZInstance.GetTextString(1917, false) + "/" + EZInstance.GetTextString(1059, true), "MiddleLeft", null }
            };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmTGTSDataAccess _objDmTGTSDataAccess = new NorvaVel.DmTGTSDataAccess();
            // Each refresh builds a new data-access object and replaces LocalDataSet before the
            // base refresh runs.
            LocalDataSet = _objDmTGTSDataAccess.GetDataSet();

            base.OnRefresh();
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmTGTSEditor
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Loai_TS";
            this.LocalTableName = "V18";
            this.Name = "FormDmTGTSEditor";
            this.OrderFieldNames = "Ma_Loai_TS";
            this.Text = "Bảng Loại Tài Sản";
            this.TextStringID = 1196;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

#pragma warning restore 1591
