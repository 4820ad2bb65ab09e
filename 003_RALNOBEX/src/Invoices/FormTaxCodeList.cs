/*
 * Lists tax-code rows from a caller-supplied DataTable in one of two read-only grids and opens a
 * lookup web page for the selected row. The two-argument constructor picks the grid: true shows
 * dgvNotSigned (code, value, button), and false shows dgvSigned (site, official lookup, email,
 * button). The other grid stays hidden and unbound. Double-clicking a row, or clicking that grid's
 * button column, builds an address from the row's TaxCodeUrlOfficerTraCuu value and passes it to
 * Process.Start. Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormTaxCodeList : FormControl
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.GridControl dgvNotSigned;
        private RALNOBEX.Controls.GridControl dgvSigned;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCodeUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCodeUrlOfficer;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCodeEmail;
        private System.Windows.Forms.DataGridViewButtonColumn TaxCodeEmailAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCodeValue;
        private System.Windows.Forms.DataGridViewButtonColumn TaxCodeWeb_Action;

        /// <summary>
        /// Leaves both grids hidden and unbound, so the form shows an empty client area.
        /// </summary>
        public FormTaxCodeList()
        {
            this.InitializeComponent();
            this.IniTextDataGridView();
        }

        public FormTaxCodeList(bool pb_ShowedOption, DataTable po_LocalDataSource)
        {
            this.InitializeComponent();
            this.IniTextDataGridView();

            // Both grids are docked to fill the same area and start hidden, so exactly one becomes
            // visible. AutoGenerateColumns is off, so only the designer columns appear, bound by
            // DataPropertyName, and the table needs matching columns.
            if (pb_ShowedOption == true)
            {
                this.dgvNotSigned.AutoGenerateColumns = false;
                this.dgvNotSigned.Visible = true;
                this.dgvNotSigned.DataSource = new BindingSource(po_LocalDataSource, po_LocalDataSource.TableName);
            }
            else
            {
                this.dgvSigned.AutoGenerateColumns = false;
                this.dgvSigned.Visible = true;
                this.dgvSigned.DataSource = new BindingSource(po_LocalDataSource, po_LocalDataSource.TableName);
            }
        }

        /// <summary>
        /// Replaces the designer header texts with localized strings; the two button columns keep
        /// their empty headers.
        /// </summary>
        private void IniTextDataGridView()
        {
            this.TaxCodeID.HeaderText = this.EZInstance.GetTextString(559, true);
            this.TaxCodeValue.HeaderText = this.EZInstance.GetTextString(560, true);
            this.TaxCodeUrl.HeaderText = this.EZInstance.GetTextString(561, true);
            this.TaxCodeUrlOfficer.HeaderText = this.EZInstance.GetTextString(562, true);
            this.TaxCodeEmail.HeaderText = this.EZInstance.GetTextString(386, true);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //This functions allow to handle global key that are not handled by grid view
            switch (keyData)
            {
                // Escape closes the form, and the key is then still passed to the base handler.
                case Keys.Escape:
                    this.Close();
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Acts on the grid's CurrentRow, not on the clicked point. With no current row or no bound
        /// item, nothing happens.
        /// </summary>
        private void dgvNotSigned_DoubleClick(object sender, EventArgs e)
        {
            if (dgvNotSigned.CurrentRow == null || dgvNotSigned.CurrentRow.DataBoundItem == null)
                return;

            object lo_Obj = ((DataRowView)(dgvNotSigned.CurrentRow.DataBoundItem)).Row;

            DataRow lo_Row = (DataRow)lo_Obj;

            // A DBNull value becomes an empty string through ToString, so rows without a lookup
            // code are skipped. The bound table must contain a TaxCodeUrlOfficerTraCuu column, or
            // the indexer throws.
            if (string.IsNullOrEmpty(lo_Row["TaxCodeUrlOfficerTraCuu"].ToString()) == false)
            {
                string ls_Command;
                // The tax code's page, built as the other copy FormTaxCodeList.2.cs builds it: the
                // code's tails from index 6 and 3 as folders, e.g. 6789/3456789/0123456789.html.
                ls_Command = "https://dichvucong.gdt.gov.vn/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(6) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(3) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString() + ".html";
                Process.Start(ls_Command);
            }
        }

        private void dgvSigned_DoubleClick(object sender, EventArgs e)
        {
            if (dgvSigned.CurrentRow == null || dgvSigned.CurrentRow.DataBoundItem == null)
                return;

            object lo_Obj = ((DataRowView)(dgvSigned.CurrentRow.DataBoundItem)).Row;

            DataRow lo_Row = (DataRow)lo_Obj;

            if (string.IsNullOrEmpty(lo_Row["TaxCodeUrlOfficerTraCuu"].ToString()) == false)
            {
                string ls_Command;
                // Builds the same address as dgvNotSigned_DoubleClick. The code needs at least 6
                // characters, or Substring(6) throws.
                ls_Command = "https://dichvucong.gdt.gov.vn/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(6) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(3) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString() + ".html";
                Process.Start(ls_Command);
            }
        }

        private void dgvSigned_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 3 is TaxCodeEmailAction, the fourth column of dgvSigned. This handler is
            // attached to CellClick, so it fires on any click in that column and then uses
            // CurrentRow.
            if (e.ColumnIndex != 3)
                return;

            if (dgvSigned.CurrentRow == null || dgvSigned.CurrentRow.DataBoundItem == null)
                return;

            object lo_Obj = ((DataRowView)(dgvSigned.CurrentRow.DataBoundItem)).Row;

            DataRow lo_Row = (DataRow)lo_Obj;

            if (string.IsNullOrEmpty(lo_Row["TaxCodeUrlOfficerTraCuu"].ToString()) == false)
            {
                string ls_Command;
                ls_Command = "https://dichvucong.gdt.gov.vn/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(6) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(3) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString() + ".html";
                Process.Start(ls_Command);
            }
        }

        private void dgvNotSigned_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 2 is TaxCodeWeb_Action, the third column of dgvNotSigned; clicks in any other
            // column are ignored.
            if (e.ColumnIndex != 2)
                return;

            if (dgvNotSigned.CurrentRow == null || dgvNotSigned.CurrentRow.DataBoundItem == null)
                return;

            object lo_Obj = ((DataRowView)(dgvNotSigned.CurrentRow.DataBoundItem)).Row;

            DataRow lo_Row = (DataRow)lo_Obj;

            if (string.IsNullOrEmpty(lo_Row["TaxCodeUrlOfficerTraCuu"].ToString()) == false)
            {
                string ls_Command;
                ls_Command = "https://dichvucong.gdt.gov.vn/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(6) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString().Substring(3) + "/" + lo_Row["TaxCodeUrlOfficerTraCuu"].ToString() + ".html";
                Process.Start(ls_Command);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set by AddRange fixes the indexes that the CellContentClick handlers
        /// test, so reordering columns means updating those numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvNotSigned = new RALNOBEX.Controls.GridControl();
            this.TaxCodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCodeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCodeWeb_Action = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvSigned = new RALNOBEX.Controls.GridControl();
            this.TaxCodeUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCodeUrlOfficer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCodeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxCodeEmailAction = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotSigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSigned)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNotSigned
            // 
            this.dgvNotSigned.AllowUserToAddRows = false;
            this.dgvNotSigned.AllowUserToDeleteRows = false;
            this.dgvNotSigned.CheckColor = true;
            this.dgvNotSigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotSigned.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaxCodeID,
            this.TaxCodeValue,
            this.TaxCodeWeb_Action});
            this.dgvNotSigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNotSigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvNotSigned.IsParentBrowser = false;
            this.dgvNotSigned.Location = new System.Drawing.Point(0, 0);
            this.dgvNotSigned.Name = "dgvNotSigned";
            this.dgvNotSigned.ReadOnly = true;
            this.dgvNotSigned.Size = new System.Drawing.Size(467, 266);
            this.dgvNotSigned.TabIndex = 0;
            this.dgvNotSigned.Visible = false;
            this.dgvNotSigned.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotSigned_CellContentClick);
            this.dgvNotSigned.DoubleClick += new System.EventHandler(this.dgvNotSigned_DoubleClick);
            // 
            // TaxCodeID
            // 
            this.TaxCodeID.DataPropertyName = "TaxCodeID";
            this.TaxCodeID.HeaderText = "Mã số thuế";
            this.TaxCodeID.Name = "TaxCodeID";
            this.TaxCodeID.ReadOnly = true;
            // 
            // TaxCodeValue
            // 
            this.TaxCodeValue.DataPropertyName = "TaxCodeValue";
            this.TaxCodeValue.HeaderText = "VAT";
            this.TaxCodeValue.Name = "TaxCodeValue";
            this.TaxCodeValue.ReadOnly = true;
            this.TaxCodeValue.Width = 300;
            // 
            // TaxCodeWeb_Action
            // 
            this.TaxCodeWeb_Action.HeaderText = "";
            this.TaxCodeWeb_Action.Name = "TaxCodeWeb_Action";
            this.TaxCodeWeb_Action.ReadOnly = true;
            this.TaxCodeWeb_Action.Width = 24;
            // 
            // dgvSigned
            // 
            this.dgvSigned.AllowUserToAddRows = false;
            this.dgvSigned.AllowUserToDeleteRows = false;
            this.dgvSigned.CheckColor = true;
            this.dgvSigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSigned.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TaxCodeUrl,
            this.TaxCodeUrlOfficer,
            this.TaxCodeEmail,
            this.TaxCodeEmailAction});
            this.dgvSigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dgvSigned.IsParentBrowser = false;
            this.dgvSigned.Location = new System.Drawing.Point(0, 0);
            this.dgvSigned.Name = "dgvSigned";
            this.dgvSigned.ReadOnly = true;
            this.dgvSigned.Size = new System.Drawing.Size(467, 266);
            this.dgvSigned.TabIndex = 1;
            this.dgvSigned.Visible = false;
            this.dgvSigned.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSigned_CellContentClick);
            this.dgvSigned.DoubleClick += new System.EventHandler(this.dgvSigned_DoubleClick);
            // 
            // TaxCodeUrl
            // 
            this.TaxCodeUrl.DataPropertyName = "TaxCodeUrl";
            this.TaxCodeUrl.HeaderText = "Trang web";
            this.TaxCodeUrl.Name = "TaxCodeUrl";
            this.TaxCodeUrl.ReadOnly = true;
            this.TaxCodeUrl.Width = 134;
            // 
            // TaxCodeUrlOfficer
            // 
            this.TaxCodeUrlOfficer.DataPropertyName = "TaxCodeUrlOfficer";
            this.TaxCodeUrlOfficer.HeaderText = "Tra cứu chính thức";
            this.TaxCodeUrlOfficer.Name = "TaxCodeUrlOfficer";
            this.TaxCodeUrlOfficer.ReadOnly = true;
            this.TaxCodeUrlOfficer.Width = 133;
            // 
            // TaxCodeEmail
            // 
            this.TaxCodeEmail.DataPropertyName = "TaxCodeEmail";
            this.TaxCodeEmail.HeaderText = "Email chính thức";
            this.TaxCodeEmail.Name = "TaxCodeEmail";
            this.TaxCodeEmail.ReadOnly = true;
            this.TaxCodeEmail.Width = 133;
            // 
            // TaxCodeEmailAction
            // 
            this.TaxCodeEmailAction.HeaderText = "";
            this.TaxCodeEmailAction.Name = "TaxCodeEmailAction";
            this.TaxCodeEmailAction.ReadOnly = true;
            this.TaxCodeEmailAction.Width = 24;
            // 
            // FormTaxCodeList
            // 
            this.ClientSize = new System.Drawing.Size(467, 266);
            this.Controls.Add(this.dgvNotSigned);
            this.Controls.Add(this.dgvSigned);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTaxCodeList";
            this.Text = "DANH SÁCH THUẾ VAT";
            this.TextStringID = 558;
            this.Controls.SetChildIndex(this.dgvSigned, 0);
            this.Controls.SetChildIndex(this.dgvNotSigned, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotSigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSigned)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
