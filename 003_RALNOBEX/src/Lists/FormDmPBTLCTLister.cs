/*
 * Lists the records of table DM_PBTLCT, opens FormDmPBTLCTEditor to add or edit them, and runs an
 * allocation for chosen records. The three constructor values are kept by the base as UserDefined1
 * to UserDefined3. UserDefined3 filters the data query in OnRefresh. UserDefined1 and UserDefined2
 * are the date range that OnDone shows in a filter dialog, writes back, and passes to
 * DmPBCTDataAccess.PhanBo_TLCT for each chosen MA_CT.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmPBTLCTLister : FormListLister
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>Initializes a new instance of the <see cref="FormDmPBTLCTLister"/> class.</summary>
        public FormDmPBTLCTLister()
        {
            // The designer setup binds the list to DM_PBTLCT, keys and sorts it by MA_CT, and
            // shows the Done button, which is what leads to OnDone.
            InitializeComponent();
        }

        /// <summary>Initializes a new instance of the <see cref="FormDmPBTLCTLister"/> class.</summary>
        /// <param name="poUserDefined1">Đối tượng.</param>
        /// <param name="poUserDefined2">Dữ liệu 1.</param>
        /// <param name="poUserDefined3">Dữ liệu 2.</param>
        public FormDmPBTLCTLister(object poUserDefined1, object poUserDefined2, object poUserDefined3) :
            base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            // The values must reach the base before InitializeComponent runs, because the
            // overrides below read them as UserDefined1 to UserDefined3.
            InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Without a designer container there is nothing of this form's own to release, so only
            // the base is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Code do Visual Studio tạo.

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // FormPBTLCTLister
            // 
            this.ClientSize            = new System.Drawing.Size(794, 532);
            this.LocalFieldCount       = 0;
            this.LocalFieldName        = "MA_CT";
            this.LocalTableName        = "DM_PBTLCT";
            this.Name                  = "FormPBTLCTLister";
            this.OrderFieldNames       = "MA_CT";
            this.ShowDoneButton        = true;
            this.ShowFreeFields        = false;
            this.ShowMergeButton       = false;
            this.Text                  = "DmPBTLCTLister";
            this.TextStringID          = 1170;
            this.UserLastKey           = Keys.Tab;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Methods.

        /// <summary>
        /// Thêm mới.
        /// </summary>
        /// <returns>Nếu bắt đầu là false, nếu ngược lại là true.</returns>
        public override bool OnAdd()
        {
            // A new editor is built on every add, so it gets the current UserDefined values,
            // including dates that OnDone may have changed.
            this.LocalFormEditor              = new FormDmPBTLCTEditor(UserDefined1, UserDefined2, UserDefined3);

            return base.OnAdd();
        }

        /// <summary>
        /// Thay đổi.
        /// </summary>
        /// <returns>Nếu bắt đầu là false, nếu ngược lại là true.</returns>
        public override bool OnEdit()
        {
            // As in OnAdd, the editor is recreated so it sees the latest UserDefined values.
            this.LocalFormEditor              = new FormDmPBTLCTEditor(UserDefined1, UserDefined2, UserDefined3);

            return base.OnEdit();
        }

        /// <summary>
        /// Đổ dữ liệu vào lưới.
        /// </summary>
        public override void OnFillData()
        {
            // Each entry holds the field name, header text, alignment and a null. The MA_CT and
            // TEN_CT headers join two text strings with a backslash. The array must be set before
            // base.OnFillData so that the base can build the grid columns from it.
            this.ColNames                     = new object[][]
            {
                new object[] { "MA_CT",    EZInstance.GetTextString(1069, false) + @"\" + EZInstance.GetTextString(313, true),    HorizontalAlignment.Left, null },
                new object[] { "TEN_CT",   EZInstance.GetTextString(1069, false) + @"\" + EZInstance.GetTextString(1184, true),   HorizontalAlignment.Left, null },
                new object[] { "LOAI_CT",  EZInstance.GetTextString(345, true),   HorizontalAlignment.Left, null },
                new object[] { "DIEN_GIAI", EZInstance.GetTextString(954, true),   HorizontalAlignment.Left, null },
                new object[] { "MA_CT_GCH",   EZInstance.GetTextString(1071, true), HorizontalAlignment.Left, null }
            };

            base.OnFillData();
        }

        /// <summary>
        /// Làm tươi.
        /// </summary>
        public override void OnRefresh()
        {
            DmPBCTDataAccess LocalDTA         = new DmPBCTDataAccess();

            // The data set is reloaded for the current subsidiary and UserDefined3 before the base
            // refresh shows it.
            this.LocalDataSet                 = LocalDTA.GetDataSet(EZInstance.Subsidiary, this.UserDefined3);

            base.OnRefresh();
        }

        /// <summary>
        /// Thực hiện chọn.
        /// </summary>
        public override void OnDone()
        {
            // With no selected rows and an empty table there is nothing to allocate, so the dialog
            // is never shown.
            if (LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0) return;

            FormPBGTCTFilter LocalFormFilter   = new FormPBGTCTFilter();

            LocalFormFilter.Ngay_Ct1          = this.UserDefined1;
            LocalFormFilter.Ngay_Ct2          = this.UserDefined2;

            LocalFormFilter.ShowDialog();

            // If the dialog is cancelled, the stored dates stay as they were and nothing runs.
            if (!LocalFormFilter.CheckAccepted) return;

            // The accepted dates are kept on the form, so the next OnDone and any new editor start
            // from them.
            this.UserDefined1                 = LocalFormFilter.Ngay_Ct1;
            this.UserDefined2                 = LocalFormFilter.Ngay_Ct2;

            // UserDefined2 must hold a boxed DateTime, or this cast throws. When the check
            // matches, the message is shown and base.OnDone is skipped.
            if ((DateTime) this.UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime) this.UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
            {
                DmPBCTDataAccess LocalDTA      = new DmPBCTDataAccess();

                object s;
                // When rows are selected, each one gets its own allocation call. Otherwise only
                // the current row is used.
                if (LocalGridBrowser.SelectedRows.Count != 0)
                {
                    foreach (DataGridViewRow LocalRow in LocalGridBrowser.SelectedRows)
                    {
                        s                      = ((DataRowView) LocalRow.DataBoundItem).Row["MA_CT"];
                        LocalDTA.PhanBo_TLCT(EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, s, EZInstance.UserName);
                    }
                }
                else
                {
                    s                          = ((DataRowView) LocalGridBrowser.CurrentRow.DataBoundItem).Row["MA_CT"];
                    LocalDTA.PhanBo_TLCT(EZInstance.Subsidiary, this.UserDefined1, this.UserDefined2, s, EZInstance.UserName);
                }
            }

            // The base completion runs only after every allocation call has returned.
            base.OnDone();
        }

        #endregion
    }
}
