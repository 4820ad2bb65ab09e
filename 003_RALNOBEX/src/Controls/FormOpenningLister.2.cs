/*
 * Shows a DataTable in a read-only grid under a toolbar, in one of two modes held in cmIsUsedForm.
 * In editor mode (true), Add, Edit and Delete go to virtual hooks, and Add and Edit hand the table
 * and current row to a FormOpenningEditor. In browser mode (false), the View button, Enter and
 * double-click open LocalChildForm for the current row. Constructors build the grid, set the mode,
 * and load columns and data at once only in browser mode, or when told there is no parent.
 * Otherwise loading waits until LocalParentRow is assigned. Subclasses supply data and behaviour
 * by overriding the On* hooks, several of which are empty here.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EZAPP.Classes;
using NorvaVel;
using PublicClass = EZAPP.Classes.PublicClass;

namespace RALNOBEX.Controls
{
	public class FormOpenningLister : FormControl
	{
		private IContainer components;

		private ToolStrip ctoolStrip;

		private ToolStripButton ctsbtnRefresh;

		private ToolStripSeparator ctstSep1;

		private ToolStripButton ctsbtnAdd;

		private ToolStripButton ctsbtnDelete;

		private ToolStripSeparator ctstSep2;

		private TbarSearch ctsbtnFindText;

		private ToolStripSeparator ctstSep3;

		private ToolStripButton ctsbtnFind;

		private ToolStripSeparator ctstSep4;

		private ToolStripButton ctsbtnSum;

		private ToolStripSeparator ctstSep5;

		private ToolStripButton ctsbtnPreview;

		private ToolStripButton ctsbtnPrint;

		private ToolStripButton ctsbtnEdit;

		private ToolStripButton ctsbtnView;

		private ToolStripSeparator ctstSep6;

		private GridControl ctDtgBrowser;

		private ToolStripSeparator ctstSep7;

		private ToolStripButton ctsbtnClose;

		private ToolStripButton ctsbtnExport;

		/// <summary>
		/// Set by a parent lister in its OnShowDetail just before it assigns this form's
		/// LocalParentRow.
		/// </summary>
		private FormOpenningLister coParentOpenningLister;

		private FormOpenningLister coLocalChildForm;

		/// <summary>
		/// Editor opened by OnAdd and OnEdit; when it is null those calls do nothing.
		/// </summary>
		private FormOpenningEditor coLocalForm;

		private GridControl chParentGridControl;

		private DataTable chLocalTable;

		private DataRow chLocalParentRow;

		/// <summary>
		/// Column layout passed to the column helper both when columns are built and when the
		/// header menu is shown.
		/// </summary>
		private object[][] coLocalColNames;

		private GridStructureClass chColumnHelper;

		private object cmUserDefined1;

		private object cmUserDefined2;

		private object cmUserDefined3;

		private PublicClass.InterfaceLanguageFields htColumnHeadersText = new PublicClass.InterfaceLanguageFields();

		/// <summary>
		/// Starts true, so SetUsedForm(true) changes nothing and the designer's button visibility
		/// stays as it is.
		/// </summary>
		private bool cmIsUsedForm = true;

		/// <summary>
		/// Keeps editor mode and, unlike the other constructors, always builds columns and
		/// refreshes at once.
		/// </summary>
		public FormOpenningLister()
		{
			this.InitializeComponent();
			this.SetLanguageStyle();
			this.DataGridBrowser = this.ctDtgBrowser;
			this.DataGridBrowser.AutoGenerateColumns = false;
			this.OnGenerateColumns();
			this.OnRefresh();
		}

		/// <summary>
		/// With true, columns and data are not loaded here; that waits for LocalParentRow to be
		/// assigned. With false, the form becomes a browser and loads now.
		/// </summary>
		public FormOpenningLister(bool pb_CheckDetailMost)
		{
			this.InitializeComponent();
			this.SetLanguageStyle();
			this.DataGridBrowser = this.ctDtgBrowser;
			this.DataGridBrowser.AutoGenerateColumns = false;
			this.SetUsedForm(pb_CheckDetailMost);
			if (!this.MakeSureIsUsedForm())
			{
				this.OnGenerateColumns();
				this.OnRefresh();
			}
		}

		/// <summary>
		/// pb_WithoutParent forces an immediate load in editor mode; a later LocalParentRow
		/// assignment still reloads again.
		/// </summary>
		public FormOpenningLister(bool pb_CheckDetailMost, bool pb_WithoutParent)
		{
			this.InitializeComponent();
			this.SetLanguageStyle();
			this.DataGridBrowser = this.ctDtgBrowser;
			this.DataGridBrowser.AutoGenerateColumns = false;
			this.SetUsedForm(pb_CheckDetailMost);
			if (!this.MakeSureIsUsedForm() || pb_WithoutParent)
			{
				this.OnGenerateColumns();
				this.OnRefresh();
			}
		}

		/// <summary>
		/// The user-defined values are stored before loading, so overrides of OnGenerateColumns and
		/// OnRefresh can already read them.
		/// </summary>
		public FormOpenningLister(bool pb_CheckDetailMost, object poUserDefined1, object poUserDefined2, object poUserDefined3)
		{
			this.InitializeComponent();
			this.SetLanguageStyle();
			this.DataGridBrowser = this.ctDtgBrowser;
			this.DataGridBrowser.AutoGenerateColumns = false;
			this.SetUsedForm(pb_CheckDetailMost);
			this.UserDefined1 = poUserDefined1;
			this.UserDefined2 = poUserDefined2;
			this.UserDefined3 = poUserDefined3;
			if (!this.MakeSureIsUsedForm())
			{
				this.OnGenerateColumns();
				this.OnRefresh();
			}
		}

		/// <summary>
		/// Same as the two-flag constructor, with the user-defined values stored before any load.
		/// </summary>
		public FormOpenningLister(bool pb_CheckDetailMost, bool pb_WithoutParent, object pd_UserDefined1, object pd_UserDefined2, object ps_UserDefined3)
		{
			this.InitializeComponent();
			this.SetLanguageStyle();
			this.DataGridBrowser = this.ctDtgBrowser;
			this.DataGridBrowser.AutoGenerateColumns = false;
			this.SetUsedForm(pb_CheckDetailMost);
			this.UserDefined1 = pd_UserDefined1;
			this.UserDefined2 = pd_UserDefined2;
			this.UserDefined3 = ps_UserDefined3;
			if (!this.MakeSureIsUsedForm() || pb_WithoutParent)
			{
				this.OnGenerateColumns();
				this.OnRefresh();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the toolbar left to right in the AddRange order, with the grid filling the rest
		/// of the form. The View button and its separator start hidden, and SetUsedForm flips them.
		/// Tool tips set here are replaced by SetLanguageStyle, which the constructors call next.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormOpenningLister));
			this.ctoolStrip = new ToolStrip();
			this.ctsbtnRefresh = new ToolStripButton();
			this.ctstSep1 = new ToolStripSeparator();
			this.ctsbtnView = new ToolStripButton();
			this.ctstSep6 = new ToolStripSeparator();
			this.ctsbtnAdd = new ToolStripButton();
			this.ctsbtnEdit = new ToolStripButton();
			this.ctsbtnDelete = new ToolStripButton();
			this.ctstSep2 = new ToolStripSeparator();
			this.ctsbtnFindText = new TbarSearch();
			this.ctstSep3 = new ToolStripSeparator();
			this.ctsbtnFind = new ToolStripButton();
			this.ctstSep4 = new ToolStripSeparator();
			this.ctsbtnSum = new ToolStripButton();
			this.ctstSep5 = new ToolStripSeparator();
			this.ctsbtnExport = new ToolStripButton();
			this.ctsbtnPreview = new ToolStripButton();
			this.ctsbtnPrint = new ToolStripButton();
			this.ctstSep7 = new ToolStripSeparator();
			this.ctsbtnClose = new ToolStripButton();
			this.ctDtgBrowser = new GridControl();
			this.ctoolStrip.SuspendLayout();
			((ISupportInitialize)this.ctDtgBrowser).BeginInit();
			base.SuspendLayout();
			base.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
			this.ctoolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.ctsbtnRefresh,
				this.ctstSep1,
				this.ctsbtnView,
				this.ctstSep6,
				this.ctsbtnAdd,
				this.ctsbtnEdit,
				this.ctsbtnDelete,
				this.ctstSep2,
				this.ctsbtnFindText,
				this.ctstSep3,
				this.ctsbtnFind,
				this.ctstSep4,
				this.ctsbtnSum,
				this.ctstSep5,
				this.ctsbtnExport,
				this.ctsbtnPreview,
				this.ctsbtnPrint,
				this.ctstSep7,
				this.ctsbtnClose
			});
			this.ctoolStrip.Location = new Point(0, 0);
			this.ctoolStrip.Name = StringDecryptor.Get(-2038290661);
			this.ctoolStrip.Size = new Size(794, 25);
			this.ctoolStrip.TabIndex = 0;
			this.ctoolStrip.Text = StringDecryptor.Get(-2038290661);
			this.ctsbtnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnRefresh.Image = (Image)componentResourceManager.GetObject(StringDecryptor.Get(-2038298324));
			this.ctsbtnRefresh.ImageTransparentColor = Color.Magenta;
			this.ctsbtnRefresh.Name = StringDecryptor.Get(-2038298349);
			this.ctsbtnRefresh.Size = new Size(23, 22);
			this.ctsbtnRefresh.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnRefresh.ToolTipText = StringDecryptor.Get(-2038298364);
			this.ctsbtnRefresh.Click += new EventHandler(this.ctsbtnRefresh_Click);
			this.ctstSep1.Name = StringDecryptor.Get(-2038290620);
			this.ctstSep1.Size = new Size(6, 25);
			this.ctsbtnView.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnView.Image = (Image)c.bj();
			this.ctsbtnView.ImageTransparentColor = Color.Magenta;
			this.ctsbtnView.Name = StringDecryptor.Get(-2038269011);
			this.ctsbtnView.Size = new Size(23, 22);
			this.ctsbtnView.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnView.ToolTipText = StringDecryptor.Get(-2038269027);
			this.ctsbtnView.Visible = false;
			this.ctsbtnView.Click += new EventHandler(this.ctsbtnView_Click);
			this.ctstSep6.Name = StringDecryptor.Get(-2038270670);
			this.ctstSep6.Size = new Size(6, 25);
			this.ctstSep6.Visible = false;
			this.ctsbtnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnAdd.Image = (Image)componentResourceManager.GetObject(StringDecryptor.Get(-2038290509));
			this.ctsbtnAdd.ImageTransparentColor = Color.Magenta;
			this.ctsbtnAdd.Name = StringDecryptor.Get(-2038290522);
			this.ctsbtnAdd.Size = new Size(23, 22);
			this.ctsbtnAdd.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnAdd.ToolTipText = StringDecryptor.Get(-2038291014);
			this.ctsbtnAdd.Click += new EventHandler(this.ctsbtnAdd_Click);
			this.ctsbtnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnEdit.Image = (Image)c.bl();
			this.ctsbtnEdit.ImageTransparentColor = Color.Magenta;
			this.ctsbtnEdit.Name = StringDecryptor.Get(-2038297445);
			this.ctsbtnEdit.Size = new Size(23, 22);
			this.ctsbtnEdit.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnEdit.ToolTipText = StringDecryptor.Get(-2038297466);
			this.ctsbtnEdit.Click += new EventHandler(this.ctsbtnEdit_Click);
			this.ctsbtnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnDelete.Image = (Image)c.bh();
			this.ctsbtnDelete.ImageTransparentColor = Color.Magenta;
			this.ctsbtnDelete.Name = StringDecryptor.Get(-2038297363);
			this.ctsbtnDelete.Size = new Size(23, 22);
			this.ctsbtnDelete.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnDelete.ToolTipText = StringDecryptor.Get(-2038297385);
			this.ctsbtnDelete.Click += new EventHandler(this.ctsbtnDelete_Click);
			this.ctstSep2.Name = StringDecryptor.Get(-2038290891);
			this.ctstSep2.Size = new Size(6, 25);
			this.ctsbtnFindText.Name = StringDecryptor.Get(-2038297882);
			this.ctsbtnFindText.Size = new Size(100, 25);
			this.ctsbtnFindText.Text = StringDecryptor.Get(-2038297898);
			this.ctsbtnFindText.ToolTipText = StringDecryptor.Get(-2038270663);
			this.ctstSep3.Name = StringDecryptor.Get(-2038290861);
			this.ctstSep3.Size = new Size(6, 25);
			this.ctsbtnFind.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnFind.Image = (Image)c.bq();
			this.ctsbtnFind.ImageTransparentColor = Color.Magenta;
			this.ctsbtnFind.Name = StringDecryptor.Get(-2038268940);
			this.ctsbtnFind.Size = new Size(23, 22);
			this.ctsbtnFind.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnFind.ToolTipText = StringDecryptor.Get(-2038290123);
			this.ctsbtnFind.Click += new EventHandler(this.ctsbtnFind_Click);
			this.ctstSep4.Name = StringDecryptor.Get(-2038290748);
			this.ctstSep4.Size = new Size(6, 25);
			this.ctsbtnSum.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnSum.Image = (Image)c.db();
			this.ctsbtnSum.ImageTransparentColor = Color.Magenta;
			this.ctsbtnSum.Name = StringDecryptor.Get(-2038270705);
			this.ctsbtnSum.Size = new Size(23, 22);
			this.ctsbtnSum.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnSum.ToolTipText = StringDecryptor.Get(-2038270596);
			this.ctsbtnSum.Click += new EventHandler(this.ctsbtnSum_Click);
			this.ctstSep5.Name = StringDecryptor.Get(-2038297865);
			this.ctstSep5.Size = new Size(6, 25);
			this.ctsbtnExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnExport.Image = (Image)c.bn();
			this.ctsbtnExport.ImageTransparentColor = Color.Magenta;
			this.ctsbtnExport.Name = StringDecryptor.Get(-2038270534);
			this.ctsbtnExport.Size = new Size(23, 22);
			this.ctsbtnExport.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnExport.ToolTipText = StringDecryptor.Get(-2038270559);
			this.ctsbtnExport.Click += new EventHandler(this.ctsbtnExport_Click);
			this.ctsbtnPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnPreview.Image = (Image)c.cp();
			this.ctsbtnPreview.ImageTransparentColor = Color.Magenta;
			this.ctsbtnPreview.Name = StringDecryptor.Get(-2038290878);
			this.ctsbtnPreview.Size = new Size(23, 22);
			this.ctsbtnPreview.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnPreview.ToolTipText = StringDecryptor.Get(-2038290765);
			this.ctsbtnPreview.Click += new EventHandler(this.ctsbtnPreview_Click);
			this.ctsbtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnPrint.Image = (Image)c.cq();
			this.ctsbtnPrint.ImageTransparentColor = Color.Magenta;
			this.ctsbtnPrint.Name = StringDecryptor.Get(-2038290690);
			this.ctsbtnPrint.Size = new Size(23, 22);
			this.ctsbtnPrint.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnPrint.ToolTipText = StringDecryptor.Get(-2038270527);
			this.ctsbtnPrint.Click += new EventHandler(this.ctsbtnPrint_Click);
			this.ctstSep7.Name = StringDecryptor.Get(-2038270704);
			this.ctstSep7.Size = new Size(6, 25);
			this.ctsbtnClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ctsbtnClose.Image = (Image)c.bd();
			this.ctsbtnClose.ImageTransparentColor = Color.Magenta;
			this.ctsbtnClose.Name = StringDecryptor.Get(-2038292133);
			this.ctsbtnClose.Size = new Size(23, 22);
			this.ctsbtnClose.Text = StringDecryptor.Get(-2038290541);
			this.ctsbtnClose.ToolTipText = StringDecryptor.Get(-2038291403);
			this.ctsbtnClose.Click += new EventHandler(this.ctsbtnClose_Click);
			this.ctDtgBrowser.AllowUserToAddRows = false;
			this.ctDtgBrowser.AllowUserToDeleteRows = false;
			this.ctDtgBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.ctDtgBrowser.CheckColor = false;
			this.ctDtgBrowser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.ctDtgBrowser.Dock = DockStyle.Fill;
			this.ctDtgBrowser.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
			this.ctDtgBrowser.FullRowSelect = true;
			this.ctDtgBrowser.IsParentBrowser = false;
			this.ctDtgBrowser.Location = new Point(0, 25);
			this.ctDtgBrowser.Name = StringDecryptor.Get(-2038269134);
			this.ctDtgBrowser.ReadOnly = true;
			this.ctDtgBrowser.Size = new Size(794, 507);
			this.ctDtgBrowser.TabIndex = 1;
			this.ctDtgBrowser.MouseClick += new MouseEventHandler(this.ctDtgBrowser_MouseClick);
			this.ctDtgBrowser.MouseDoubleClick += new MouseEventHandler(this.ctDtgBrowser_DoubleClick);
			base.ClientSize = new Size(794, 532);
			base.Controls.Add(this.ctDtgBrowser);
			base.Controls.Add(this.ctoolStrip);
			base.MinimumSize = new Size(802, 566);
			base.Name = StringDecryptor.Get(-2038268958);
			base.WindowState = FormWindowState.Maximized;
			base.Controls.SetChildIndex(base.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.ctoolStrip, 0);
			base.Controls.SetChildIndex(this.ctDtgBrowser, 0);
			this.ctoolStrip.ResumeLayout(false);
			this.ctoolStrip.PerformLayout();
			((ISupportInitialize)this.ctDtgBrowser).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Replaces tool tips with interface texts looked up by id from the base instance; the
		/// Refresh tool tip is left as the designer set it.
		/// </summary>
		private void SetLanguageStyle()
		{
			this.ctsbtnView.ToolTipText = base.EZInstance.GetTextString(306);
			this.ctsbtnAdd.ToolTipText = base.EZInstance.GetTextString(256);
			this.ctsbtnEdit.ToolTipText = base.EZInstance.GetTextString(294);
			this.ctsbtnDelete.ToolTipText = base.EZInstance.GetTextString(295);
			this.ctsbtnFind.ToolTipText = base.EZInstance.GetTextString(307);
			this.ctsbtnSum.ToolTipText = base.EZInstance.GetTextString(21) + StringDecryptor.Get(-2038297059);
			this.ctsbtnExport.ToolTipText = base.EZInstance.GetTextString(1552);
			this.ctsbtnPreview.ToolTipText = base.EZInstance.GetTextString(259);
			this.ctsbtnPrint.ToolTipText = base.EZInstance.GetTextString(260);
			this.ctsbtnClose.ToolTipText = base.EZInstance.GetTextString(262);
		}

		/// <summary>
		/// Has no field of its own and reads and writes the grid directly, so it only works after a
		/// constructor has assigned DataGridBrowser.
		/// </summary>
		[Category("Dynamic DataGridViewRow Style"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("The condition to set font color for DataGridViewRow."), DefaultValue(null)]
		public PublicClass.DynamicFontColors DynamicFontColors
		{
			get
			{
				return this.DataGridBrowser.DynamicFontColors;
			}
			set
			{
				this.DataGridBrowser.DynamicFontColors = value;
			}
		}

		[Browsable(false)]
		public FormOpenningLister LocalParentForm
		{
			get
			{
				return this.coParentOpenningLister;
			}
			set
			{
				this.coParentOpenningLister = value;
			}
		}

		[Browsable(false)]
		public FormOpenningLister LocalChildForm
		{
			get
			{
				return this.coLocalChildForm;
			}
			set
			{
				this.coLocalChildForm = value;
			}
		}

		[Category("Browser properties"), Browsable(false)]
		public FormOpenningEditor LocalFormEditor
		{
			get
			{
				return this.coLocalForm;
			}
			set
			{
				this.coLocalForm = value;
			}
		}

		/// <summary>
		/// Every grid operation in the class goes through this property; the constructors point it
		/// at ctDtgBrowser before anything else uses it.
		/// </summary>
		[Browsable(false)]
		public GridControl DataGridBrowser
		{
			get
			{
				return this.chParentGridControl;
			}
			set
			{
				if (this.chParentGridControl != value)
				{
					this.chParentGridControl = value;
				}
			}
		}

		/// <summary>
		/// Can be null until a subclass assigns it; OnEdit, OnSetPosition and the header
		/// right-click check for that before using it.
		/// </summary>
		[Browsable(false)]
		public DataTable LocalTable
		{
			get
			{
				return this.chLocalTable;
			}
			set
			{
				if (this.chLocalTable != value)
				{
					this.chLocalTable = value;
					// The table is bound through a BindingSource over the table itself, with no
					// data member. Assigning the same instance again does not rebind.
					this.DataGridBrowser.DataSource = new BindingSource(this.LocalTable, string.Empty);
				}
			}
		}

		[Browsable(false)]
		public DataRow LocalParentRow
		{
			get
			{
				return this.chLocalParentRow;
			}
			// In editor mode each assignment rebuilds columns and refreshes, even if the same row
			// is assigned again. In browser mode the row is only stored.
			set
			{
				this.chLocalParentRow = value;
				if (this.MakeSureIsUsedForm())
				{
					this.OnGenerateColumns();
					this.OnRefresh();
				}
			}
		}

		[Browsable(false)]
		public DataRow LocalCurrentRow
		{
			get
			{
				// Returns null for an empty grid, no current row, or a row with no bound item.
				if (this.DataGridBrowser.Rows.Count == 0 || this.DataGridBrowser.CurrentRow == null || this.DataGridBrowser.CurrentRow.DataBoundItem == null)
				{
					return null;
				}
				// The cast holds because LocalTable is bound through a BindingSource over a
				// DataTable, whose items are DataRowView.
				return ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
			}
		}

		[Browsable(false)]
		public object[][] LocalColNames
		{
			get
			{
				return this.coLocalColNames;
			}
			set
			{
				this.coLocalColNames = value;
			}
		}

		/// <summary>
		/// Created once on first use and tied to the grid current at that moment; replacing
		/// DataGridBrowser later does not rebuild it.
		/// </summary>
		private GridStructureClass SetColumnHelper()
		{
			if (this.chColumnHelper == null)
			{
				this.chColumnHelper = new GridStructureClass(this, this.DataGridBrowser, true);
			}
			return this.chColumnHelper;
		}

		/// <summary>
		/// Passed to the column helper when the header menu opens on right-click.
		/// </summary>
		[Category("Dynamic DataGridViewColumn Style"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Dynamic columns whether show or not show."), DefaultValue(null)]
		public PublicClass.InterfaceLanguageFields DynamicLanguageColumns
		{
			get
			{
				return this.htColumnHeadersText;
			}
			set
			{
				this.htColumnHeadersText = value;
			}
		}

		/// <summary>
		/// True means editor mode and false means browser mode, as set by SetUsedForm.
		/// </summary>
		private bool MakeSureIsUsedForm()
		{
			return this.cmIsUsedForm;
		}

		private void SetUsedForm(bool pb_CheckDetailMost)
		{
			// Acts only on a change. Switching to false marks the grid as a parent browser, shows
			// View and its separator, and hides Add, Edit, Delete and the separator after them.
			if (this.cmIsUsedForm != pb_CheckDetailMost)
			{
				this.cmIsUsedForm = pb_CheckDetailMost;
				this.ctDtgBrowser.IsParentBrowser = !pb_CheckDetailMost;
				this.ctsbtnView.Visible = !this.cmIsUsedForm;
				this.ctstSep6.Visible = !this.cmIsUsedForm;
				this.ctsbtnAdd.Visible = this.cmIsUsedForm;
				this.ctsbtnEdit.Visible = this.cmIsUsedForm;
				this.ctsbtnDelete.Visible = this.cmIsUsedForm;
				this.ctstSep2.Visible = this.cmIsUsedForm;
			}
		}

		/// <summary>
		/// Opaque values for subclasses; this class stores them but never reads them.
		/// </summary>
		[Browsable(false)]
		public object UserDefined1
		{
			get
			{
				return this.cmUserDefined1;
			}
			set
			{
				this.cmUserDefined1 = value;
			}
		}

		[Browsable(false)]
		public object UserDefined2
		{
			get
			{
				return this.cmUserDefined2;
			}
			set
			{
				this.cmUserDefined2 = value;
			}
		}

		[Browsable(false)]
		public object UserDefined3
		{
			get
			{
				return this.cmUserDefined3;
			}
			set
			{
				this.cmUserDefined3 = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Only runs while autosizing is on. It captures the DisplayedCells widths, turns
			// autosizing off, and then writes the widths back. For example, columns sized 80 and
			// 120 keep those widths but become user-resizable. Because the mode is then None,
			// later paints skip this block unless something turns autosizing on again.
			if (this.DataGridBrowser.Visible && this.DataGridBrowser.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None)
			{
				Hashtable hashtable = new Hashtable();
				this.DataGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				for (int i = 0; i < this.DataGridBrowser.Columns.Count; i++)
				{
					hashtable.Add(i, this.DataGridBrowser.Columns[i].Width);
				}
				this.DataGridBrowser.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
				for (int i = 0; i < this.DataGridBrowser.Columns.Count; i++)
				{
					this.DataGridBrowser.Columns[i].Width = (int)hashtable[i];
				}
			}
		}

		/// <summary>
		/// The base version only resets the grid columns against the current LocalTable, which may
		/// still be null.
		/// </summary>
		protected virtual void OnRefresh()
		{
			this.SetColumnHelper().ResetDataGridColumns(this.LocalTable, true);
		}

		/// <summary>
		/// NewChecked true marks a new record. The current row is still passed, and may be null.
		/// </summary>
		protected virtual void OnAdd()
		{
			if (this.LocalFormEditor != null)
			{
				this.LocalFormEditor.LocalFormLister = this;
				this.LocalFormEditor.NewChecked = true;
				this.LocalFormEditor.LocalTable = this.LocalTable;
				this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
				this.LocalFormEditor.Show();
			}
		}

		protected virtual void OnEdit()
		{
			// Does nothing when there is no table or it has no rows, so the editor never opens on
			// an empty list.
			if (this.LocalTable == null || this.LocalTable.Rows.Count == 0)
			{
				return;
			}
			if (this.LocalFormEditor != null)
			{
				this.LocalFormEditor.LocalFormLister = this;
				this.LocalFormEditor.NewChecked = false;
				this.LocalFormEditor.LocalTable = this.LocalTable;
				this.LocalFormEditor.LocalCurrentRow = this.LocalCurrentRow;
				this.LocalFormEditor.Show();
			}
		}

		/// <summary>
		/// Empty hook reached from the Delete button and F8 in editor mode.
		/// </summary>
		protected virtual void OnDelete()
		{
		}

		/// <summary>
		/// Empty hook reached from the Find button and Ctrl+F.
		/// </summary>
		protected virtual void OnFind()
		{
		}

		protected virtual void OnSum()
		{
			// Gives up when the base's active grid has no current cell, or when exactly one cell
			// is selected and its value type is not one of the listed type names. With several
			// cells selected, the type check moves into the loop below.
			if ((base.ActiveGridBrowser == null || base.ActiveGridBrowser.CurrentCell == null) || (base.ActiveGridBrowser.SelectedCells.Count == 1 && !(base.ActiveGridBrowser.CurrentCell.ValueType.ToString() == StringDecryptor.Get(-2038284683)) && !(base.ActiveGridBrowser.CurrentCell.ValueType.ToString() == StringDecryptor.Get(-2038296921)) && !(base.ActiveGridBrowser.CurrentCell.ValueType.ToString() == StringDecryptor.Get(-2038284722)) && !(base.ActiveGridBrowser.CurrentCell.ValueType.ToString() == StringDecryptor.Get(-2038284623)) && !(base.ActiveGridBrowser.CurrentCell.ValueType.ToString() == StringDecryptor.Get(-2038284636)) && !(base.ActiveGridBrowser.CurrentCell.ValueType.ToString() == StringDecryptor.Get(-2038284722))))
			{
				return;
			}
			decimal num = new decimal(0);
			int num2 = 0;
			// The decimal places shown come from a NumericColumn's focus scale, and are 0 for any
			// other column type.
			if (base.ActiveGridBrowser.Columns[base.ActiveGridBrowser.CurrentCell.ColumnIndex] is ChildGridControls.NumericColumn)
			{
				num2 = (base.ActiveGridBrowser.Columns[base.ActiveGridBrowser.CurrentCell.ColumnIndex] as ChildGridControls.NumericColumn).NumericScaleOnFocus;
			}
			// A single selected cell sums its whole column over every grid row, skipping DBNull.
			// For example, a column holding 5, DBNull and 2.5 gives 7.5.
			if (base.ActiveGridBrowser.SelectedCells.Count == 1)
			{
				for (int i = 0; i < base.ActiveGridBrowser.Rows.Count; i++)
				{
					DataGridViewCell dataGridViewCell = base.ActiveGridBrowser[base.ActiveGridBrowser.CurrentCell.ColumnIndex, i];
					if (!dataGridViewCell.Value.Equals(DBNull.Value))
					{
						num += Convert.ToDecimal(dataGridViewCell.Value);
					}
				}
			}
			else
			{
				// With several cells selected, possibly across columns, only those whose value
				// type is in the listed set are added.
				foreach (DataGridViewCell current in base.ActiveGridBrowser.SelectedCells)
				{
					if (!current.Value.Equals(DBNull.Value) && (current.ValueType.ToString() == StringDecryptor.Get(-2038284683) || current.ValueType.ToString() == StringDecryptor.Get(-2038296921) || current.ValueType.ToString() == StringDecryptor.Get(-2038284722) || current.ValueType.ToString() == StringDecryptor.Get(-2038284623) || current.ValueType.ToString() == StringDecryptor.Get(-2038284636) || current.ValueType.ToString() == StringDecryptor.Get(-2038284722)))
					{
						num += Convert.ToDecimal(current.Value);
					}
				}
			}
			// The scale is appended to a fixed prefix to build the number format string.
			MessageBox.Show(base.EZInstance.GetTextString(21) + StringDecryptor.Get(-2038296952) + num.ToString(StringDecryptor.Get(-2038287639) + num2), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Empty hook: true means print, as from the Print button and F7; false means preview, as
		/// from the Preview button and Ctrl+F7.
		/// </summary>
		protected virtual void OnPrint(bool pb_Printed)
		{
		}

		/// <summary>
		/// Builds columns from LocalColNames starting at index 0.
		/// </summary>
		protected virtual void OnGenerateColumns()
		{
			this.SetColumnHelper().InitDataGridColumns(0, this.LocalColNames, null, null);
		}

		/// <summary>
		/// Needs LocalChildForm to be set. The parent link is assigned before the row because
		/// assigning the row makes an editor-mode child reload immediately.
		/// </summary>
		protected virtual void OnShowDetail()
		{
			this.LocalChildForm.LocalParentForm = this;
			this.LocalChildForm.LocalParentRow = this.LocalCurrentRow;
			this.LocalChildForm.Show();
		}

		[Browsable(false)]
		public void OnSetPosition(string ps_FieldName, object ps_SearchedText)
		{
			if (this.LocalTable == null)
			{
				return;
			}
			BindingSource bindingSource = this.DataGridBrowser.DataSource as BindingSource;
			// Returns -1 when nothing matches, and then the position is left unchanged.
			int num = bindingSource.Find(ps_FieldName, ps_SearchedText);
			if (num >= 0)
			{
				// Moving to the last row and back forces a real position change, so the grid
				// re-selects row 0 even if it was already current. With a single row both values
				// are 0, so nothing changes.
				if (num == 0)
				{
					bindingSource.Position = bindingSource.Count - 1;
					bindingSource.Position = num;
				}
				else
				{
					bindingSource.Position = num;
				}
			}
		}

		/// <summary>
		/// Checks run in order and the first match handles the key. Add, Edit and Delete keys test
		/// Enabled rather than Visible, so in browser mode F2, F3 and F8 still work and open the
		/// detail form. Export and Sum also require visibility. Plain Enter is taken only in
		/// browser mode and otherwise goes to the base class.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Return | Keys.Control) && this.ctsbtnRefresh.Enabled)
			{
				this.OnRefresh();
				return true;
			}
			if (keyData == Keys.F4)
			{
				this.ctsbtnFindText.Focus();
				return true;
			}
			if (keyData == Keys.F2 && this.ctsbtnAdd.Enabled)
			{
				if (this.MakeSureIsUsedForm())
				{
					this.OnAdd();
				}
				else
				{
					this.OnShowDetail();
				}
				return true;
			}
			if (keyData == Keys.F3 && this.ctsbtnEdit.Enabled)
			{
				if (this.MakeSureIsUsedForm())
				{
					this.OnEdit();
				}
				else
				{
					this.OnShowDetail();
				}
				return true;
			}
			if (keyData == Keys.F8 && this.ctsbtnDelete.Enabled)
			{
				if (this.MakeSureIsUsedForm())
				{
					this.OnDelete();
				}
				else
				{
					this.OnShowDetail();
				}
				return true;
			}
			if (keyData == Keys.Return && !this.MakeSureIsUsedForm())
			{
				this.OnShowDetail();
				return true;
			}
			if (keyData == (Keys.F | Keys.Control) && this.ctsbtnFind.Enabled)
			{
				this.OnFind();
				return true;
			}
			if (keyData == Keys.F7 && this.ctsbtnPrint.Enabled)
			{
				this.OnPrint(true);
				return true;
			}
			if (keyData == (Keys.F7 | Keys.Control) && this.ctsbtnPreview.Enabled)
			{
				this.OnPrint(false);
				return true;
			}
			if (keyData == (Keys.F5 | Keys.Control) && this.ctsbtnExport.Visible && this.ctsbtnExport.Enabled)
			{
				this.ctsbtnExport.PerformClick();
				return true;
			}
			if (keyData == (Keys.F3 | Keys.Shift) && this.ctsbtnSum.Visible && this.ctsbtnSum.Enabled)
			{
				this.ctsbtnSum.PerformClick();
				return true;
			}
			if (keyData == Keys.Escape)
			{
				this.Close();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ctsbtnRefresh_Click(object sender, EventArgs e)
		{
			this.OnRefresh();
		}

		private void ctsbtnView_Click(object sender, EventArgs e)
		{
			this.OnShowDetail();
		}

		private void ctsbtnAdd_Click(object sender, EventArgs e)
		{
			this.OnAdd();
		}

		/// <summary>
		/// Mirrors F3: edit in editor mode, detail in browser mode.
		/// </summary>
		private void ctsbtnEdit_Click(object sender, EventArgs e)
		{
			if (this.MakeSureIsUsedForm())
			{
				this.OnEdit();
				return;
			}
			this.OnShowDetail();
		}

		private void ctsbtnDelete_Click(object sender, EventArgs e)
		{
			this.OnDelete();
		}

		private void ctsbtnFind_Click(object sender, EventArgs e)
		{
			this.OnFind();
		}

		private void ctsbtnSum_Click(object sender, EventArgs e)
		{
			this.OnSum();
		}

		/// <summary>
		/// Opens a new export window on each click, passing the form title and the grid.
		/// </summary>
		private void ctsbtnExport_Click(object sender, EventArgs e)
		{
			FormExportToExcel formExportToExcel = new FormExportToExcel(this.Text, this.DataGridBrowser);
			formExportToExcel.Show();
		}

		private void ctsbtnPreview_Click(object sender, EventArgs e)
		{
			this.OnPrint(false);
		}

		private void ctsbtnPrint_Click(object sender, EventArgs e)
		{
			this.OnPrint(true);
		}

		private void ctsbtnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void ctDtgBrowser_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a right-click on a column header (row -1, valid column) of a non-empty table
			// opens the column helper's menu at the click point.
			if (this.LocalTable != null && this.LocalTable.Rows.Count > 0 && this.DataGridBrowser.HitTest(e.X, e.Y).RowIndex == -1 && this.DataGridBrowser.HitTest(e.X, e.Y).ColumnIndex != -1 && e.Button == MouseButtons.Right)
			{
				this.SetColumnHelper().Show(new Point(e.X, e.Y), 0, this.LocalColNames, null, null, this.DataGridBrowser.Columns[this.DataGridBrowser.HitTest(e.X, e.Y).ColumnIndex], this.LocalTable, this.DynamicLanguageColumns);
			}
		}

		private void ctDtgBrowser_DoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicks on the header row (index -1) or with other buttons are ignored.
			if (this.DataGridBrowser.HitTest(e.X, e.Y).RowIndex > -1 && e.Button == MouseButtons.Left)
			{
				if (this.MakeSureIsUsedForm())
				{
					this.OnEdit();
					return;
				}
				this.OnShowDetail();
			}
		}
	}
}
