/*
 * Lists rows of the dm_dt table, keyed and ordered by ma_dt, in a grid inherited from
 * FormListLister. Each override sets local state (editor form, column definitions, data set)
 * before calling the base method, which then works with that state. When the form is a child, only
 * rows linked to the parent row's key are loaded; otherwise the full set is loaded. Under a fixed
 * combination of invoice settings, F10 sends the selected rows, or the current row, to an external
 * customer-update routine and reports the outcome.
 */
using System.ComponentModel;

namespace RALNOBEX.Lists
{
    public class FormDmDtLister : RALNOBEX.Controls.FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmDtLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when this list is opened from another lister. The parent form is passed to the base
        /// constructor.
        /// </summary>
        public FormDmDtLister(RALNOBEX.Controls.FormListLister po_ParentForm) : base(po_ParentForm)
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmDtLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "ma_dt";
            this.LocalTableName = "dm_dt";
            this.Name = "FormDmDtLister";
            this.OrderFieldNames = "ma_dt";
            this.Text = "FormDmDtLister";
            this.TextStringID = 1057;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Adds the extra button to the grid before the base load logic runs.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            AddButtonMST m = new AddButtonMST();
            m.AddButtonToGrid(LocalGridBrowser);
            base.OnLoad(e);
        }
        /// <summary>
        /// A new FormDmDtEditor is assigned on every add and every edit, so no editor state carries
        /// over between calls. The base method then takes over.
        /// </summary>
        public override bool OnAdd()
        {
            LocalFormEditor = new FormDmDtEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmDtEditor();
            return base.OnEdit();
        }


        /// <summary>
        /// The language-dependent column list is cleared before it is rebuilt, so repeated fills
        /// don't duplicate entries. ten_dt is tied to the local language and alias to the foreign
        /// one.
        /// </summary>
        public override void OnFillData()
        {
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ten_dt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "alias"));
            // Each entry holds a field name, a header built from localized text strings, a type
            // name and a null fourth element. Every column here is typed as a string. The base
            // fill reads these after they are set.
            ColNames = (new object[][]
                {
                    new object[] {"ma_dt", EZInstance.GetTextString(325, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(644, true), "System.String", null},
                    new object[] {"ten_dt", EZInstance.GetTextString(325, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(1184, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(622, true), "System.String", null},
                    new object[] {"alias", EZInstance.GetTextString(325, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(1184, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(623, true), "System.String", null},
                    new object[] {"ong_ba", EZInstance.GetTextString(325, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(327, true), "System.String", null},
                    new object[] {"ms_thue", EZInstance.GetTextString(567, true), "System.String", null},
                    new object[] {"dia_chi", EZInstance.GetTextString(2351, true), "System.String", null},
                    new object[] {"dthoai", EZInstance.GetTextString(2352, true), "System.String", null},
                    new object[] {"e_mail", EZInstance.GetTextString(2353, true), "System.String", null},
                    new object[] {"so_fax", EZInstance.GetTextString(673, true), "System.String", null},
                    new object[] {"Han_no", EZInstance.GetTextString(1041, true), "System.String", null},
                    new object[] {"Han_thanhtoan", EZInstance.GetTextString(328, true), "System.String", null},
                    new object[] {"en_longitude", EZInstance.GetTextString(1525, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(270, true), "System.String", null},
                    new object[] {"en_latitude", EZInstance.GetTextString(1525, false) + ".dm_dt.ma_dt" + EZInstance.GetTextString(1034, true), "System.String", null}
            });
            base.OnFillData();
        }

        /// <summary>
        /// Chooses the data set before base.OnRefresh runs, so the base refresh works on the newly
        /// loaded rows.
        /// </summary>
        public override void OnRefresh()
        {
            NorvaVel.DmDtDataAccess m = new NorvaVel.DmDtDataAccess();
            if (this.IsChildForm)
            {
                // In child mode, the parent row's ParentFieldName value, converted to a string,
                // selects the rows. A DBNull value becomes an empty string, while a null parent
                // row throws here.
                LocalDataSet = m.GetDataSetByParent(ParentCurrentRow[ParentFieldName].ToString());
            }
            else
                LocalDataSet = m.GetDataSet();
            base.OnRefresh();
        }

        /// <summary>
        /// F10 triggers the update only when all three invoice settings match their fixed values.
        /// The key is still passed to the base handler afterwards, so any base handling of F10
        /// still happens.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.F10 && EZInstance.InvoiceTypePrinted == 3 && EZInstance.InvoiceTokenOrHsm == 1 && EZInstance.TVANCode == "vnptinvoice")
            {
                this.UpdateCus();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void UpdateCus()
        {
            // Does nothing when there is no current row, even if rows are selected in the grid.
            // Otherwise it asks for a Yes/No confirmation before sending anything.
            if (this.LocalCurrentRow == null)
                return;
            if (System.Windows.Forms.MessageBox.Show("Bạn có chắc muốn cập nhật khách hàng lên HSM ?", EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            string message = string.Empty;
            // When rows are selected, each selected row is sent in turn. Failures are gathered
            // into one message, each entry naming that row's ma_dt. A single dialog then shows
            // either the collected errors or the standard end message.
            if (this.LocalGridBrowser.SelectedRows.Count > 0)
            {
                string msg;
                // Each grid row is expected to be bound to a DataRowView, and the underlying
                // DataRow is what gets sent.
                foreach (System.Windows.Forms.DataGridViewRow dr in this.LocalGridBrowser.SelectedRows)
                {
                    msg = string.Empty;
                    if (!RALNOBEX.VNPTInvoiceHSM.UpdateCus(((System.Data.DataRowView)dr.DataBoundItem).Row, out msg))
                    {
                        message += "Cập nhật khách hàng " + ((System.Data.DataRowView)dr.DataBoundItem).Row["ma_dt"] + " không thành công. Lỗi: " + msg;
                    }
                }
                if (!string.IsNullOrEmpty(message))
                    System.Windows.Forms.MessageBox.Show("Có 1 số lỗi xảy ra: " + message, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                else
                    System.Windows.Forms.MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                // With no selection, only the current row is sent.
                string msg;
                if (!RALNOBEX.VNPTInvoiceHSM.UpdateCus(this.LocalCurrentRow, out msg))
                {
                    if (!string.IsNullOrEmpty(msg))
                        System.Windows.Forms.MessageBox.Show("Có 1 số lỗi xảy ra: " + msg, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    else
                        System.Windows.Forms.MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }
    }

}
