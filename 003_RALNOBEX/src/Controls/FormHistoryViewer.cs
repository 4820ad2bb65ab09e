/*
 * Shows one logged snapshot of an invoice in a form whose header fields are read-only or disabled.
 * Before LoadHistory runs, the caller supplies the detail grid, an optional sub-detail grid, and
 * the log key (InvoiceLogOrder, plus HistoryType or its fallback). LoadHistory then fetches the
 * master row and detail table through EZInvoiceParameters.EZInvoiceMethod, binds the table to the
 * grids and copies master columns into the header boxes. OnResize splits the bottom row among
 * three classification boxes. ProcessCmdKey closes the form on Escape and, on F4, swaps between
 * the two grids while keeping the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Invoices;

namespace RALNOBEX.Controls
{
	public class FormHistoryViewer : FormControl
	{
        // variables
        private EZInvoiceLib ezInvoiceParameters;
        /// <summary>
        /// Neither grid is created by InitializeComponent, so the caller must assign both through
        /// DetailGridBrowser and DetailSubBrowser; only the sub-detail grid may stay null.
        /// </summary>
        private GridControl gridDetail;
        private GridControl gridLocDetailSub;
        private System.Data.DataRow localMasterRow;
        private System.Data.DataTable localDetailTable;
        private System.ComponentModel.IContainer components = null;
        public TextControl txtMa_Loai3;
        public TextControl txtMa_Loai2;
        public TextControl txtMa_Loai1;
        public TextDate txtNgay_Ct;
        public TextDate txtNgay_Ps;
        private LabelControl lblNgay_Ps;
        private LabelControl lblNgay_Ct;
        private LabelControl lblSo_Ct;
        private TextControl txtLoai_Phieu;
        private TextControl txtXL_DL;
        public TextControl txtSo_Ct;
        private TextControl txtStatus;
        public LabelControl lblPhan_Loai;
        private GBoxControl gboxControl_8;
        /// <summary>
        /// An empty value means no override, so HistoryType falls back to the invoice parameters.
        /// </summary>
        private string historyType = string.Empty;
        /// <summary>
        /// Starts as DBNull and is passed unchanged to both history queries in LoadHistory.
        /// </summary>
        private object invoiceLogOrder = System.DBNull.Value;

        // functions
		public FormHistoryViewer()
		{
            InitializeComponent();
			// The global window-state setting is read once, at construction.
			this.WindowState = (EZInstance.ZalnoDorWindowState ? FormWindowState.Maximized : FormWindowState.Normal);
		}

        #region Declare library property
        [Description("The transaction type.")]
        [Browsable(false)]
        [DefaultValue(null)]
        [Category("History viewer properties")]
        public string HistoryType
        {
            get
            {
                if (string.IsNullOrEmpty(this.historyType))
                {
                    return EZInvoiceParameters.HistoryType;
                }
                else
                {
                    return this.historyType;
                }
            }
            set
            {
                if (this.historyType != value)
                {
                    this.historyType = value;
                }
            }
        }

        [Description("The history invoice order.")]
        [DefaultValue(null)]
        [Browsable(false)]
        [Category("History viewer properties")]
        public object InvoiceLogOrder
        {
            get
            {
                return this.invoiceLogOrder;
            }
            set
            {
                this.invoiceLogOrder = value;
            }
        }
        #endregion

        #region Invoice Library

        [Browsable(false)]
        [Description("The parameters that declare by system, user, invoice code.")]
        [Category("History viewer properties")]
        [DefaultValue(null)]
        public EZInvoiceLib EZInvoiceParameters
        {
            get
            {
                // Creates the parameters lazily through the setter, so later reads return that
                // same instance until a caller replaces it.
                if (ezInvoiceParameters == null)
                {
                    EZInvoiceParameters = new EZInvoiceLib();
                }
                return ezInvoiceParameters;
            }
            set
            {
                ezInvoiceParameters = value;
            }
        }

        #endregion
        #region End-user defined properties
        [Browsable(false)]
        [Category("History viewer properties")]
        [Description("The datagridview to show detail invoice.")]
        public GridControl DetailGridBrowser
        {
            get
            {
                return gridDetail;
            }
            set
            {
                if (gridDetail != value)
                {
                    // Turning off column generation keeps binding from adding a column per table
                    // field, so the grid must already define its own columns.
                    gridDetail = value;
                    gridDetail.AutoGenerateColumns = false;
                }
            }
        }

        [Category("Editor properties")]
        [Browsable(false)]
        [Description("The datagridview to show sub detail invoice.")]
        public GridControl DetailSubBrowser
        {
            get
            {
                return gridLocDetailSub;
            }
            set
            {
                if (gridLocDetailSub != value)
                {
                    gridLocDetailSub = value;
                    gridLocDetailSub.AutoGenerateColumns = false;
                }
            }
        }

        [Browsable(false)]
        [Category("History viewer properties")]
        [Description("The master row.")]
        [DefaultValue(null)]
        public System.Data.DataRow LocalMasterRow
        {
            get
            {
                return localMasterRow;
            }
            set
            {
                localMasterRow = value;
            }
        }

        [Description("The detail Table.")]
        [DefaultValue(null)]
        [Browsable(false)]
        [Category("History viewer properties")]
        public System.Data.DataTable LocalDetailTable
        {
            get
            {
                return localDetailTable;
            }
            set
            {
                localDetailTable = value;
            }
        }
        #endregion
        internal virtual void ApplyColumnLayout()
        {
            // With no free fields the classification label and its three boxes are hidden;
            // OnResize also skips laying them out in that case.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                lblPhan_Loai.Visible = false;
                txtMa_Loai1.Visible = false;
                txtMa_Loai2.Visible = false;
                txtMa_Loai3.Visible = false;
            }

            // DetailGridBrowser has no null check here, so it must be assigned before LoadHistory
            // calls this.
            DetailGridBrowser.SetColumnWidths();
            if (DetailSubBrowser != null)
            {
                DetailSubBrowser.SetColumnWidths();
            }
        }

        internal virtual void LoadHistory()
        {
            this.ApplyColumnLayout();
            this.Text = EZInstance.MergeTextString(this.EZInvoiceParameters.InvoiceName, this.EZInvoiceParameters.EnglishInvoiceName);
            // Master row and detail table are both fetched with the same HistoryType and
            // InvoiceLogOrder, so header and lines describe the same logged snapshot.
            this.LocalMasterRow = EZInvoiceParameters.EZInvoiceMethod.GetMasterHistoryDataRow(this.HistoryType, this.InvoiceLogOrder);
            this.LocalDetailTable = EZInvoiceParameters.EZInvoiceMethod.GetDetailHistoryTable(this.HistoryType, this.InvoiceLogOrder);
            // Each grid gets its own BindingSource over the same table, so their current rows move
            // independently; the F4 handler copies the row index across by hand.
            this.DetailGridBrowser.DataSource = new BindingSource(this.LocalDetailTable, this.LocalDetailTable.TableName);
            if (this.DetailSubBrowser != null)
            {
                this.DetailSubBrowser.DataSource = new BindingSource(this.LocalDetailTable, this.LocalDetailTable.TableName);
            }
            
            // These columns must exist in the master row, because the DataRow indexer throws for
            // an unknown column name. txtNgay_Ps is hidden by the designer but is still filled.
            this.txtNgay_Ps.Value = this.LocalMasterRow["Ngay_Ps"];
            this.txtNgay_Ct.Value = this.LocalMasterRow["Ngay_Ct"];

            this.txtMa_Loai1.Value = this.LocalMasterRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = this.LocalMasterRow["Ma_Loai2"];
            this.txtMa_Loai3.Value = this.LocalMasterRow["Ma_Loai3"];

            this.HandleSpecialInformation();
        }

        private void HandleSpecialInformation()
        {
            // Loai_Phieu and XL_DL are optional columns and are shown only when present, while
            // Status and So_Ct are read unconditionally.
            if (this.LocalMasterRow.Table.Columns.Contains("Loai_Phieu"))
            {
                // The column must hold a boxed int for this cast. Value 0 maps to text 265, value
                // 1 to text 266, and any other value, such as 2 or -1, to text 267.
                int localState = (int)this.LocalMasterRow["Loai_Phieu"];
                if (localState == 0)
                {
                    this.txtLoai_Phieu.Value = EZInstance.GetTextString(265);
                }
                else if (localState == 1)
                {
                    this.txtLoai_Phieu.Value = EZInstance.GetTextString(266);
                }
                else
                {
                    this.txtLoai_Phieu.Value = EZInstance.GetTextString(267);
                }
            }

            if (this.LocalMasterRow.Table.Columns.Contains("XL_DL"))
            {
                // The column must hold a bool: true shows text 263, false shows text 264.
                this.txtXL_DL.Value = ((bool)this.LocalMasterRow["XL_DL"] ? EZInstance.GetTextString(263) : EZInstance.GetTextString(264));
            }

            this.txtStatus.Value = this.LocalMasterRow["Status"];
            this.txtSo_Ct.Value = this.LocalMasterRow["So_Ct"];
        }
        #region Standard code generated by program - DO NOT MODIFY
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			// Divide
            if (txtMa_Loai1 == null || EZInvoiceParameters == null || EZInvoiceParameters.FreeFields <= 0)
                return;

            // Example: a client width of 1006 gives 893, so boxes 1 and 2 are each 893 / 3 = 297
            // wide. Box 3 takes the remaining 299, so the division remainder lands in the last
            // box.
            int localWidthDivided = ClientSize.Width - 113;
            txtMa_Loai1.Width = localWidthDivided / 3;
            // Each box starts one pixel right of the previous box's right edge.
            txtMa_Loai2.Left = txtMa_Loai1.Left + txtMa_Loai1.Width + 1;
            txtMa_Loai2.Width = localWidthDivided / 3;
            txtMa_Loai3.Left = txtMa_Loai2.Left + txtMa_Loai2.Width + 1;
            txtMa_Loai3.Width = localWidthDivided - txtMa_Loai1.Width - txtMa_Loai2.Width;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				// Escape
				case Keys.Escape:
					// Returning true marks the key as handled, so it goes no further.
					this.Close();
					return true;
				case Keys.F4:
					// F4 is always consumed, even when there is no sub-detail grid or focus is
					// outside a detail grid.
					if (this.DetailSubBrowser != null)
					{
						// Switch grid
						bool localInDetailGrid = false;
						Control localCtrl = this.ActiveControl;
						// Walks up from the focused control toward the form to find out whether
						// focus sits inside a GridDetail.
						while ((localCtrl != null) && (localCtrl != this))
						{
							if (localCtrl is GridDetail)
							{
								localInDetailGrid = true;
								break;
							}
							localCtrl = localCtrl.Parent;
						}

						if (localInDetailGrid)
						{
							if (this.DetailGridBrowser.Visible)
							{
								// The hidden grid is shown and focused before its current cell is
								// set, and only then is the other grid hidden. Both grids list the
								// same table, so the row index carries over; column 0 is always
								// the target column.
								this.DetailSubBrowser.Visible = true;
								this.DetailSubBrowser.Focus();
								this.DetailSubBrowser.CurrentCell = this.DetailSubBrowser[0, this.DetailGridBrowser.CurrentCell.RowIndex];
								this.DetailGridBrowser.Visible = false;
							}
							else
							{
								this.DetailGridBrowser.Visible = true;
								this.DetailGridBrowser.Focus();
								this.DetailGridBrowser.CurrentCell = DetailGridBrowser[0, this.DetailSubBrowser.CurrentCell.RowIndex];
								this.DetailSubBrowser.Visible = false;
							}
						}
					}
					return true;
				default:
					return base.ProcessCmdKey(ref msg, keyData);
			}
		}
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHistoryViewer));
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai2 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextControl();
            this.txtNgay_Ct = new RALNOBEX.Controls.TextDate();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ps = new RALNOBEX.Controls.LabelControl();
            this.lblNgay_Ct = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Ct = new RALNOBEX.Controls.LabelControl();
            this.txtLoai_Phieu = new RALNOBEX.Controls.TextControl();
            this.txtXL_DL = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct = new RALNOBEX.Controls.TextControl();
            this.txtStatus = new RALNOBEX.Controls.TextControl();
            this.lblPhan_Loai = new RALNOBEX.Controls.LabelControl();
            this.gboxControl_8 = new RALNOBEX.Controls.GBoxControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3.Location = new System.Drawing.Point(697, 661);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.ReadOnly = true;
            this.txtMa_Loai3.Size = new System.Drawing.Size(297, 20);
            this.txtMa_Loai3.TabIndex = 22;
            this.txtMa_Loai3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = ((object)(resources.GetObject("txtMa_Loai3.Value")));
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2.Location = new System.Drawing.Point(398, 661);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.ReadOnly = true;
            this.txtMa_Loai2.Size = new System.Drawing.Size(297, 20);
            this.txtMa_Loai2.TabIndex = 21;
            this.txtMa_Loai2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = ((object)(resources.GetObject("txtMa_Loai2.Value")));
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1.Location = new System.Drawing.Point(99, 661);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.ReadOnly = true;
            this.txtMa_Loai1.Size = new System.Drawing.Size(297, 20);
            this.txtMa_Loai1.TabIndex = 17;
            this.txtMa_Loai1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = ((object)(resources.GetObject("txtMa_Loai1.Value")));
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct.Enabled = false;
            this.txtNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct.Location = new System.Drawing.Point(99, 11);
            this.txtNgay_Ct.Mask = "00/00/0000";
            this.txtNgay_Ct.Name = "txtNgay_Ct";
            this.txtNgay_Ct.OldValue = null;
            this.txtNgay_Ct.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct.TabIndex = 15;
            this.txtNgay_Ct.Value = ((object)(resources.GetObject("txtNgay_Ct.Value")));
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ps.Enabled = false;
            this.txtNgay_Ps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(99, 11);
            this.txtNgay_Ps.Mask = "00/00/0000";
            this.txtNgay_Ps.Name = "txtNgay_Ps";
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ps.TabIndex = 11;
            this.txtNgay_Ps.Value = ((object)(resources.GetObject("txtNgay_Ps.Value")));
            this.txtNgay_Ps.Visible = false;
            // 
            // lblNgay_Ps
            // 
            this.lblNgay_Ps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ps.Location = new System.Drawing.Point(12, 46);
            this.lblNgay_Ps.Name = "lblNgay_Ps";
            this.lblNgay_Ps.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_Ps.TabIndex = 19;
            this.lblNgay_Ps.Text = "Date 2";
            this.lblNgay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ps.TextStringID = 270;
            // 
            // lblNgay_Ct
            // 
            this.lblNgay_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct.Location = new System.Drawing.Point(12, 7);
            this.lblNgay_Ct.Name = "lblNgay_Ct";
            this.lblNgay_Ct.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_Ct.TabIndex = 18;
            this.lblNgay_Ct.Text = "Date 1";
            this.lblNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct.TextStringID = 269;
            // 
            // lblSo_Ct
            // 
            this.lblSo_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct.Location = new System.Drawing.Point(12, 7);
            this.lblSo_Ct.Name = "lblSo_Ct";
            this.lblSo_Ct.Size = new System.Drawing.Size(80, 28);
            this.lblSo_Ct.TabIndex = 20;
            this.lblSo_Ct.Text = "Number";
            this.lblSo_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct.TextStringID = 268;
            this.lblSo_Ct.Visible = false;
            // 
            // txtLoai_Phieu
            // 
            this.txtLoai_Phieu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtLoai_Phieu.BackColor = System.Drawing.Color.Aquamarine;
            this.txtLoai_Phieu.CheckTextSearched = false;
            this.txtLoai_Phieu.Enabled = false;
            this.txtLoai_Phieu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoai_Phieu.Location = new System.Drawing.Point(834, 11);
            this.txtLoai_Phieu.Name = "txtLoai_Phieu";
            this.txtLoai_Phieu.OldValue = null;
            this.txtLoai_Phieu.Size = new System.Drawing.Size(80, 20);
            this.txtLoai_Phieu.TabIndex = 10;
            this.txtLoai_Phieu.Text = "ADD";
            this.txtLoai_Phieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Phieu.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtLoai_Phieu.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtLoai_Phieu.Value = "ADD";
            // 
            // txtXL_DL
            // 
            this.txtXL_DL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtXL_DL.BackColor = System.Drawing.Color.Aquamarine;
            this.txtXL_DL.CheckTextSearched = false;
            this.txtXL_DL.Enabled = false;
            this.txtXL_DL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtXL_DL.Location = new System.Drawing.Point(754, 11);
            this.txtXL_DL.Name = "txtXL_DL";
            this.txtXL_DL.OldValue = null;
            this.txtXL_DL.Size = new System.Drawing.Size(80, 20);
            this.txtXL_DL.TabIndex = 13;
            this.txtXL_DL.Text = "KXL";
            this.txtXL_DL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtXL_DL.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtXL_DL.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtXL_DL.Value = "KXL";
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.CheckTextSearched = false;
            this.txtSo_Ct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct.Location = new System.Drawing.Point(99, 50);
            this.txtSo_Ct.Name = "txtSo_Ct";
            this.txtSo_Ct.OldValue = null;
            this.txtSo_Ct.ReadOnly = true;
            this.txtSo_Ct.Size = new System.Drawing.Size(118, 20);
            this.txtSo_Ct.TabIndex = 16;
            this.txtSo_Ct.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtSo_Ct.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct.Value = ((object)(resources.GetObject("txtSo_Ct.Value")));
            // 
            // txtStatus
            // 
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtStatus.BackColor = System.Drawing.Color.Aquamarine;
            this.txtStatus.CheckTextSearched = false;
            this.txtStatus.Enabled = false;
            this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStatus.Location = new System.Drawing.Point(914, 11);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OldValue = null;
            this.txtStatus.Size = new System.Drawing.Size(80, 20);
            this.txtStatus.TabIndex = 12;
            this.txtStatus.Text = "VND";
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStatus.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtStatus.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtStatus.Value = "VND";
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lblPhan_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 657);
            this.lblPhan_Loai.Name = "lblPhan_Loai";
            this.lblPhan_Loai.Size = new System.Drawing.Size(80, 28);
            this.lblPhan_Loai.TabIndex = 14;
            this.lblPhan_Loai.Text = "Classification";
            this.lblPhan_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhan_Loai.TextStringID = 271;
            // 
            // gboxControl_8
            // 
            this.gboxControl_8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxControl_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gboxControl_8.Location = new System.Drawing.Point(-5, 35);
            this.gboxControl_8.Name = "gboxControl_8";
            this.gboxControl_8.Size = new System.Drawing.Size(1016, 7);
            this.gboxControl_8.TabIndex = 23;
            this.gboxControl_8.TabStop = false;
            this.gboxControl_8.TextStringID = -1;
            // 
            // FormHistoryViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 691);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.txtNgay_Ct);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.lblNgay_Ps);
            this.Controls.Add(this.lblNgay_Ct);
            this.Controls.Add(this.lblSo_Ct);
            this.Controls.Add(this.txtLoai_Phieu);
            this.Controls.Add(this.txtXL_DL);
            this.Controls.Add(this.txtSo_Ct);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lblPhan_Loai);
            this.Controls.Add(this.gboxControl_8);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormHistoryViewer";
            this.Text = "- HỒ SƠ LỊCH SỬ CHỨNG TỪ -";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gboxControl_8, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtXL_DL, 0);
            this.Controls.SetChildIndex(this.txtLoai_Phieu, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion
    }
}
