/*
 * Runs a master–detail maintenance form. The left grid lists master records by one date column.
 * The right panel shows the selected record's two dates, three values, two amounts, one number and
 * eight rates, plus a child grid of amount/rate brackets. Entering a master row sets the current
 * id, and that triggers LoadCurrent, which copies the row into the fields and fetches that id's
 * bracket table from the data-access object. The toolstrip buttons and the F2, F3 and Esc keys
 * toggle one edit mode that switches buttons and read-only flags. Brackets are changed only in the
 * in-memory bracket table and reach storage together with the master row in a single Save call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using System.ComponentModel;
using System.Drawing;
using NorvaVel;
namespace RALNOBEX.SystemForms
{
	public class FormPMMemvars : FormControl
	{
		/// <summary>
		/// Only data source and sink: it supplies the master table and per-id bracket tables, and
		/// performs the Save and Delete calls.
		/// </summary>
		private DmCdDataAccess dataAccess = new DmCdDataAccess();

		private IContainer components;

		public TextDate txtNgay_Ad;

		public TextDate txtNgay_Ps;

		private LabelControl lblNgay_Ad;

		private LabelControl lblNgay_Ps;

		private GridControl grdMaster;

		private ToolStrip toolStrip;

		private ToolStripButton btnNew;

		private ToolStripButton btnDelete;

		private ToolStripSeparator separator1;

		private ToolStripButton btnSave;

		private ToolStripSeparator separator2;

		private ToolStripButton btnCancel;

		private ToolStripSeparator separator3;

		private ToolStripButton btnClose;

		private GBoxControl grpRates;

		private GBoxControl grpBrackets;

		private RALNOBEX.Controls.TextNumeric txtBracketRate;

		private RALNOBEX.Controls.LabelControl lblBracketRate;

		private RALNOBEX.Controls.TextNumeric txtBracketAmount;

		private RALNOBEX.Controls.LabelControl lblBracketAmount;

		private BtnControl btnBracketDelete;

		private BtnControl btnBracketSave;

		private BtnControl btnBracketNew;

		private GridControl grdBrackets;

		private TextControl txtUserName;

		private System.Windows.Forms.ToolStripButton btnEdit;

		private System.Windows.Forms.DataGridViewTextBoxColumn colNgay_Ps;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn colBracketAmount;

		private RALNOBEX.Controls.ChildGridControls.NumericColumn colBracketRate;

		private RALNOBEX.Controls.LabelControl lblSubHeader1;

		private RALNOBEX.Controls.LabelControl lblHeader1;

		private RALNOBEX.Controls.LabelControl lblLine;

		private GBoxControl grpValues;

		private RALNOBEX.Controls.TextNumeric txtValue2;

		private RALNOBEX.Controls.TextNumeric txtValue3;

		private RALNOBEX.Controls.LabelControl lblValue3;

		private RALNOBEX.Controls.LabelControl lblValue2;

		private RALNOBEX.Controls.TextNumeric txtValue1;

		private RALNOBEX.Controls.LabelControl lblValue1;

		private GBoxControl grpNumber;

		private RALNOBEX.Controls.TextNumeric txtNumber;

		private RALNOBEX.Controls.LabelControl lblNumber;

		private GBoxControl grpAmounts;

		private RALNOBEX.Controls.TextNumeric txtAmount2;

		private RALNOBEX.Controls.LabelControl lblAmount2;

		private RALNOBEX.Controls.TextNumeric txtAmount1;

		private RALNOBEX.Controls.LabelControl lblAmount1;

		private RALNOBEX.Controls.LabelControl lblHeader3;

		private RALNOBEX.Controls.LabelControl lblHeader2;

		private RALNOBEX.Controls.TextNumeric txtRate8;

		private RALNOBEX.Controls.TextNumeric txtRate7;

		private RALNOBEX.Controls.TextNumeric txtRate6;

		private RALNOBEX.Controls.TextNumeric txtRate5;

		private RALNOBEX.Controls.TextNumeric txtRate4;

		private RALNOBEX.Controls.TextNumeric txtRate3;

		private RALNOBEX.Controls.TextNumeric txtRate2;

		private RALNOBEX.Controls.TextNumeric txtRate1;

		private RALNOBEX.Controls.LabelControl lblHeader4;

		private RALNOBEX.Controls.LabelControl lblSubHeader8;

		private RALNOBEX.Controls.LabelControl lblSubHeader7;

		private RALNOBEX.Controls.LabelControl lblSubHeader6;

		private RALNOBEX.Controls.LabelControl lblSubHeader5;

		private RALNOBEX.Controls.LabelControl lblSubHeader4;

		private RALNOBEX.Controls.LabelControl lblSubHeader3;

		private RALNOBEX.Controls.LabelControl lblSubHeader2;

		/// <summary>
		/// True from AddNew until a successful save or a cancel; LoadCurrent and SaveCurrent branch
		/// on it to choose between creating and updating.
		/// </summary>
		private bool isNew;

		/// <summary>
		/// True between AddBracket and SaveBracket; it decides whether SaveBracket appends a new
		/// row or overwrites the selected one.
		/// </summary>
		private bool isNewBracket;

		private DataTable masterTable;

		private DataTable bracketTable;

		/// <summary>
		/// Id of the record being shown; normally changed through SetCurrentId so that a change
		/// reloads the panel.
		/// </summary>
		private object currentId;

		public FormPMMemvars()
		{
			// InitializeComponent must run first so the columns exist before InitializeText
			// replaces their header texts.
			this.InitializeComponent();
			this.InitializeText();
			// Turning off column generation before binding keeps only the designed columns, even
			// though the bound tables carry more fields.
			this.grdMaster.AutoGenerateColumns = false;
			this.grdBrackets.AutoGenerateColumns = false;
			// The master table is loaded once here; later saves and deletes update this same table
			// instead of reloading it.
			this.SetMasterTable(this.dataAccess.GetMasterDataTable());
			this.grdMaster.DataSource = new System.Windows.Forms.BindingSource(this.GetMasterTable(), this.GetMasterTable().TableName);
			// Handlers are attached after binding. The master CellEnter is what drives the loading
			// of the selected record.
			this.grdMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellEnter);
			this.grdBrackets.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBrackets_CellEnter);
			this.grdMaster.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMaster_CellDoubleClick);
			this.grdBrackets.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBrackets_CellDoubleClick);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPMMemvars));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtNgay_Ad = new RALNOBEX.Controls.TextDate();
			this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ad = new RALNOBEX.Controls.LabelControl();
			this.lblNgay_Ps = new RALNOBEX.Controls.LabelControl();
			this.grdMaster = new RALNOBEX.Controls.GridControl();
			this.colNgay_Ps = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnCancel = new System.Windows.Forms.ToolStripButton();
			this.separator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.grpRates = new RALNOBEX.Controls.GBoxControl();
			this.lblSubHeader8 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader7 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader6 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader5 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader4 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader3 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader2 = new RALNOBEX.Controls.LabelControl();
			this.lblSubHeader1 = new RALNOBEX.Controls.LabelControl();
			this.txtRate8 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate7 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate6 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate5 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate4 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate3 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate2 = new RALNOBEX.Controls.TextNumeric();
			this.txtRate1 = new RALNOBEX.Controls.TextNumeric();
			this.lblHeader4 = new RALNOBEX.Controls.LabelControl();
			this.lblHeader3 = new RALNOBEX.Controls.LabelControl();
			this.lblHeader2 = new RALNOBEX.Controls.LabelControl();
			this.lblHeader1 = new RALNOBEX.Controls.LabelControl();
			this.grpBrackets = new RALNOBEX.Controls.GBoxControl();
			this.grdBrackets = new RALNOBEX.Controls.GridControl();
			this.colBracketAmount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.colBracketRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
			this.txtBracketRate = new RALNOBEX.Controls.TextNumeric();
			this.lblBracketRate = new RALNOBEX.Controls.LabelControl();
			this.txtBracketAmount = new RALNOBEX.Controls.TextNumeric();
			this.lblBracketAmount = new RALNOBEX.Controls.LabelControl();
			this.btnBracketDelete = new BtnControl();
			this.btnBracketSave = new BtnControl();
			this.btnBracketNew = new BtnControl();
			this.txtUserName = new TextControl();
			this.lblLine = new RALNOBEX.Controls.LabelControl();
			this.grpValues = new RALNOBEX.Controls.GBoxControl();
			this.txtValue2 = new RALNOBEX.Controls.TextNumeric();
			this.txtValue3 = new RALNOBEX.Controls.TextNumeric();
			this.lblValue3 = new RALNOBEX.Controls.LabelControl();
			this.lblValue2 = new RALNOBEX.Controls.LabelControl();
			this.txtValue1 = new RALNOBEX.Controls.TextNumeric();
			this.lblValue1 = new RALNOBEX.Controls.LabelControl();
			this.grpNumber = new RALNOBEX.Controls.GBoxControl();
			this.txtNumber = new RALNOBEX.Controls.TextNumeric();
			this.lblNumber = new RALNOBEX.Controls.LabelControl();
			this.grpAmounts = new RALNOBEX.Controls.GBoxControl();
			this.txtAmount2 = new RALNOBEX.Controls.TextNumeric();
			this.lblAmount2 = new RALNOBEX.Controls.LabelControl();
			this.txtAmount1 = new RALNOBEX.Controls.TextNumeric();
			this.lblAmount1 = new RALNOBEX.Controls.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.grdMaster)).BeginInit();
			this.toolStrip.SuspendLayout();
			this.grpRates.SuspendLayout();
			this.grpBrackets.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBrackets)).BeginInit();
			this.grpValues.SuspendLayout();
			this.grpNumber.SuspendLayout();
			this.grpAmounts.SuspendLayout();
			base.SuspendLayout();
			this.TextValidateLastControl.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtNgay_Ad.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtNgay_Ad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ad.Location = new System.Drawing.Point(443, 37);
			this.txtNgay_Ad.Mask = ((string)StringDecryptor.Get(-2038285314));
			this.txtNgay_Ad.Name = ((string)StringDecryptor.Get(-2038328132));
			this.txtNgay_Ad.OldValue = null;
			this.txtNgay_Ad.ReadOnly = true;
			this.txtNgay_Ad.Size = new System.Drawing.Size(70, 20);
			this.txtNgay_Ad.TabIndex = 4;
			this.txtNgay_Ad.Value = resources.GetObject((string)StringDecryptor.Get(-2038328147));
			this.txtNgay_Ps.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ps.Location = new System.Drawing.Point(238, 37);
			this.txtNgay_Ps.Mask = ((string)StringDecryptor.Get(-2038285314));
			this.txtNgay_Ps.Name = ((string)StringDecryptor.Get(-2038292450));
			this.txtNgay_Ps.OldValue = null;
			this.txtNgay_Ps.ReadOnly = true;
			this.txtNgay_Ps.Size = new System.Drawing.Size(70, 20);
			this.txtNgay_Ps.TabIndex = 2;
			this.txtNgay_Ps.Value = resources.GetObject((string)StringDecryptor.Get(-2038292465));
			this.lblNgay_Ad.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblNgay_Ad.Location = new System.Drawing.Point(343, 33);
			this.lblNgay_Ad.Name = ((string)StringDecryptor.Get(-2038328172));
			this.lblNgay_Ad.Size = new System.Drawing.Size((int)94, (int)28);
			this.lblNgay_Ad.TabIndex = 3;
			this.lblNgay_Ad.Text = ((string)StringDecryptor.Get(-2038352221));
			this.lblNgay_Ad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNgay_Ad.TextStringID = 1673;
			this.lblNgay_Ps.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblNgay_Ps.Location = new System.Drawing.Point(138, 33);
			this.lblNgay_Ps.Name = ((string)StringDecryptor.Get(-2038292022));
			this.lblNgay_Ps.Size = new System.Drawing.Size((int)94, (int)28);
			this.lblNgay_Ps.TabIndex = 1;
			this.lblNgay_Ps.Text = ((string)StringDecryptor.Get(-2038383875));
			this.lblNgay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_Ps.TextStringID = 1451;
			this.grdMaster.AllowUserToAddRows = false;
			this.grdMaster.AllowUserToDeleteRows = false;
			this.grdMaster.AllowUserToResizeRows = false;
			this.grdMaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.grdMaster.CheckColor = false;
			this.grdMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			System.Windows.Forms.DataGridViewColumnCollection masterColumns = this.grdMaster.Columns;
			System.Windows.Forms.DataGridViewColumn[] masterColumnArray = new System.Windows.Forms.DataGridViewColumn[1];
			masterColumnArray[0] = this.colNgay_Ps;
			masterColumns.AddRange(masterColumnArray);
			this.grdMaster.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grdMaster.IsParentBrowser = false;
			this.grdMaster.Location = new System.Drawing.Point(3, 28);
			this.grdMaster.Name = ((string)StringDecryptor.Get(-2038195220));
			this.grdMaster.ReadOnly = true;
			this.grdMaster.Size = new System.Drawing.Size((int)123, (int)487);
			this.grdMaster.TabIndex = 0;
			this.colNgay_Ps.DataPropertyName = ((string)StringDecryptor.Get(-2038291543));
			this.colNgay_Ps.FillWeight = 50.76142f;
			this.colNgay_Ps.HeaderText = ((string)StringDecryptor.Get(-2038289583));
			this.colNgay_Ps.Name = ((string)StringDecryptor.Get(-2038289588));
			this.colNgay_Ps.ReadOnly = true;
			this.colNgay_Ps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			System.Windows.Forms.ToolStripItemCollection toolStripItems = this.toolStrip.Items;
			System.Windows.Forms.ToolStripItem[] toolStripItemArray = new System.Windows.Forms.ToolStripItem[9];
			toolStripItemArray[0] = this.btnNew;
			toolStripItemArray[1] = this.btnEdit;
			toolStripItemArray[2] = this.btnDelete;
			toolStripItemArray[3] = this.separator1;
			toolStripItemArray[4] = this.btnSave;
			toolStripItemArray[5] = this.separator2;
			toolStripItemArray[6] = this.btnCancel;
			toolStripItemArray[7] = this.separator3;
			toolStripItemArray[8] = this.btnClose;
			toolStripItems.AddRange(toolStripItemArray);
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = ((string)StringDecryptor.Get(-2038290661));
			this.toolStrip.Size = new System.Drawing.Size((int)796, (int)25);
			this.toolStrip.TabIndex = 21;
			this.toolStrip.Text = ((string)StringDecryptor.Get(-2038290661));
			this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnNew.Image = (Image)resources.GetObject((string)StringDecryptor.Get(-2038290509));
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = ((string)StringDecryptor.Get(-2038290522));
			this.btnNew.Size = new System.Drawing.Size((int)23, (int)22);
			this.btnNew.Text = ((string)StringDecryptor.Get(-2038297440));
			this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnNew.ToolTipText = ((string)StringDecryptor.Get(-2038291014));
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnEdit.Image = c.bl();
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = ((string)StringDecryptor.Get(-2038297445));
			this.btnEdit.Size = new System.Drawing.Size((int)23, (int)22);
			this.btnEdit.Text = ((string)StringDecryptor.Get(-2038290541));
			this.btnEdit.ToolTipText = ((string)StringDecryptor.Get(-2038297466));
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnDelete.Image = c.bh();
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = ((string)StringDecryptor.Get(-2038297363));
			this.btnDelete.Size = new System.Drawing.Size((int)23, (int)22);
			this.btnDelete.Text = ((string)StringDecryptor.Get(-2038297379));
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnDelete.ToolTipText = ((string)StringDecryptor.Get(-2038297385));
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.separator1.Name = ((string)StringDecryptor.Get(-2038290620));
			this.separator1.Size = new System.Drawing.Size((int)6, (int)25);
			this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSave.Enabled = false;
			this.btnSave.Image = c.cy();
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = ((string)StringDecryptor.Get(-2038290908));
			this.btnSave.Size = new System.Drawing.Size((int)23, (int)22);
			this.btnSave.Text = ((string)StringDecryptor.Get(-2038297402));
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSave.ToolTipText = ((string)StringDecryptor.Get(-2038195465));
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.separator2.Name = ((string)StringDecryptor.Get(-2038290891));
			this.separator2.Size = new System.Drawing.Size((int)6, (int)25);
			this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnCancel.Enabled = false;
			this.btnCancel.Image = c.bb();
			this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancel.Name = ((string)StringDecryptor.Get(-2038285667));
			this.btnCancel.Size = new System.Drawing.Size((int)23, (int)22);
			this.btnCancel.Text = ((string)StringDecryptor.Get(-2038296781));
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCancel.ToolTipText = ((string)StringDecryptor.Get(-2038296781));
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.separator3.Name = ((string)StringDecryptor.Get(-2038290861));
			this.separator3.Size = new System.Drawing.Size((int)6, (int)25);
			this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnClose.Image = c.bd();
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = ((string)StringDecryptor.Get(-2038292133));
			this.btnClose.Size = new System.Drawing.Size((int)23, (int)22);
			this.btnClose.Text = ((string)StringDecryptor.Get(-2038290541));
			this.btnClose.ToolTipText = ((string)StringDecryptor.Get(-2038291403));
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.grpRates.Controls.Add(this.lblSubHeader8);
			this.grpRates.Controls.Add(this.lblSubHeader7);
			this.grpRates.Controls.Add(this.lblSubHeader6);
			this.grpRates.Controls.Add(this.lblSubHeader5);
			this.grpRates.Controls.Add(this.lblSubHeader4);
			this.grpRates.Controls.Add(this.lblSubHeader3);
			this.grpRates.Controls.Add(this.lblSubHeader2);
			this.grpRates.Controls.Add(this.lblSubHeader1);
			this.grpRates.Controls.Add(this.txtRate8);
			this.grpRates.Controls.Add(this.txtRate7);
			this.grpRates.Controls.Add(this.txtRate6);
			this.grpRates.Controls.Add(this.txtRate5);
			this.grpRates.Controls.Add(this.txtRate4);
			this.grpRates.Controls.Add(this.txtRate3);
			this.grpRates.Controls.Add(this.txtRate2);
			this.grpRates.Controls.Add(this.txtRate1);
			this.grpRates.Controls.Add(this.lblHeader4);
			this.grpRates.Controls.Add(this.lblHeader3);
			this.grpRates.Controls.Add(this.lblHeader2);
			this.grpRates.Controls.Add(this.lblHeader1);
			this.grpRates.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grpRates.Location = new System.Drawing.Point(132, 398);
			this.grpRates.Name = ((string)StringDecryptor.Get(-2038353719));
			this.grpRates.Size = new System.Drawing.Size((int)659, (int)117);
			this.grpRates.TabIndex = 10;
			this.grpRates.TabStop = false;
			this.grpRates.Text = ((string)StringDecryptor.Get(-2038328187));
			this.grpRates.TextStringID = 2068;
			this.lblSubHeader8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader8.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader8.Location = new System.Drawing.Point(573, 58);
			this.lblSubHeader8.Name = ((string)StringDecryptor.Get(-2038328110));
			this.lblSubHeader8.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader8.TabIndex = 11;
			this.lblSubHeader8.Text = ((string)StringDecryptor.Get(-2038249056));
			this.lblSubHeader8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader8.TextStringID = 322;
			this.lblSubHeader7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader7.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader7.Location = new System.Drawing.Point(492, 58);
			this.lblSubHeader7.Name = ((string)StringDecryptor.Get(-2038328127));
			this.lblSubHeader7.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader7.TabIndex = 10;
			this.lblSubHeader7.Text = ((string)StringDecryptor.Get(-2038327504));
			this.lblSubHeader7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader7.TextStringID = 2070;
			this.lblSubHeader6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader6.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader6.Location = new System.Drawing.Point(411, 58);
			this.lblSubHeader6.Name = ((string)StringDecryptor.Get(-2038327506));
			this.lblSubHeader6.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader6.TabIndex = 9;
			this.lblSubHeader6.Text = ((string)StringDecryptor.Get(-2038249056));
			this.lblSubHeader6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader6.TextStringID = 322;
			this.lblSubHeader5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader5.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader5.Location = new System.Drawing.Point(330, 58);
			this.lblSubHeader5.Name = ((string)StringDecryptor.Get(-2038327523));
			this.lblSubHeader5.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader5.TabIndex = 8;
			this.lblSubHeader5.Text = ((string)StringDecryptor.Get(-2038327504));
			this.lblSubHeader5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader5.TextStringID = 2070;
			this.lblSubHeader4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader4.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader4.Location = new System.Drawing.Point(249, 58);
			this.lblSubHeader4.Name = ((string)StringDecryptor.Get(-2038327540));
			this.lblSubHeader4.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader4.TabIndex = 7;
			this.lblSubHeader4.Text = ((string)StringDecryptor.Get(-2038249056));
			this.lblSubHeader4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader4.TextStringID = 322;
			this.lblSubHeader3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader3.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader3.Location = new System.Drawing.Point(168, 58);
			this.lblSubHeader3.Name = ((string)StringDecryptor.Get(-2038327429));
			this.lblSubHeader3.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader3.TabIndex = 6;
			this.lblSubHeader3.Text = ((string)StringDecryptor.Get(-2038327504));
			this.lblSubHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader3.TextStringID = 2070;
			this.lblSubHeader2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader2.Location = new System.Drawing.Point(87, 58);
			this.lblSubHeader2.Name = ((string)StringDecryptor.Get(-2038327446));
			this.lblSubHeader2.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader2.TabIndex = 5;
			this.lblSubHeader2.Text = ((string)StringDecryptor.Get(-2038249056));
			this.lblSubHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader2.TextStringID = 322;
			this.lblSubHeader1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubHeader1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblSubHeader1.Location = new System.Drawing.Point(6, 58);
			this.lblSubHeader1.Name = ((string)StringDecryptor.Get(-2038327463));
			this.lblSubHeader1.Size = new System.Drawing.Size((int)80, (int)32);
			this.lblSubHeader1.TabIndex = 4;
			this.lblSubHeader1.Text = ((string)StringDecryptor.Get(-2038327504));
			this.lblSubHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSubHeader1.TextStringID = 2070;
			this.txtRate8.AllowNegative = false;
			this.txtRate8.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate8.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate8.Location = new System.Drawing.Point(573, 91);
			this.txtRate8.Name = ((string)StringDecryptor.Get(-2038327480));
			this.txtRate8.NumericPrecision = 2;
			this.txtRate8.NumericScaleOnFocus = 0;
			this.txtRate8.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate8Box = this.txtRate8;
			int[] rate8Bits = new int[4];
			rate8Box.NumericValue = new decimal(rate8Bits);
			this.txtRate8.OldValue = null;
			this.txtRate8.ReadOnly = true;
			this.txtRate8.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate8.TabIndex = 19;
			this.txtRate8.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate8.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate8.Value = resources.GetObject((string)StringDecryptor.Get(-2038327481));
			this.txtRate8.ZeroIsShown = true;
			this.txtRate7.AllowNegative = false;
			this.txtRate7.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate7.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate7.Location = new System.Drawing.Point(492, 91);
			this.txtRate7.Name = ((string)StringDecryptor.Get(-2038327380));
			this.txtRate7.NumericPrecision = 2;
			this.txtRate7.NumericScaleOnFocus = 0;
			this.txtRate7.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate7Box = this.txtRate7;
			int[] rate7Bits = new int[4];
			rate7Box.NumericValue = new decimal(rate7Bits);
			this.txtRate7.OldValue = null;
			this.txtRate7.ReadOnly = true;
			this.txtRate7.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate7.TabIndex = 18;
			this.txtRate7.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate7.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate7.Value = resources.GetObject((string)StringDecryptor.Get(-2038327397));
			this.txtRate7.ZeroIsShown = true;
			this.txtRate6.AllowNegative = false;
			this.txtRate6.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate6.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate6.Location = new System.Drawing.Point(411, 91);
			this.txtRate6.Name = ((string)StringDecryptor.Get(-2038327424));
			this.txtRate6.NumericPrecision = 2;
			this.txtRate6.NumericScaleOnFocus = 0;
			this.txtRate6.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate6Box = this.txtRate6;
			int[] rate6Bits = new int[4];
			rate6Box.NumericValue = new decimal(rate6Bits);
			this.txtRate6.OldValue = null;
			this.txtRate6.ReadOnly = true;
			this.txtRate6.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate6.TabIndex = 17;
			this.txtRate6.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate6.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate6.Value = resources.GetObject((string)StringDecryptor.Get(-2038327297));
			this.txtRate6.ZeroIsShown = true;
			this.txtRate5.AllowNegative = false;
			this.txtRate5.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate5.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate5.Location = new System.Drawing.Point(330, 91);
			this.txtRate5.Name = ((string)StringDecryptor.Get(-2038327324));
			this.txtRate5.NumericPrecision = 2;
			this.txtRate5.NumericScaleOnFocus = 0;
			this.txtRate5.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate5Box = this.txtRate5;
			int[] rate5Bits = new int[4];
			rate5Box.NumericValue = new decimal(rate5Bits);
			this.txtRate5.OldValue = null;
			this.txtRate5.ReadOnly = true;
			this.txtRate5.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate5.TabIndex = 16;
			this.txtRate5.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate5.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate5.Value = resources.GetObject((string)StringDecryptor.Get(-2038327341));
			this.txtRate5.ZeroIsShown = true;
			this.txtRate4.AllowNegative = false;
			this.txtRate4.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate4.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate4.Location = new System.Drawing.Point(249, 91);
			this.txtRate4.Name = ((string)StringDecryptor.Get(-2038327752));
			this.txtRate4.NumericPrecision = 2;
			this.txtRate4.NumericScaleOnFocus = 0;
			this.txtRate4.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate4Box = this.txtRate4;
			int[] rate4Bits = new int[4];
			rate4Box.NumericValue = new decimal(rate4Bits);
			this.txtRate4.OldValue = null;
			this.txtRate4.ReadOnly = true;
			this.txtRate4.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate4.TabIndex = 15;
			this.txtRate4.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate4.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate4.Value = resources.GetObject((string)StringDecryptor.Get(-2038327753));
			this.txtRate4.ZeroIsShown = true;
			this.txtRate3.AllowNegative = false;
			this.txtRate3.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate3.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate3.Location = new System.Drawing.Point(168, 91);
			this.txtRate3.Name = ((string)StringDecryptor.Get(-2038327780));
			this.txtRate3.NumericPrecision = 2;
			this.txtRate3.NumericScaleOnFocus = 0;
			this.txtRate3.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate3Box = this.txtRate3;
			int[] rate3Bits = new int[4];
			rate3Box.NumericValue = new decimal(rate3Bits);
			this.txtRate3.OldValue = null;
			this.txtRate3.ReadOnly = true;
			this.txtRate3.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate3.TabIndex = 14;
			this.txtRate3.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate3.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate3.Value = resources.GetObject((string)StringDecryptor.Get(-2038327797));
			this.txtRate3.ZeroIsShown = true;
			this.txtRate2.AllowNegative = false;
			this.txtRate2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate2.Location = new System.Drawing.Point(87, 91);
			this.txtRate2.Name = ((string)StringDecryptor.Get(-2038327696));
			this.txtRate2.NumericPrecision = 2;
			this.txtRate2.NumericScaleOnFocus = 0;
			this.txtRate2.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate2Box = this.txtRate2;
			int[] rate2Bits = new int[4];
			rate2Box.NumericValue = new decimal(rate2Bits);
			this.txtRate2.OldValue = null;
			this.txtRate2.ReadOnly = true;
			this.txtRate2.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate2.TabIndex = 13;
			this.txtRate2.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate2.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate2.Value = resources.GetObject((string)StringDecryptor.Get(-2038327697));
			this.txtRate2.ZeroIsShown = true;
			this.txtRate1.AllowNegative = false;
			this.txtRate1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.txtRate1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtRate1.Location = new System.Drawing.Point(6, 91);
			this.txtRate1.Name = ((string)StringDecryptor.Get(-2038327724));
			this.txtRate1.NumericPrecision = 2;
			this.txtRate1.NumericScaleOnFocus = 0;
			this.txtRate1.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric rate1Box = this.txtRate1;
			int[] rate1Bits = new int[4];
			rate1Box.NumericValue = new decimal(rate1Bits);
			this.txtRate1.OldValue = null;
			this.txtRate1.ReadOnly = true;
			this.txtRate1.Size = new System.Drawing.Size((int)80, (int)20);
			this.txtRate1.TabIndex = 12;
			this.txtRate1.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRate1.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtRate1.Value = resources.GetObject((string)StringDecryptor.Get(-2038327741));
			this.txtRate1.ZeroIsShown = true;
			this.lblHeader4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHeader4.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblHeader4.Location = new System.Drawing.Point(492, 25);
			this.lblHeader4.Name = ((string)StringDecryptor.Get(-2038327640));
			this.lblHeader4.Size = new System.Drawing.Size((int)161, (int)32);
			this.lblHeader4.TabIndex = 3;
			this.lblHeader4.Text = ((string)StringDecryptor.Get(-2038416590));
			this.lblHeader4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblHeader4.TextStringID = 1743;
			this.lblHeader3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHeader3.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblHeader3.Location = new System.Drawing.Point(330, 25);
			this.lblHeader3.Name = ((string)StringDecryptor.Get(-2038327642));
			this.lblHeader3.Size = new System.Drawing.Size((int)161, (int)32);
			this.lblHeader3.TabIndex = 2;
			this.lblHeader3.Text = ((string)StringDecryptor.Get(-2038417249));
			this.lblHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblHeader3.TextStringID = 2069;
			this.lblHeader2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHeader2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblHeader2.Location = new System.Drawing.Point(168, 25);
			this.lblHeader2.Name = ((string)StringDecryptor.Get(-2038327660));
			this.lblHeader2.Size = new System.Drawing.Size((int)161, (int)32);
			this.lblHeader2.TabIndex = 1;
			this.lblHeader2.Text = ((string)StringDecryptor.Get(-2038417302));
			this.lblHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblHeader2.TextStringID = 1745;
			this.lblHeader1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHeader1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblHeader1.Location = new System.Drawing.Point(6, 25);
			this.lblHeader1.Name = ((string)StringDecryptor.Get(-2038327678));
			this.lblHeader1.Size = new System.Drawing.Size((int)161, (int)32);
			this.lblHeader1.TabIndex = 0;
			this.lblHeader1.Text = ((string)StringDecryptor.Get(-2038417372));
			this.lblHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblHeader1.TextStringID = 1744;
			this.grpBrackets.Controls.Add(this.grdBrackets);
			this.grpBrackets.Controls.Add(this.txtBracketRate);
			this.grpBrackets.Controls.Add(this.lblBracketRate);
			this.grpBrackets.Controls.Add(this.txtBracketAmount);
			this.grpBrackets.Controls.Add(this.lblBracketAmount);
			this.grpBrackets.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grpBrackets.Location = new System.Drawing.Point(454, 83);
			this.grpBrackets.Name = ((string)StringDecryptor.Get(-2038292258));
			this.grpBrackets.Size = new System.Drawing.Size((int)337, (int)303);
			this.grpBrackets.TabIndex = 11;
			this.grpBrackets.TabStop = false;
			this.grpBrackets.Text = ((string)StringDecryptor.Get(-2038327568));
			this.grpBrackets.TextStringID = 2059;
			this.grdBrackets.AllowUserToAddRows = false;
			this.grdBrackets.AllowUserToDeleteRows = false;
			this.grdBrackets.CheckColor = false;
			this.grdBrackets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			System.Windows.Forms.DataGridViewColumnCollection bracketColumns = this.grdBrackets.Columns;
			System.Windows.Forms.DataGridViewColumn[] bracketColumnArray = new System.Windows.Forms.DataGridViewColumn[2];
			bracketColumnArray[0] = this.colBracketAmount;
			bracketColumnArray[1] = this.colBracketRate;
			bracketColumns.AddRange(bracketColumnArray);
			this.grdBrackets.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grdBrackets.IsParentBrowser = false;
			this.grdBrackets.Location = new System.Drawing.Point(4, 90);
			this.grdBrackets.Name = ((string)StringDecryptor.Get(-2038327587));
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdBrackets.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grdBrackets.RowHeadersVisible = false;
			this.grdBrackets.Size = new System.Drawing.Size((int)329, (int)209);
			this.grdBrackets.TabIndex = 4;
			this.colBracketAmount.DataPropertyName = ((string)StringDecryptor.Get(-2038266823));
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colBracketAmount.DefaultCellStyle = dataGridViewCellStyle2;
			this.colBracketAmount.HeaderText = ((string)StringDecryptor.Get(-2038327602));
			this.colBracketAmount.Name = ((string)StringDecryptor.Get(-2038289698));
			this.colBracketAmount.ReadOnly = true;
			this.colBracketAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colBracketAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colBracketAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.colBracketAmount.Width = 206;
			this.colBracketAmount.ZeroIsShown = true;
			this.colBracketAmount.ZeroIsValid = true;
			this.colBracketRate.DataPropertyName = ((string)StringDecryptor.Get(-2038329043));
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colBracketRate.DefaultCellStyle = dataGridViewCellStyle3;
			this.colBracketRate.HeaderText = ((string)StringDecryptor.Get(-2038329063));
			this.colBracketRate.Name = ((string)StringDecryptor.Get(-2038295236));
			this.colBracketRate.ReadOnly = true;
			this.colBracketRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colBracketRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
			this.colBracketRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.colBracketRate.Width = 120;
			this.colBracketRate.ZeroIsShown = true;
			this.colBracketRate.ZeroIsValid = true;
			this.txtBracketRate.AllowNegative = false;
			this.txtBracketRate.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtBracketRate.Location = new System.Drawing.Point(227, 61);
			this.txtBracketRate.Name = ((string)StringDecryptor.Get(-2038328966));
			this.txtBracketRate.NumericPrecision = 1;
			this.txtBracketRate.NumericScaleOnFocus = 0;
			this.txtBracketRate.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric bracketRateBox = this.txtBracketRate;
			int[] bracketRateBits = new int[4];
			bracketRateBox.NumericValue = new decimal(bracketRateBits);
			this.txtBracketRate.OldValue = null;
			this.txtBracketRate.ReadOnly = true;
			this.txtBracketRate.Size = new System.Drawing.Size((int)104, (int)20);
			this.txtBracketRate.TabIndex = 3;
			this.txtBracketRate.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtBracketRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBracketRate.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
			this.txtBracketRate.Value = resources.GetObject((string)StringDecryptor.Get(-2038328983));
			this.txtBracketRate.ZeroIsShown = true;
			this.lblBracketRate.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblBracketRate.Location = new System.Drawing.Point(4, 57);
			this.lblBracketRate.Name = ((string)StringDecryptor.Get(-2038328994));
			this.lblBracketRate.Size = new System.Drawing.Size((int)192, (int)28);
			this.lblBracketRate.TabIndex = 2;
			this.lblBracketRate.Text = ((string)StringDecryptor.Get(-2038329063));
			this.lblBracketRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBracketRate.TextStringID = 2056;
			this.txtBracketAmount.AllowNegative = false;
			this.txtBracketAmount.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtBracketAmount.Location = new System.Drawing.Point(227, 29);
			this.txtBracketAmount.Name = ((string)StringDecryptor.Get(-2038204912));
			this.txtBracketAmount.NumericPrecision = 1;
			this.txtBracketAmount.NumericScaleOnFocus = 0;
			this.txtBracketAmount.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric bracketAmountBox = this.txtBracketAmount;
			int[] bracketAmountBits = new int[4];
			bracketAmountBox.NumericValue = new decimal(bracketAmountBits);
			this.txtBracketAmount.OldValue = null;
			this.txtBracketAmount.ReadOnly = true;
			this.txtBracketAmount.Size = new System.Drawing.Size((int)104, (int)20);
			this.txtBracketAmount.TabIndex = 1;
			this.txtBracketAmount.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtBracketAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBracketAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtBracketAmount.Value = resources.GetObject((string)StringDecryptor.Get(-2038204914));
			this.txtBracketAmount.ZeroIsShown = true;
			this.lblBracketAmount.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblBracketAmount.Location = new System.Drawing.Point(4, 25);
			this.lblBracketAmount.Name = ((string)StringDecryptor.Get(-2038204500));
			this.lblBracketAmount.Size = new System.Drawing.Size((int)192, (int)28);
			this.lblBracketAmount.TabIndex = 0;
			this.lblBracketAmount.Text = ((string)StringDecryptor.Get(-2038327602));
			this.lblBracketAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBracketAmount.TextStringID = 2055;
			this.btnBracketDelete.BackgroundImage = c.bh();
			this.btnBracketDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBracketDelete.Enabled = false;
			this.btnBracketDelete.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.btnBracketDelete.Location = new System.Drawing.Point(753, 74);
			this.btnBracketDelete.Name = ((string)StringDecryptor.Get(-2038329011));
			this.btnBracketDelete.Size = new System.Drawing.Size((int)28, (int)26);
			this.btnBracketDelete.TabIndex = 14;
			this.btnBracketDelete.TabStop = false;
			this.btnBracketDelete.UseVisualStyleBackColor = true;
			this.btnBracketDelete.Click += new System.EventHandler(this.btnBracketDelete_Click);
			this.btnBracketSave.BackgroundImage = c.cy();
			this.btnBracketSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBracketSave.Enabled = false;
			this.btnBracketSave.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.btnBracketSave.Location = new System.Drawing.Point(725, 74);
			this.btnBracketSave.Name = ((string)StringDecryptor.Get(-2038328909));
			this.btnBracketSave.Size = new System.Drawing.Size((int)28, (int)26);
			this.btnBracketSave.TabIndex = 13;
			this.btnBracketSave.TabStop = false;
			this.btnBracketSave.UseVisualStyleBackColor = true;
			this.btnBracketSave.Click += new System.EventHandler(this.btnBracketSave_Click);
			this.btnBracketNew.BackgroundImage = c.wgy();
			this.btnBracketNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBracketNew.Enabled = false;
			this.btnBracketNew.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.btnBracketNew.Location = new System.Drawing.Point(697, 74);
			this.btnBracketNew.Name = ((string)StringDecryptor.Get(-2038328921));
			this.btnBracketNew.Size = new System.Drawing.Size((int)28, (int)26);
			this.btnBracketNew.TabIndex = 12;
			this.btnBracketNew.TabStop = false;
			this.btnBracketNew.UseVisualStyleBackColor = true;
			this.btnBracketNew.Click += new System.EventHandler(this.btnBracketNew_Click);
			this.txtUserName.BackColor = System.Drawing.Color.Aquamarine;
			this.txtUserName.CheckTextSearched = false;
			this.txtUserName.Enabled = false;
			this.txtUserName.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtUserName.Location = new System.Drawing.Point(728, 37);
			this.txtUserName.Name = ((string)StringDecryptor.Get(-2038292150));
			this.txtUserName.OldValue = null;
			this.txtUserName.Size = new System.Drawing.Size((int)58, (int)20);
			this.txtUserName.TabIndex = 5;
			this.txtUserName.Text = ((string)StringDecryptor.Get(-2038292036));
			this.txtUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtUserName.Value = StringDecryptor.Get(-2038292036);
			this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLine.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblLine.Location = new System.Drawing.Point(128, 66);
			this.lblLine.Name = ((string)StringDecryptor.Get(-2038195651));
			this.lblLine.Size = new System.Drawing.Size((int)667, (int)2);
			this.lblLine.TabIndex = 6;
			this.grpValues.Controls.Add(this.txtValue2);
			this.grpValues.Controls.Add(this.txtValue3);
			this.grpValues.Controls.Add(this.lblValue3);
			this.grpValues.Controls.Add(this.lblValue2);
			this.grpValues.Controls.Add(this.txtValue1);
			this.grpValues.Controls.Add(this.lblValue1);
			this.grpValues.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grpValues.Location = new System.Drawing.Point(132, 83);
			this.grpValues.Name = ((string)StringDecryptor.Get(-2038371276));
			this.grpValues.Size = new System.Drawing.Size((int)316, (int)93);
			this.grpValues.TabIndex = 7;
			this.grpValues.TabStop = false;
			this.grpValues.Text = ((string)StringDecryptor.Get(-2038328950));
			this.grpValues.TextStringID = 2058;
			this.txtValue2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtValue2.Location = new System.Drawing.Point(33, 61);
			this.txtValue2.Name = ((string)StringDecryptor.Get(-2038328865));
			this.txtValue2.NumericScaleOnFocus = 0;
			this.txtValue2.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric value2Box = this.txtValue2;
			int[] value2Bits = new int[4];
			value2Box.NumericValue = new decimal(value2Bits);
			this.txtValue2.OldValue = resources.GetObject((string)StringDecryptor.Get(-2038328881));
			this.txtValue2.ReadOnly = true;
			this.txtValue2.Size = new System.Drawing.Size((int)43, (int)20);
			this.txtValue2.TabIndex = 3;
			this.txtValue2.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValue2.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtValue2.Value = resources.GetObject((string)StringDecryptor.Get(-2038329304));
			this.txtValue2.ZeroIsShown = true;
			this.txtValue3.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtValue3.Location = new System.Drawing.Point(229, 61);
			this.txtValue3.Name = ((string)StringDecryptor.Get(-2038329314));
			this.txtValue3.NumericScaleOnFocus = 0;
			this.txtValue3.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric value3Box = this.txtValue3;
			int[] value3Bits = new int[4];
			value3Box.NumericValue = new decimal(value3Bits);
			this.txtValue3.OldValue = resources.GetObject((string)StringDecryptor.Get(-2038329343));
			this.txtValue3.ReadOnly = true;
			this.txtValue3.Size = new System.Drawing.Size((int)76, (int)20);
			this.txtValue3.TabIndex = 5;
			this.txtValue3.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValue3.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtValue3.Value = resources.GetObject((string)StringDecryptor.Get(-2038329235));
			this.txtValue3.ZeroIsShown = true;
			this.lblValue3.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblValue3.Location = new System.Drawing.Point(82, 57);
			this.lblValue3.Name = ((string)StringDecryptor.Get(-2038329258));
			this.lblValue3.Size = new System.Drawing.Size((int)141, (int)28);
			this.lblValue3.TabIndex = 4;
			this.lblValue3.Text = ((string)StringDecryptor.Get(-2038329159));
			this.lblValue3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblValue3.TextStringID = 2062;
			this.lblValue2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblValue2.Location = new System.Drawing.Point(6, 57);
			this.lblValue2.Name = ((string)StringDecryptor.Get(-2038329210));
			this.lblValue2.Size = new System.Drawing.Size((int)21, (int)28);
			this.lblValue2.TabIndex = 2;
			this.lblValue2.Text = ((string)StringDecryptor.Get(-2038329098));
			this.lblValue2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValue2.TextStringID = 2061;
			this.txtValue1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtValue1.Location = new System.Drawing.Point(229, 29);
			this.txtValue1.Name = ((string)StringDecryptor.Get(-2038329119));
			this.txtValue1.NumericScaleOnFocus = 0;
			this.txtValue1.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric value1Box = this.txtValue1;
			int[] value1Bits = new int[4];
			value1Box.NumericValue = new decimal(value1Bits);
			this.txtValue1.OldValue = resources.GetObject((string)StringDecryptor.Get(-2038329132));
			this.txtValue1.ReadOnly = true;
			this.txtValue1.Size = new System.Drawing.Size((int)76, (int)20);
			this.txtValue1.TabIndex = 1;
			this.txtValue1.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValue1.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtValue1.Value = resources.GetObject((string)StringDecryptor.Get(-2038328528));
			this.txtValue1.ZeroIsShown = true;
			this.lblValue1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblValue1.Location = new System.Drawing.Point(6, 25);
			this.lblValue1.Name = ((string)StringDecryptor.Get(-2038328551));
			this.lblValue1.Size = new System.Drawing.Size((int)192, (int)28);
			this.lblValue1.TabIndex = 0;
			this.lblValue1.Text = ((string)StringDecryptor.Get(-2038328564));
			this.lblValue1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblValue1.TextStringID = 2060;
			this.grpNumber.Controls.Add(this.txtNumber);
			this.grpNumber.Controls.Add(this.lblNumber);
			this.grpNumber.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grpNumber.Location = new System.Drawing.Point(132, 325);
			this.grpNumber.Name = ((string)StringDecryptor.Get(-2038292287));
			this.grpNumber.Size = new System.Drawing.Size((int)316, (int)61);
			this.grpNumber.TabIndex = 9;
			this.grpNumber.TabStop = false;
			this.grpNumber.Text = ((string)StringDecryptor.Get(-2038328463));
			this.grpNumber.TextStringID = 2066;
			this.txtNumber.AllowNegative = false;
			this.txtNumber.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtNumber.Location = new System.Drawing.Point(229, 29);
			this.txtNumber.Name = ((string)StringDecryptor.Get(-2038420264));
			this.txtNumber.NumericScaleOnFocus = 0;
			this.txtNumber.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric numberBox = this.txtNumber;
			int[] numberBits = new int[4];
			numberBox.NumericValue = new decimal(numberBits);
			this.txtNumber.OldValue = resources.GetObject((string)StringDecryptor.Get(-2038328490));
			this.txtNumber.ReadOnly = true;
			this.txtNumber.Size = new System.Drawing.Size((int)76, (int)20);
			this.txtNumber.TabIndex = 1;
			this.txtNumber.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNumber.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
			this.txtNumber.Value = resources.GetObject((string)StringDecryptor.Get(-2038420278));
			this.txtNumber.ZeroIsShown = true;
			this.lblNumber.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblNumber.Location = new System.Drawing.Point(6, 25);
			this.lblNumber.Name = ((string)StringDecryptor.Get(-2038420323));
			this.lblNumber.Size = new System.Drawing.Size((int)192, (int)28);
			this.lblNumber.TabIndex = 0;
			this.lblNumber.Text = ((string)StringDecryptor.Get(-2038328399));
			this.lblNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNumber.TextStringID = 2067;
			this.grpAmounts.Controls.Add(this.txtAmount2);
			this.grpAmounts.Controls.Add(this.lblAmount2);
			this.grpAmounts.Controls.Add(this.txtAmount1);
			this.grpAmounts.Controls.Add(this.lblAmount1);
			this.grpAmounts.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.grpAmounts.Location = new System.Drawing.Point(132, 204);
			this.grpAmounts.Name = ((string)StringDecryptor.Get(-2038219758));
			this.grpAmounts.Size = new System.Drawing.Size((int)316, (int)93);
			this.grpAmounts.TabIndex = 8;
			this.grpAmounts.TabStop = false;
			this.grpAmounts.Text = ((string)StringDecryptor.Get(-2038328448));
			this.grpAmounts.TextStringID = 2063;
			this.txtAmount2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtAmount2.Location = new System.Drawing.Point(203, 61);
			this.txtAmount2.Name = ((string)StringDecryptor.Get(-2038229833));
			this.txtAmount2.NumericScaleOnFocus = 0;
			this.txtAmount2.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric amount2Box = this.txtAmount2;
			int[] amount2Bits = new int[4];
			amount2Box.NumericValue = new decimal(amount2Bits);
			this.txtAmount2.OldValue = resources.GetObject((string)StringDecryptor.Get(-2038328773));
			this.txtAmount2.ReadOnly = true;
			this.txtAmount2.Size = new System.Drawing.Size((int)102, (int)20);
			this.txtAmount2.TabIndex = 3;
			this.txtAmount2.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmount2.Value = resources.GetObject((string)StringDecryptor.Get(-2038229850));
			this.txtAmount2.ZeroIsShown = true;
			this.lblAmount2.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblAmount2.Location = new System.Drawing.Point(6, 57);
			this.lblAmount2.Name = ((string)StringDecryptor.Get(-2038229877));
			this.lblAmount2.Size = new System.Drawing.Size((int)192, (int)28);
			this.lblAmount2.TabIndex = 2;
			this.lblAmount2.Text = ((string)StringDecryptor.Get(-2038328797));
			this.lblAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAmount2.TextStringID = 2065;
			this.txtAmount1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.txtAmount1.Location = new System.Drawing.Point(203, 29);
			this.txtAmount1.Name = ((string)StringDecryptor.Get(-2038204992));
			this.txtAmount1.NumericScaleOnFocus = 0;
			this.txtAmount1.NumericScaleOnLostFocus = 0;
			RALNOBEX.Controls.TextNumeric amount1Box = this.txtAmount1;
			int[] amount1Bits = new int[4];
			amount1Box.NumericValue = new decimal(amount1Bits);
			this.txtAmount1.OldValue = resources.GetObject((string)StringDecryptor.Get(-2038328826));
			this.txtAmount1.ReadOnly = true;
			this.txtAmount1.Size = new System.Drawing.Size((int)102, (int)20);
			this.txtAmount1.TabIndex = 1;
			this.txtAmount1.Text = ((string)StringDecryptor.Get(-2038272797));
			this.txtAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtAmount1.Value = resources.GetObject((string)StringDecryptor.Get(-2038205377));
			this.txtAmount1.ZeroIsShown = true;
			this.lblAmount1.Font = new System.Drawing.Font(((string)StringDecryptor.Get(-2038286064)), 8.25f);
			this.lblAmount1.Location = new System.Drawing.Point(6, 25);
			this.lblAmount1.Name = ((string)StringDecryptor.Get(-2038420306));
			this.lblAmount1.Size = new System.Drawing.Size((int)192, (int)28);
			this.lblAmount1.TabIndex = 0;
			this.lblAmount1.Text = ((string)StringDecryptor.Get(-2038328722));
			this.lblAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAmount1.TextStringID = 2064;
			base.ClientSize = new System.Drawing.Size((int)796, (int)517);
			base.Controls.Add(this.btnBracketDelete);
			base.Controls.Add(this.btnBracketSave);
			base.Controls.Add(this.btnBracketNew);
			base.Controls.Add(this.grpBrackets);
			base.Controls.Add(this.grpValues);
			base.Controls.Add(this.grpNumber);
			base.Controls.Add(this.grpAmounts);
			base.Controls.Add(this.lblLine);
			base.Controls.Add(this.txtUserName);
			base.Controls.Add(this.grpRates);
			base.Controls.Add(this.toolStrip);
			base.Controls.Add(this.grdMaster);
			base.Controls.Add(this.lblNgay_Ps);
			base.Controls.Add(this.txtNgay_Ad);
			base.Controls.Add(this.txtNgay_Ps);
			base.Controls.Add(this.lblNgay_Ad);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = ((string)StringDecryptor.Get(-2038328740));
			this.Text = ((string)StringDecryptor.Get(-2038328768));
			this.TextStringID = 2057;
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.lblNgay_Ad, 0);
			base.Controls.SetChildIndex(this.txtNgay_Ps, 0);
			base.Controls.SetChildIndex(this.txtNgay_Ad, 0);
			base.Controls.SetChildIndex(this.lblNgay_Ps, 0);
			base.Controls.SetChildIndex(this.grdMaster, 0);
			base.Controls.SetChildIndex(this.toolStrip, 0);
			base.Controls.SetChildIndex(this.grpRates, 0);
			base.Controls.SetChildIndex(this.txtUserName, 0);
			base.Controls.SetChildIndex(this.lblLine, 0);
			base.Controls.SetChildIndex(this.grpAmounts, 0);
			base.Controls.SetChildIndex(this.grpNumber, 0);
			base.Controls.SetChildIndex(this.grpValues, 0);
			base.Controls.SetChildIndex(this.grpBrackets, 0);
			base.Controls.SetChildIndex(this.btnBracketNew, 0);
			base.Controls.SetChildIndex(this.btnBracketSave, 0);
			base.Controls.SetChildIndex(this.btnBracketDelete, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.grpRates.ResumeLayout(false);
			this.grpRates.PerformLayout();
			this.grpBrackets.ResumeLayout(false);
			this.grpBrackets.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBrackets)).EndInit();
			this.grpValues.ResumeLayout(false);
			this.grpValues.PerformLayout();
			this.grpNumber.ResumeLayout(false);
			this.grpNumber.PerformLayout();
			this.grpAmounts.ResumeLayout(false);
			this.grpAmounts.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void InitializeText()
		{
			// Ids 2055 and 2056 match the TextStringID of the bracket labels, so each column
			// header reads the same as its label.
			this.colNgay_Ps.HeaderText = EZInstance.GetTextString(284, true);
			this.colBracketAmount.HeaderText = EZInstance.GetTextString(2055, true);
			this.colBracketRate.HeaderText = EZInstance.GetTextString(2056, true);
		}

		private bool GetIsNew()
		{
			return this.isNew;
		}

		private void SetIsNew(bool value)
		{
			this.isNew = value;
		}

		private bool GetIsNewBracket()
		{
			return this.isNewBracket;
		}

		private void SetIsNewBracket(bool value)
		{
			this.isNewBracket = value;
		}

		private DataTable GetMasterTable()
		{
			return this.masterTable;
		}

		private void SetMasterTable(DataTable value)
		{
			this.masterTable = value;
		}

		private DataTable GetBracketTable()
		{
			return this.bracketTable;
		}

		private void SetBracketTable(DataTable value)
		{
			this.bracketTable = value;
		}

		private object GetCurrentId()
		{
			return this.currentId;
		}

		/// <summary>
		/// The != compares object references, so passing the same reference again leaves the panel
		/// untouched, and any other reference triggers LoadCurrent.
		/// </summary>
		private void SetCurrentId(object value)
		{
			if (this.currentId != value)
			{
				this.currentId = value;
				this.LoadCurrent();
			}
		}

		/// <summary>
		/// One flag drives the whole form. New, Edit, Delete, Close and the master grid work only
		/// outside edit mode, Save and Cancel only inside it, and every data field is read-only
		/// outside it.
		/// </summary>
		private void SetEditMode(bool value)
		{
			this.btnNew.Enabled = !value;
			this.btnEdit.Enabled = !value;
			this.btnDelete.Enabled = !value;
			this.btnSave.Enabled = value;
			this.btnCancel.Enabled = value;
			this.btnClose.Enabled = !value;
			this.grdMaster.Enabled = !value;
			this.txtNgay_Ps.ReadOnly = !value;
			this.txtNgay_Ad.ReadOnly = !value;
			this.txtValue1.ReadOnly = !value;
			this.txtValue2.ReadOnly = !value;
			this.txtValue3.ReadOnly = !value;
			this.txtAmount1.ReadOnly = !value;
			this.txtAmount2.ReadOnly = !value;
			this.txtNumber.ReadOnly = !value;
			this.txtRate1.ReadOnly = !value;
			this.txtRate2.ReadOnly = !value;
			this.txtRate3.ReadOnly = !value;
			this.txtRate4.ReadOnly = !value;
			this.txtRate5.ReadOnly = !value;
			this.txtRate6.ReadOnly = !value;
			this.txtRate7.ReadOnly = !value;
			this.txtRate8.ReadOnly = !value;
			this.txtUserName.ReadOnly = !value;
			// Any half-done bracket edit or pending new bracket is dropped whenever the master
			// mode changes.
			this.SetBracketEditMode(false);
			this.SetIsNewBracket(false);
			// These three override what SetBracketEditMode(false) just set: in edit mode all
			// bracket buttons are enabled, and outside it all are disabled.
			this.btnBracketNew.Enabled = value;
			this.btnBracketSave.Enabled = value;
			this.btnBracketDelete.Enabled = value;
		}

		/// <summary>
		/// While a bracket is being typed, only bracket Save works, and the grid is locked so the
		/// selection cannot move under the entered values.
		/// </summary>
		private void SetBracketEditMode(bool value)
		{
			this.btnBracketNew.Enabled = !value;
			this.btnBracketSave.Enabled = value;
			this.btnBracketDelete.Enabled = !value;
			this.grdBrackets.Enabled = !value;
			this.txtBracketAmount.ReadOnly = !value;
			this.txtBracketRate.ReadOnly = !value;
		}

		/// <summary>
		/// A null row, meaning no bracket is selected, shows zeros in both boxes.
		/// </summary>
		private void ShowBracketRow(DataRow value)
		{
			if (value != null)
			{
				this.txtBracketAmount.Value = value[StringDecryptor.Get(-2038266823)];
				this.txtBracketRate.Value = value[StringDecryptor.Get(-2038329043)];
				return;
			}
			this.txtBracketAmount.Value = 0;
			this.txtBracketRate.Value = 0;
		}

		/// <summary>
		/// The new-record branch never reads the master grid. It reuses an existing bracket table
		/// by clearing its rows, or fetches one for the new id on first use, then rebinds the grid.
		/// </summary>
		private void LoadCurrent()
		{
			if (this.GetIsNew())
			{
				if (this.GetBracketTable() == null)
				{
					this.SetBracketTable(this.dataAccess.GetDetailDataTable(this.GetCurrentId()));
				}
				else
				{
					this.GetBracketTable().Rows.Clear();
				}
				this.grdBrackets.DataSource = new System.Windows.Forms.BindingSource(this.GetBracketTable(), this.GetBracketTable().TableName);
				return;
			}
			// Without a bound selected row the method returns and the fields keep whatever they
			// showed.
			if (this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			// The bracket table is fetched again on every load, so in-memory bracket changes of
			// the previous record are replaced.
			this.SetBracketTable(this.dataAccess.GetDetailDataTable(this.GetCurrentId()));
			DataRow dataRow = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
			this.txtUserName.Value = dataRow[StringDecryptor.Get(-2038291634)];
			this.txtNgay_Ps.Value = dataRow[StringDecryptor.Get(-2038291543)];
			this.txtNgay_Ad.Value = dataRow[StringDecryptor.Get(-2038328691)];
			this.txtValue1.Value = dataRow[StringDecryptor.Get(-2038220682)];
			this.txtValue2.Value = dataRow[StringDecryptor.Get(-2038328581)];
			this.txtValue3.Value = dataRow[StringDecryptor.Get(-2038224147)];
			this.txtAmount1.Value = dataRow[StringDecryptor.Get(-2038258079)];
			this.txtAmount2.Value = dataRow[StringDecryptor.Get(-2038258150)];
			this.txtNumber.Value = dataRow[StringDecryptor.Get(-2038419615)];
			this.txtRate1.Value = dataRow[StringDecryptor.Get(-2038385699)];
			this.txtRate2.Value = dataRow[StringDecryptor.Get(-2038386151)];
			this.txtRate3.Value = dataRow[StringDecryptor.Get(-2038385719)];
			this.txtRate4.Value = dataRow[StringDecryptor.Get(-2038386155)];
			this.txtRate5.Value = dataRow[StringDecryptor.Get(-2038385723)];
			this.txtRate6.Value = dataRow[StringDecryptor.Get(-2038386175)];
			this.txtRate7.Value = dataRow[StringDecryptor.Get(-2038386127)];
			this.txtRate8.Value = dataRow[StringDecryptor.Get(-2038386051)];
			// Rebinding is needed because SetBracketTable put a new table object in place.
			this.grdBrackets.DataSource = new System.Windows.Forms.BindingSource(this.GetBracketTable(), this.GetBracketTable().TableName);
		}

		/// <summary>
		/// SetIsNew(true) comes before SetCurrentId so that LoadCurrent takes the new-record branch
		/// and empties the brackets instead of copying the selected row.
		/// </summary>
		private void AddNew()
		{
			this.SetIsNew(true);
			this.SetEditMode(true);
			// The new id comes from Cong_So_Tt with the current Subsidiary. It is kept in
			// currentId and written into the row only at save time.
			this.SetCurrentId(NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary));
			// Only the dates and the user name are reset here; the value, amount, number and rate
			// boxes keep what the previous record showed.
			this.txtNgay_Ps.Value = DateTime.Today;
			this.txtNgay_Ad.Value = DateTime.Today;
			this.txtUserName.Value = EZInstance.UserName;
		}

		/// <summary>
		/// Needs a bound selected row. isNew stays false, so a later save updates that row.
		/// </summary>
		private void EditCurrent()
		{
			if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			this.SetEditMode(true);
		}

		/// <summary>
		/// New brackets start as amount 1 and rate 5, and focus goes to the amount box for typing.
		/// </summary>
		private void AddBracket()
		{
			this.SetIsNewBracket(true);
			this.SetBracketEditMode(true);
			this.txtBracketAmount.Value = 1;
			this.txtBracketRate.Value = 5;
			this.txtBracketAmount.Select();
		}

		/// <summary>
		/// Leaves edit mode and clears isNew, then reloads the selected row so typed values and
		/// bracket changes are discarded.
		/// </summary>
		private void CancelEdit()
		{
			this.SetEditMode(false);
			this.SetIsNew(false);
			if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			// The field is set directly rather than through SetCurrentId, so the reload happens
			// even when the id is unchanged.
			this.currentId = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[StringDecryptor.Get(-2038291076)];
			this.LoadCurrent();
		}

		/// <summary>
		/// Validates, copies the fields into a row, and hands the row and the bracket table to
		/// dataAccess.Save; the grid and mode change only when Save returns true.
		/// </summary>
		private void SaveCurrent()
		{
			// Guards the F3 path and repeated clicks: nothing happens outside edit mode.
			if (!this.btnSave.Enabled)
			{
				return;
			}
			// Both dates are required and are checked before the DateTime casts below, which would
			// fail on DBNull.
			if (this.txtNgay_Ps.Value == DBNull.Value)
			{
				System.Windows.Forms.MessageBox.Show(((string)StringDecryptor.Get(-2038328600)), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			if (this.txtNgay_Ad.Value == DBNull.Value)
			{
				System.Windows.Forms.MessageBox.Show(((string)StringDecryptor.Get(-2038325967)), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			// Each date must be later than EndingDateOfEnterprise. With ending date D, the message
			// names D plus one day as the first allowed date.
			if ((DateTime)this.txtNgay_Ps.Value <= EZInstance.EndingDateOfEnterprise)
			{
				System.Windows.Forms.MessageBox.Show(((string)StringDecryptor.Get(-2038326010)) + EZInstance.EndingDateOfEnterprise.AddDays(1.0).ToShortDateString(), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			if ((DateTime)this.txtNgay_Ad.Value <= EZInstance.EndingDateOfEnterprise)
			{
				System.Windows.Forms.MessageBox.Show(((string)StringDecryptor.Get(-2038325941)) + EZInstance.EndingDateOfEnterprise.AddDays(1.0).ToShortDateString(), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			DataRow dataRow;
			// A new record gets a detached row carrying the generated id and the current user. An
			// edit reuses the bound row.
			if (this.GetIsNew())
			{
				dataRow = this.GetMasterTable().NewRow();
				dataRow[StringDecryptor.Get(-2038291076)] = this.GetCurrentId();
				dataRow[StringDecryptor.Get(-2038291634)] = EZInstance.UserName;
			}
			else
			{
				// Editing writes into the bound row inside an edit, so a failed save below can
				// restore the stored values.
				dataRow = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
				dataRow.BeginEdit();
			}
			dataRow[StringDecryptor.Get(-2038291543)] = this.txtNgay_Ps.Value;
			dataRow[StringDecryptor.Get(-2038328691)] = this.txtNgay_Ad.Value;
			dataRow[StringDecryptor.Get(-2038220682)] = this.txtValue1.Value;
			dataRow[StringDecryptor.Get(-2038328581)] = this.txtValue2.Value;
			dataRow[StringDecryptor.Get(-2038224147)] = this.txtValue3.Value;
			dataRow[StringDecryptor.Get(-2038258079)] = this.txtAmount1.Value;
			dataRow[StringDecryptor.Get(-2038258150)] = this.txtAmount2.Value;
			dataRow[StringDecryptor.Get(-2038419615)] = this.txtNumber.Value;
			dataRow[StringDecryptor.Get(-2038385699)] = this.txtRate1.Value;
			dataRow[StringDecryptor.Get(-2038386151)] = this.txtRate2.Value;
			dataRow[StringDecryptor.Get(-2038385719)] = this.txtRate3.Value;
			dataRow[StringDecryptor.Get(-2038386155)] = this.txtRate4.Value;
			dataRow[StringDecryptor.Get(-2038385723)] = this.txtRate5.Value;
			dataRow[StringDecryptor.Get(-2038386175)] = this.txtRate6.Value;
			dataRow[StringDecryptor.Get(-2038386127)] = this.txtRate7.Value;
			dataRow[StringDecryptor.Get(-2038386051)] = this.txtRate8.Value;
			// One call receives the create/update flag, the master row and the whole bracket
			// table, so brackets are only stored here.
			if (!this.dataAccess.Save(this.GetIsNew(), dataRow, this.GetBracketTable()))
			{
				dataRow.CancelEdit();
				System.Windows.Forms.MessageBox.Show(((string)StringDecryptor.Get(-2038325860)), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			// Commits the row's edit once storage has accepted it.
			dataRow.EndEdit();
			this.SetEditMode(false);
			// The new row joins the master table only after a successful save, so a failed insert
			// never shows in the grid.
			if (this.GetIsNew())
			{
				this.GetMasterTable().Rows.Add(dataRow);
				// Moves the selection to the new last row, keeping the current column or using the
				// first one when the grid has no current cell.
				this.grdMaster.CurrentCell = this.grdMaster[this.grdMaster.CurrentCell == null ? 0 : this.grdMaster.CurrentCell.ColumnIndex, this.grdMaster.Rows.Count - 1];
			}
			// Cleared last because the branch just above still needs the new-record flag.
			this.SetIsNew(false);
		}

		/// <summary>
		/// Changes only the in-memory bracket table; nothing is stored until SaveCurrent succeeds.
		/// </summary>
		private void SaveBracket()
		{
			DataRow dataRow;
			if (this.GetIsNewBracket())
			{
				dataRow = this.GetBracketTable().NewRow();
				// Each new bracket row gets its own id from Cong_So_Tt, separate from the master
				// record's id.
				dataRow[StringDecryptor.Get(-2038298800)] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
			}
			else
			{
				// Overwriting requires a bound selected bracket row; without one, the typed values
				// are left unsaved and bracket edit mode stays on.
				if (this.grdBrackets.Rows.Count == 0 || this.grdBrackets.CurrentRow == null || this.grdBrackets.CurrentRow.DataBoundItem == null)
				{
					return;
				}
				dataRow = (this.grdBrackets.CurrentRow.DataBoundItem as DataRowView).Row;
			}
			dataRow[StringDecryptor.Get(-2038266823)] = this.txtBracketAmount.Value;
			dataRow[StringDecryptor.Get(-2038329043)] = this.txtBracketRate.Value;
			if (this.GetIsNewBracket())
			{
				this.SetIsNewBracket(false);
				// The flag is cleared before the row is added and selected, then the selection
				// moves to the new last row.
				this.GetBracketTable().Rows.Add(dataRow);
				this.grdBrackets.CurrentCell = this.grdBrackets[this.grdBrackets.CurrentCell == null ? 0 : this.grdBrackets.CurrentCell.ColumnIndex, this.grdBrackets.Rows.Count - 1];
			}
			this.SetBracketEditMode(false);
		}

		/// <summary>
		/// Needs a bound selected row and a Yes answer. It then deletes by currentId in storage and
		/// removes the row from the master table.
		/// </summary>
		private void DeleteCurrent()
		{
			if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			if (System.Windows.Forms.MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			this.dataAccess.Delete(this.GetCurrentId());
			DataRow row = (this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row;
			this.GetMasterTable().Rows.Remove(row);
		}

		/// <summary>
		/// Row.Delete marks a stored row as Deleted, so the table handed to Save still carries it,
		/// while a row added since loading is simply removed.
		/// </summary>
		private void DeleteBracket()
		{
			if (this.grdBrackets.Rows.Count == 0 || this.grdBrackets.CurrentRow == null || this.grdBrackets.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			(this.grdBrackets.CurrentRow.DataBoundItem as DataRowView).Row.Delete();
		}

		/// <summary>
		/// Keeps the two bracket boxes in step with the selected bracket, and shows zeros when the
		/// grid is empty or unbound.
		/// </summary>
		private void grdBrackets_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (this.grdBrackets.Rows.Count == 0 || this.grdBrackets.CurrentRow == null || this.grdBrackets.CurrentRow.DataBoundItem == null)
			{
				this.ShowBracketRow(null);
				return;
			}
			this.ShowBracketRow((this.grdBrackets.CurrentRow.DataBoundItem as DataRowView).Row);
		}

		/// <summary>
		/// Entering any cell of a master row hands its id to SetCurrentId, which reloads only when
		/// the reference differs.
		/// </summary>
		private void grdMaster_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (this.grdMaster.Rows.Count == 0 || this.grdMaster.CurrentRow == null || this.grdMaster.CurrentRow.DataBoundItem == null)
			{
				return;
			}
			this.SetCurrentId((this.grdMaster.CurrentRow.DataBoundItem as DataRowView).Row[StringDecryptor.Get(-2038291076)]);
		}

		private void grdMaster_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			this.EditCurrent();
		}

		/// <summary>
		/// Bracket editing opens only while the master record is in edit mode, with the enabled
		/// Save button used as the signal.
		/// </summary>
		private void grdBrackets_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (this.btnSave.Enabled)
			{
				this.SetBracketEditMode(true);
			}
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			this.AddNew();
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			this.EditCurrent();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			this.DeleteCurrent();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			this.SaveCurrent();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.CancelEdit();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void btnBracketNew_Click(object sender, System.EventArgs e)
		{
			this.AddBracket();
		}

		private void btnBracketSave_Click(object sender, System.EventArgs e)
		{
			this.SaveBracket();
		}

		private void btnBracketDelete_Click(object sender, System.EventArgs e)
		{
			this.DeleteBracket();
		}

		/// <summary>
		/// F2 adds a record, F3 either edits or saves depending on the mode, and Esc cancels or
		/// else closes. Each key checks the matching button's Enabled, so keys follow the same
		/// rules as clicks.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			switch (keyData)
			{
			case System.Windows.Forms.Keys.F2:
				if (this.btnNew.Enabled)
				{
					this.AddNew();
				}
				break;
			case System.Windows.Forms.Keys.F3:
				if (this.btnEdit.Enabled)
				{
					this.EditCurrent();
				}
				else if (this.btnSave.Enabled)
				{
					this.SaveCurrent();
				}
				break;
			case System.Windows.Forms.Keys.Escape:
				if (this.btnCancel.Enabled)
				{
					this.CancelEdit();
				}
				else if (this.btnClose.Enabled)
				{
					base.Close();
				}
				break;
			}
			// The base handler is always called, so these keys still reach normal processing after
			// the action above.
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
