/*
 * Shows a list of invoices in a fixed-size window whose rows come from the DataTable assigned
 * through InvoiceTable. When shown, the window moves itself to the lower-right corner of the
 * primary screen's working area. Escape and the user's own close both hide the window instead of
 * closing it, so the same instance can be filled and shown again. Double-clicking a row opens one
 * of two lister forms for that invoice, chosen by its KindOfInvoice value. RowPostPaint draws
 * markers over each row: an image in the row header when InvoiceTypeID is positive, corner
 * triangles coloured by InvoiceStatus, and triangles coloured by Paid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Invoices;

namespace RALNOBEX.Notification
{
    /// <summary>
    /// FormNotificationInvoice
    /// </summary>
    public class FormNotificationInvoice : FormControl
    {
        /// <summary>
        /// Holds the table last assigned through InvoiceTable. The grid sees it only through the
        /// BindingSource made in the setter.
        /// </summary>
        private DataTable m_objTable = null;
        private IContainer components = null;

        /// <summary>
        /// Its columns are fixed in InitializeComponent and bound by DataPropertyName.
        /// </summary>
        private GridControl gridNotification;
        private StatusColumn statusColumn;

        private DataGridViewTextBoxColumn kindOfInvoice;
        private DataGridViewTextBoxColumn kindOfVch;
        
        private DataGridViewTextBoxColumn invoiceNo;
        private DataGridViewTextBoxColumn serie;
        private DataGridViewTextBoxColumn invoiceDate;
        private NumericColumn amountForeignCurrent;
        private NumericColumn amount2Invoice;
        private NumericColumn amount2Invoice1;
        private NumericColumn discountAmount;
        private DataGridViewTextBoxColumn resultCheck;

        public FormNotificationInvoice()
        {
            this.InitializeComponent();
            // Set before any binding happens in InvoiceTable, so extra columns in the assigned
            // table do not add grid columns.
            this.gridNotification.AutoGenerateColumns = false;
            (this.gridNotification.Columns[0] as StatusColumn).StatusField = 1;

            // Replaces the designer's literal captions with texts looked up by number. Each header
            // joins two looked-up texts with DT.SP.
            this.kindOfInvoice.HeaderText = 1920.GetTextString(false) + DT.SP + 284.GetTextString(true);
            this.kindOfVch.HeaderText = 1920.GetTextString(false) + DT.SP + 270.GetTextString(true);
            this.invoiceNo.HeaderText = 1920.GetTextString(false) + DT.SP + 562.GetTextString(true);
            this.serie.HeaderText = 325.GetTextString(false) + DT.SP + 644.GetTextString(true);
            this.invoiceDate.HeaderText = 325.GetTextString(false) + DT.SP + 1184.GetTextString(true);

            this.amountForeignCurrent.HeaderText = 968.GetTextString(false) + DT.SP + 353.GetTextString(true);
            this.amount2Invoice.HeaderText = 968.GetTextString(false) + DT.SP + 570.GetTextString(true);
            this.amount2Invoice1.HeaderText = 968.GetTextString(false) + DT.SP + 354.GetTextString(true);
            this.discountAmount.HeaderText = 968.GetTextString(false) + DT.SP + 537.GetTextString(true);

            // The status column gets a single looked-up text instead of its designer value of "".
            this.statusColumn.HeaderText = 345.GetTextString(true);
        }

        /// <summary>
        /// InvoiceTable
        /// </summary>
        public DataTable InvoiceTable 
        {
            get 
            { 
                // Returns the same table object the grid is bound to, so changes made to it are
                // seen by the grid through the binding.
                return m_objTable; 
            }
            set 
            { 
                // Every assignment builds a new BindingSource and rebinds the grid, so the grid
                // keeps no state from an earlier table.
                m_objTable = value;
                BindingSource objBinder = new BindingSource();
                objBinder.DataSource = value;
                this.gridNotification.DataSource = objBinder;
            }
        }

        /// <summary>
        /// OnShown
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // Places the form 5 pixels inside the right and bottom edges of the working area. For
            // example, a working area at Left 0 and 1920 wide with a form 930 wide gives Left = 0
            // + 1920 - 930 - 5 = 985.
            this.Left = Screen.PrimaryScreen.WorkingArea.Left + Screen.PrimaryScreen.WorkingArea.Width - this.Width - 5;
            this.Top = Screen.PrimaryScreen.WorkingArea.Top + Screen.PrimaryScreen.WorkingArea.Height - this.Height - 5;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape only hides the form. The key is still passed to the base handler.
            if (keyData == Keys.Escape)
            {
                this.Hide();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// OnClosing
        /// </summary>
        /// <param name="e"></param>
        private void FormNotificationInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled and turned into a hide. Other close
            // reasons, such as application exit, still close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        void gridNotification_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // HitTest returns RowIndex -1 for the column header and for empty grid area, so only a
            // left double-click on a data row opens a lister. The row that is opened is the grid's
            // CurrentRow.
            if (gridNotification.HitTest(e.X, e.Y).RowIndex > -1 && e.Button == MouseButtons.Left)
            {
                DataRow rowCur = ((DataRowView)gridNotification.CurrentRow.DataBoundItem).Row;
                // Rows whose KindOfInvoice equals the tax-invoice constant open FormCTGTGTLister.
                // Every other kind opens FormCTBHLister. Both forms receive the row's invoice
                // number and ID as strings.
                if (rowCur["KindOfInvoice"].ToString() == EZConst.CLN_KindOfInvoice_TaxInvoice)
                {
                    FormCTGTGTLister frm = new FormCTGTGTLister(rowCur["invoiceNo"].ToString(), rowCur["ID"].ToString());
                    frm.Show();
                }
                else
                {
                    FormCTBHLister frm = new FormCTBHLister(rowCur["invoiceNo"].ToString(), rowCur["ID"].ToString());
                    frm.Show();
                }
            }
        }

        void gridNotification_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The cast needs every bound item to be a DataRowView, which holds while the grid is
            // bound through InvoiceTable.
            DataRow row = ((DataRowView)(sender as DataGridView).Rows[e.RowIndex].DataBoundItem).Row;
            // The casts to int need these columns to hold Int32 values. The image is centred in
            // the row header: with a header 41 wide and an image 16 wide, it starts (41 - 16) / 2
            // = 12 pixels from the row's left edge.
            if (row["InvoiceTypeID"] != DBNull.Value && (int)row["InvoiceTypeID"] > 0)
            {
                Image imgStatus = ResizeImage.ImageInvoiceStatus();
                Point topLeft = new Point(e.RowBounds.Left + ((sender as DataGridView).RowHeadersWidth - imgStatus.Width) / 2, e.RowBounds.Top + (e.RowBounds.Height - imgStatus.Height) / 2);
                e.Graphics.DrawImage(imgStatus, topLeft);
            }

            if (!row["InvoiceStatus"].Equals(DBNull.Value))
            {
                // Normal status draws nothing. A non-normal status that matches none of the
                // branches below keeps black.
                if ((int)row["InvoiceStatus"] != (int)EZInstance.CLN_InvoiceStatus.Normal)
                {
                    System.Drawing.Color color = Color.Black;

                    if ((int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Replaced || (int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Adjusted)
                    {
                        color = Color.Green;
                    }
                    else if ((int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Issued || (int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Cancellation || (int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Signed || (int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.ProcessRecord)
                    {
                        color = Color.Blue;
                    }
                    else if ((int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Deleted)
                    {
                        color = Color.Red;
                    }
                    else if ((int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.SignedDeleted || (int)row["InvoiceStatus"] == (int)EZInstance.CLN_InvoiceStatus.Cancelled)
                    {
                        color = Color.Gray;
                    }

                    // A 9-pixel triangle in the top-right corner of the row. With RowBounds.Width
                    // 916, its points are (907, top), (916, top) and (916, top + 9).
                    e.Graphics.FillPolygon(new SolidBrush(color), new Point[]
                    { 
                        new Point(e.RowBounds.Width - 9, e.RowBounds.Top)
                        , new Point(e.RowBounds.Width, e.RowBounds.Top)
                        , new Point(e.RowBounds.Width, e.RowBounds.Top + 9)
                    });

                    // The same triangle mirrored in the top-left corner of the first cell, just
                    // right of the row header.
                    e.Graphics.FillPolygon(new SolidBrush(color), new Point[]
                    { 
                        new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top)
                        , new Point((sender as DataGridView).RowHeadersWidth + 9, e.RowBounds.Top)
                        , new Point((sender as DataGridView).RowHeadersWidth, e.RowBounds.Top + 9)
                    });
                }
            }

            if (!row["Paid"].Equals(DBNull.Value))
            {
                // Allowed draws nothing. Locked draws red and any other value draws blue.
                if ((int)row["Paid"] != (int)EZConst.CLN_VochPaid.Allowed)
                {
                    // The left edge is the grid's Left plus column 1's displayed left. The right
                    // edge adds the widths of columns 1 and 3, for example 62 + 80 = 142 pixels
                    // past left.
                    int left = (sender as DataGridView).Left + (sender as DataGridView).GetCellDisplayRectangle(1, e.RowIndex, false).Left;
                    int right = left + (sender as DataGridView).GetCellDisplayRectangle(1, e.RowIndex, false).Width + (sender as DataGridView).GetCellDisplayRectangle(3, e.RowIndex, false).Width;
                    e.Graphics.FillPolygon(new SolidBrush((int)row["Paid"] == (int)EZConst.CLN_VochPaid.Locked ? Color.Red : Color.Blue), new Point[] 
                        { 
                            new Point(left, e.RowBounds.Top)
                            , new Point(left + 9, e.RowBounds.Top)
                            , new Point(left, e.RowBounds.Top + 9)
                        });
                    e.Graphics.FillPolygon(new SolidBrush((int)row["Paid"] == (int)EZConst.CLN_VochPaid.Locked ? Color.Red : Color.Blue), new Point[] 
                        { 
                            new Point(right - 9, e.RowBounds.Top)
                            , new Point(right, e.RowBounds.Top)
                            , new Point(right, e.RowBounds.Top + 9)
                        });
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Dispose Method
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridNotification = new RALNOBEX.Controls.GridControl();
            this.statusColumn = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.kindOfInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindOfVch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountForeignCurrent = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.amount2Invoice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.amount2Invoice1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.discountAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.resultCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridNotification)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // gridNotification
            // 
            this.gridNotification.AllowUserToAddRows = false;
            this.gridNotification.AllowUserToDeleteRows = false;
            this.gridNotification.CheckColor = false;
            this.gridNotification.ColumnHeadersHeight = 46;
            this.gridNotification.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridNotification.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn,
            this.kindOfInvoice,
            this.kindOfVch,
            this.invoiceNo,
            this.serie,
            this.invoiceDate,
            this.amountForeignCurrent,
            this.amount2Invoice,
            this.amount2Invoice1,
            this.discountAmount,
            this.resultCheck});
            this.gridNotification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridNotification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridNotification.FullRowSelect = true;
            this.gridNotification.IsParentBrowser = false;
            this.gridNotification.Location = new System.Drawing.Point(0, 0);
            this.gridNotification.Name = "gridNotification";
            this.gridNotification.ReadOnly = true;
            this.gridNotification.Size = new System.Drawing.Size(916, 358);
            this.gridNotification.TabIndex = 2;
            this.gridNotification.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridNotification_MouseDoubleClick);
            this.gridNotification.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridNotification_RowPostPaint);
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "Status";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.statusColumn.Frozen = true;
            this.statusColumn.HeaderText = "";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn.StatusField = 0;
            this.statusColumn.Width = 22;
            // 
            // kindOfInvoice
            // 
            this.kindOfInvoice.DataPropertyName = "KindOfInvoice";
            this.kindOfInvoice.Frozen = true;
            this.kindOfInvoice.HeaderText = "Hoá đơn";
            this.kindOfInvoice.Name = "kindOfInvoice";
            this.kindOfInvoice.ReadOnly = true;
            this.kindOfInvoice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kindOfInvoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.kindOfInvoice.Width = 62;
            // 
            // kindOfVch
            // 
            this.kindOfVch.DataPropertyName = "KindOfVoucher";
            this.kindOfVch.Frozen = true;
            this.kindOfVch.HeaderText = "Chứng từ";
            this.kindOfVch.Name = "kindOfVch";
            this.kindOfVch.ReadOnly = true;
            this.kindOfVch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kindOfVch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.kindOfVch.Width = 80;
            // 
            // invoiceNo
            // 
            this.invoiceNo.DataPropertyName = "InvoiceNo";
            this.invoiceNo.Frozen = true;
            this.invoiceNo.HeaderText = "Số hóa đơn";
            this.invoiceNo.Name = "invoiceNo";
            this.invoiceNo.ReadOnly = true;
            this.invoiceNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.invoiceNo.Width = 80;
            // 
            // serie
            // 
            this.serie.DataPropertyName = "InvoiceSeries";
            this.serie.HeaderText = "Ký hiệu";
            this.serie.Name = "serie";
            this.serie.ReadOnly = true;
            this.serie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.serie.Width = 80;
            // 
            // invoiceDate
            // 
            this.invoiceDate.DataPropertyName = "InvoiceDate";
            this.invoiceDate.HeaderText = "Ngày hóa đơn";
            this.invoiceDate.Name = "invoiceDate";
            this.invoiceDate.ReadOnly = true;
            this.invoiceDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.invoiceDate.Width = 190;
            // 
            // amountForeignCurrent
            // 
            this.amountForeignCurrent.DataPropertyName = "AmountForeignCurrent";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountForeignCurrent.DefaultCellStyle = dataGridViewCellStyle21;
            this.amountForeignCurrent.HeaderText = "Đọc được(ngoại tệ)";
            this.amountForeignCurrent.Name = "amountForeignCurrent";
            this.amountForeignCurrent.ReadOnly = true;
            this.amountForeignCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.amountForeignCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.amountForeignCurrent.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.amountForeignCurrent.Width = 90;
            this.amountForeignCurrent.ZeroIsValid = true;
            // 
            // amount2Invoice
            // 
            this.amount2Invoice.DataPropertyName = "Amount2Invoice";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount2Invoice.DefaultCellStyle = dataGridViewCellStyle22;
            this.amount2Invoice.HeaderText = "Trên file HĐ";
            this.amount2Invoice.Name = "amount2Invoice";
            this.amount2Invoice.ReadOnly = true;
            this.amount2Invoice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.amount2Invoice.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.amount2Invoice.Width = 90;
            this.amount2Invoice.ZeroIsValid = true;
            // 
            // amount2Invoice1
            // 
            this.amount2Invoice1.DataPropertyName = "Amount2Invoice1";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amount2Invoice1.DefaultCellStyle = dataGridViewCellStyle23;
            this.amount2Invoice1.HeaderText = "Thuế GTGT";
            this.amount2Invoice1.Name = "amount2Invoice1";
            this.amount2Invoice1.ReadOnly = true;
            this.amount2Invoice1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.amount2Invoice1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.amount2Invoice1.Width = 90;
            this.amount2Invoice1.ZeroIsValid = true;
            // 
            // discountAmount
            // 
            this.discountAmount.DataPropertyName = "DiscountAmount";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.discountAmount.DefaultCellStyle = dataGridViewCellStyle24;
            this.discountAmount.HeaderText = "CK thương mại";
            this.discountAmount.Name = "discountAmount";
            this.discountAmount.ReadOnly = true;
            this.discountAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.discountAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.discountAmount.Width = 90;
            this.discountAmount.ZeroIsValid = true;
            // 
            // resultCheck
            // 
            this.resultCheck.DataPropertyName = "CheckVoch";
            this.resultCheck.HeaderText = "Kết quả kiểm tra chứng từ";
            this.resultCheck.Name = "resultCheck";
            this.resultCheck.ReadOnly = true;
            this.resultCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.resultCheck.Width = 250;
            // 
            // FormNotificationInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 358);
            this.Controls.Add(this.gridNotification);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNotificationInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Thông tin hóa đơn hợp lệ";
            this.TextStringID = 2323;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotificationInvoice_FormClosing);
            this.Controls.SetChildIndex(this.gridNotification, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridNotification)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
