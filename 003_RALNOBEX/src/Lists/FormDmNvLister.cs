/*
 * Shows a list window over the V_DM_NV view, built on FormListLister. Each override sets one piece
 * of shared base state (LocalFormEditor, LocalFormDocuments, ColNames or LocalDataSet) and then
 * calls the matching base method, so that field already holds the chosen value when the base code
 * runs. The add, edit, dependent-list and children-list actions all write a different editor type
 * into the same LocalFormEditor field, replacing whatever an earlier action left there. The
 * start-date, stop-date and update-info actions instead open their own modal dialog on the current
 * row before handing on to the base.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNvLister : Controls.FormListLister
    {
        #region " Code danh dau cuoi cua ham "
        private System.ComponentModel.IContainer components;

        public FormDmNvLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the parent lister to the base constructor; InitializeComponent runs afterwards,
        /// so its property assignments overwrite anything the base constructor set for the same
        /// properties.
        /// </summary>
        public FormDmNvLister(Controls.FormListLister po_ParentForm)
            : base(po_ParentForm)
        {
            InitializeComponent();
        }
        #endregion

        #region " Cac khai bao bien vao khoi tao mac dinh cua form "
        #endregion

        #region " Cac ham thu tuc giao tiep voi form cha "
        public override bool OnAdd()
        {
            // A new editor is created on every call rather than reused, so no state from an
            // earlier add or edit carries over into this one.
            LocalFormEditor = new FormDmNvEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNvEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds the column name, a caption, a width given as a string, and a
            // numeric format or null. A caption is either one text lookup or two lookups joined by
            // a tab character; for example, Ma_Nv gets GetTextString(322, false), a tab, then
            // GetTextString(644, true), and Ten_Nv shares the same 322 first part. Every column is
            // 200 wide, and only Prity2 and Prity3 carry a format (IntNumber). The array is
            // assigned before the base call.
            ColNames = new[]
                {
                    new object[] { "Ma_Nv", EZInstance.GetTextString(322, false) + "\t" + EZInstance.GetTextString(644, true), "200", null },
                    new object[] { "Ten_Nv", EZInstance.GetTextString(322, false) + "\t" + EZInstance.GetTextString(1184, true), "200", null },
                    new object[] { "Ho_Ten", EZInstance.GetTextString(322, false) + "\t" + EZInstance.GetTextString(328, true), "200", null },
                    new object[] { "Ma_Ns", EZInstance.GetTextString(322, false) + "\t" + EZInstance.GetTextString(2181, true), "200", null },
                    new object[] { "Ma_To", EZInstance.GetTextString(322, false) + "\t" + EZInstance.GetTextString(329, true), "200", null },
                    new object[] { "Ma_Loai1", EZInstance.GetTextString(2091, false) + "\t" + EZInstance.GetTextString(2093, true), "200", null },
                    new object[] { "Ma_Loai2", EZInstance.GetTextString(2091, false) + "\t" + EZInstance.GetTextString(2092, true), "200", null },
                    new object[] { "Ma_Loai3", EZInstance.GetTextString(2190, true), "200", null },
                    new object[] { "Dien_Giai", EZInstance.GetTextString(323, false) + "\t" + EZInstance.GetTextString(644, true), "200", null },
                    new object[] { "Dia_Chi", EZInstance.GetTextString(323, false) + "\t" + EZInstance.GetTextString(1184, true), "200", null },
                    new object[] { "Dien_Thoai", EZInstance.GetTextString(2100, true), "200", null },
                    new object[] { "Di_Dong", EZInstance.GetTextString(2170, true), "200", null },
                    new object[] { "E_Mail", EZInstance.GetTextString(2118, true), "200", null },
                    new object[] { "So_The_Bh", EZInstance.GetTextString(2172, true), "200", null },
                    new object[] { "Ma_So_Thue", EZInstance.GetTextString(2173, true), "200", null },
                    new object[] { "So_Cmt", EZInstance.GetTextString(2174, true), "200", null },
                    new object[] { "Gioi_Tinh", EZInstance.GetTextString(2152, false) + "\t" + EZInstance.GetTextString(270, true), "200", null },
                    new object[] { "Ngay_Sinh", EZInstance.GetTextString(2152, false) + "\t" + EZInstance.GetTextString(1860, true), "200", null },
                    new object[] { "Ngay_Cmt", EZInstance.GetTextString(2152, false) + "\t" + EZInstance.GetTextString(1861, true), "200", null },
                    new object[] { "Noi_Sinh", EZInstance.GetTextString(2178, true), "200", null },
                    new object[] { "Noi_Cap", EZInstance.GetTextString(2179, true), "200", null },
                    new object[] { "So_Hop_Ly", EZInstance.GetTextString(2180, true), "200", null },
                    new object[] { "Ghi_Chu", EZInstance.GetTextString(327, true), "200", null },
                    new object[] { "Ngay_Nv", EZInstance.GetTextString(2191, true), "200", null },
                    new object[] { "Gioi_Tinh2", EZInstance.GetTextString(2129, false) + "\t" + EZInstance.GetTextString(270, true), "200", null },
                    new object[] { "Ngay_Sinh2", EZInstance.GetTextString(2129, false) + "\t" + EZInstance.GetTextString(1860, true), "200", null },
                    new object[] { "Ngay_Cmt2", EZInstance.GetTextString(2129, false) + "\t" + EZInstance.GetTextString(1861, true), "200", null },
                    new object[] { "Prity2", EZInstance.GetTextString(2192, false) + "\t" + EZInstance.GetTextString(2129, true), "200", EZInstance.TextNumericFormat.IntNumber },
                    new object[] { "Prity3", EZInstance.GetTextString(2192, false) + "\t" + EZInstance.GetTextString(2131, true), "200", EZInstance.TextNumericFormat.IntNumber }
                };

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // A new data-access object fetches the whole data set on every refresh, and
            // LocalDataSet is replaced before the base refresh runs.
            NorvaVel.DmNvDataAccess _DmNvDataAccess = new NorvaVel.DmNvDataAccess();
            LocalDataSet = _DmNvDataAccess.GetDataSet();

            base.OnRefresh();
        }

        public override void OnDocumentsAttached()
        {
            // The documents form goes into LocalFormDocuments, a separate field from
            // LocalFormEditor, so attaching documents leaves the current editor choice untouched.
            LocalFormDocuments = new FormDmNv2Editor();

            base.OnDocumentsAttached();
        }

        public override void OnPMDependentList()
        {
            // Reuses the LocalFormEditor field with another editor type; a later OnAdd or OnEdit
            // sets it back to FormDmNvEditor.
            LocalFormEditor = new FormDmNv0Editor();
            
            base.OnPMDependentList();
        }

        public override void OnPMChildrenList()
        {
            LocalFormEditor = new FormDmNv3Editor();

            base.OnPMChildrenList();
        }

        public override void OnStartDate()
        {
            // With no table or no rows, the method returns before both the dialog and the base
            // call, so base.OnStartDate is skipped too.
            if (LocalTable == null || LocalTable.Rows.Count == 0) return;

            FormDmNvStartWorkingDate _Formulation = new FormDmNvStartWorkingDate(LocalCurrentRow);
            // The dialog result is discarded: the base method runs whether the dialog was
            // confirmed or cancelled.
            _Formulation.ShowDialog();

            base.OnStartDate();
        }

        public override void OnStopDate()
        {
            // Same guard as OnStartDate: an empty or missing table skips both the dialog and
            // base.OnStopDate.
            if (LocalTable == null || LocalTable.Rows.Count == 0) return;

            FormDmNvStopWorkingDate _Formulation = new FormDmNvStopWorkingDate(LocalCurrentRow);
            _Formulation.ShowDialog();

            base.OnStopDate();
        }

        public override void OnPMUpdateInfo()
        {
            if (LocalTable == null || LocalTable.Rows.Count == 0) return;

            // Unlike the editors placed in LocalFormEditor, this one receives the current row
            // through its constructor and is shown modally right here.
            FormDmNv1Editor _Formulation = new FormDmNv1Editor(LocalCurrentRow);
            _Formulation.ShowDialog();

            base.OnPMUpdateInfo();
        }
        #endregion;

        #region " Khoi tao lop cua form "
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on managed disposal, while the base Dispose runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Khoi tao mau giao dien form "
        /// <summary>
        /// Registers one dynamic font rule (condition kys_Ngung=1, red 8.25 pt font on a white
        /// background). The condition names the same column as LocalFieldName and OrderFieldNames,
        /// differing only in letter case.
        /// </summary>
        private void InitializeComponent()
        {
            var _DynamicFontColor__0 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            	// 
            	// FormDmNvLister
            	// 
            this.ClientSize = new System.Drawing.Size(786, 528);
            _DynamicFontColor__0.DynamicBackColor = System.Drawing.Color.White;
            _DynamicFontColor__0.DynamicFontColor = System.Drawing.Color.Red;
            _DynamicFontColor__0.DynamicFontColorCondition = "kys_Ngung=1";
            _DynamicFontColor__0.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.DynamicFontColors.Add(_DynamicFontColor__0);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "KYS_NGUNG";
            this.LocalTableName = "V_DM_NV";
            this.Name = "FormDmNvLister";
            this.OrderFieldNames = "KYS_NGUNG";
            this.ShowPMProfileButton = true;
            this.Text = "FormDmNvLister";
            this.TextStringID = 2189;
            	this.ResumeLayout(false);
            	this.PerformLayout();
        }
        #endregion
    }
}
