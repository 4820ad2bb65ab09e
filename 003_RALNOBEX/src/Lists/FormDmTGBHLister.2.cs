/*
 * Lists one table's rows for the current subsidiary in a grid and lets the user add, edit and
 * delete them. The base lister calls OnGenerateColumns to lay out the columns and OnRefresh to
 * load LocalTable, and OnAdd and OnEdit each give it a fresh FormDmTGBHEditor. The designer code
 * adds a red-font rule for rows whose Tinh_Trang is '2' and whose Ngay_Dao_Han is before today.
 * Today's date is fixed when the form is built. Deletion uses the same data-access object that
 * loads the table.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmTGBHLister : Controls.FormOpenningLister
    {
        #region Khai báo các biến

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One data-access instance serves both loading in OnRefresh and deleting in OnDelete for
        /// the whole life of the form.
        /// </summary>
        private NorvaVel.DmTGBHDataAccess _objDmTGBHDataAccess = new NorvaVel.DmTGBHDataAccess();

        #endregion

        #region Constructor

        public FormDmTGBHLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both flags go straight to the base lister; this class does not read them.
        /// </summary>
        public FormDmTGBHLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
            : base(pb_CheckDetailMost, pb_WithoutParent)
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            // frmDMTGBH
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            PublicClass.DynamicFontColorClass objDynamicFontColor = new global::RALNOBEX.PublicClass.DynamicFontColorClass();
            objDynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            objDynamicFontColor.DynamicFontColor = System.Drawing.Color.Red;
            objDynamicFontColor.DynamicFontColorCondition = "(Tinh_Trang = '2') AND (Ngay_Dao_Han < #" + DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#)";
            objDynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            DynamicFontColors.Add(objDynamicFontColor);
            this.Name = "frmDMTGBH";
            this.Text = "S·ªï Theo D√µi B·∫£o L√£nh Ng√¢n H√†ng";
            TextStringID = 2261;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected override void OnGenerateColumns()
        {
            // Each entry holds the column name, header text, cell alignment, and a number format
            // or null; only So_Tien gets a format. The two customer headers join two text strings
            // with a slash, for example text 322 + "/" + text 644.
            LocalColNames = new object[][] {
                new object[] { "Ma_Kh", EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(644, true), "MiddleLeft", null },
                new object[] { "Ten_Kh", EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(1184, true), "MiddleLeft", null },
                new object[] { "Ngay_Cap", EZInstance.GetTextString(284, true), "MiddleCenter", null },
                new object[] { "So_Tien", EZInstance.GetTextString(1742, true), "MiddleRight", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Dtdd", EZInstance.GetTextString(2129, true), "MiddleLeft", null },
                new object[] { "Fax", EZInstance.GetTextString(2130, true), "MiddleLeft", null },
                new object[] { "EMail", EZInstance.GetTextString(2131, true), "MiddleLeft", null },
                new object[] { "Website", EZInstance.GetTextString(2132, true), "MiddleLeft", null },
                new object[] { "Ghi_Chu", EZInstance.GetTextString(1225, true), "MiddleLeft", null }
            };
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The table is reloaded for EZInstance.Subsidiary before the base refresh binds it.
            LocalTable = _objDmTGBHDataAccess.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnAdd()
        {
            // A new editor is made on every call, so nothing carries over from an earlier add or
            // edit.
            LocalFormEditor = new FormDmTGBHEditor();
            base.OnAdd();
        }

        protected override void OnEdit()
        {
            LocalFormEditor = new FormDmTGBHEditor();
            base.OnEdit();
        }

        protected override void OnDelete()
        {
            // Without a current row there is nothing to delete, and the user is not asked to
            // confirm.
            if (DataGridBrowser.CurrentRow == null)
                return;
            // Any answer other than Yes cancels the whole delete.
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // With a selection, every selected row is tried. Rows that fail the date rule are
            // skipped without a message.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                DataRow objDR;
                foreach (DataGridViewRow objDvr in DataGridBrowser.SelectedRows)
                {
                    objDR = ((DataRowView)objDvr.DataBoundItem).Row;
                    // A Ngay_Cap equal to EndingDateOfEnterprise fails the > test, so that row
                    // stays.
                    if ((DateTime)objDR["Ngay_Cap"] > EZInstance.EndingDateOfEnterprise)
                    {
                        // The row leaves the local table only when the delete keyed by Ma_Kh
                        // reports success.
                        if (_objDmTGBHDataAccess.Delete(objDR["Ma_Kh"]))
                            LocalTable.Rows.Remove(objDR);
                    }
                }
            }
            else
            {
                DataRow objDR = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                // On the single-row path the same date rule applies, but a blocked row shows error
                // text 26 and stops.
                if ((DateTime)objDR["Ngay_Cap"] <= EZInstance.EndingDateOfEnterprise)
                {
                    MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (_objDmTGBHDataAccess.Delete(objDR["Ma_Kh"]))
                    LocalTable.Rows.Remove(objDR);
            }

            // Commits the removals so LocalTable no longer tracks them as pending changes.
            LocalTable.AcceptChanges();
        }
    }
}

#pragma warning restore 1591
