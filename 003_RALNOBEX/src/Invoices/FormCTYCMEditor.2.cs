/*
 * Edits one document made of a master row and a grid of detail lines, on top of FormEditor, which
 * holds LocalMasterRow, LocalDetailTable and the save flow. The constructors lay out the controls
 * and hook the grid events. They then either leave the form empty, load a saved document through
 * CTYCMDataAccess, or build a new document from another document's rows via Update_Invoice.
 * ShowMasterRow copies master columns into the header controls, and OnSave validates, copies them
 * back and passes master row and detail table to CTYCMDataAccess.Save. While a line is edited,
 * grid events keep its conversion factor (ngay_LAP_CT) and THANH_TIEN in step with its item, unit
 * and SO_LUONG. Header search boxes push their codes down to the lines that still hold the
 * previous code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Summary description for FormCTYCMEditor.
	/// </summary>
	public class FormCTYCMEditor : RALNOBEX.Controls.FormEditor
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Date box shown and saved as master column Ngay_ct3; it is the only control field
        /// declared public here.
        /// </summary>
        public TextDate txtNgay_YC;
        private LabelControl LblNgay_YC;
        /// <summary>
        /// Stored as master column Teh_Kind; paired with txtDien_GiaiAlt through
        /// TargetTranslatorTextBox and hidden by SetBrowserInstance when bilingual mode is off.
        /// </summary>
        private TextControl txtDien_Giai;
        /// <summary>
        /// Stored as master column Ma_REGION; when bilingual mode is off it becomes the only
        /// description box and is widened over the space of txtDien_Giai.
        /// </summary>
        private TextControl txtDien_GiaiAlt;
        /// <summary>
        /// Read-only display box beside txtMa_Kho (target of its TextDisplay); its value is saved
        /// as master column Giai.
        /// </summary>
        private TextControl txtDien_GiaiAlt2;
        /// <summary>
        /// Read-only display box beside txtMa_Bp (target of its TextDisplay); saved as master Cl_id
        /// and copied into the lines' Cl_id by txtMa_Bp_Validated.
        /// </summary>
        private TextControl txtDien_GiaiAlt3;
        /// <summary>
        /// Read-only display box beside txtMa_Hd (target of its TextDisplay); saved as master Ma_Bp
        /// and copied into the lines' Ma_Bp by txtMa_Hd_Validated.
        /// </summary>
        private TextControl txtDien_GiaiAlt4;
        private LabelControl LblDien_GiaiAlt;
        /// <summary>
        /// Search box on table DM_NV, stored as master column Ten_Kho; OnSave refuses to save while
        /// its value is DBNull.
        /// </summary>
        private TextSearch txtMa_Kho;
        private LabelControl LblMa_Kho;
        private LabelControl LblMa_BP;
        /// <summary>
        /// Search box on DM_BP, stored as master Ma_Kh and used as the default Ma_Kh of new lines;
        /// shown only when AllowContractControl is 1.
        /// </summary>
        private TextSearch txtMa_Bp;
        private LabelControl LblMa_Hd;
        /// <summary>
        /// Search box on DM_DON_HD, stored as master Ma_Kho and used as the default Ma_Kho of new
        /// lines; shown only when AllowDepartmentControl is 1.
        /// </summary>
        private TextSearch txtMa_Hd;
        private LabelControl LblMa_Tt;
        private LabelControl LblMa_Nv;
        /// <summary>
        /// Search box on DM_NV, stored as master Ma_insert; OnSave refuses to save while its value
        /// is DBNull.
        /// </summary>
        private TextSearch txtMa_Nv;
        /// <summary>
        /// Read-only display box beside txtMa_Nv (target of its TextDisplay), saved as master
        /// column Inc.
        /// </summary>
        private TextControl txtMa_Nv8;
        private LabelControl LblMa_NgheP;
        /// <summary>
        /// Free text stored as master column Dien_Giai; sits under the grid and receives focus when
        /// an empty trailing line is dropped.
        /// </summary>
        private TextControl txtMa_NgheP;
        /// <summary>
        /// Detail grid, bound to LocalDetailTable through a BindingSource. Handlers and
        /// SetBrowserInstance address its columns by position (0, 2, 3, 4 and 6), so the order
        /// given to Columns.AddRange must not change.
        /// </summary>
        private GridDetail dgrdChiTiet;
        private SearchColumn dgccMa_ViTri;
        private DataGridViewTextBoxColumn dgtbMa_Hang;
        private OptionColumn dgccMa_DVT;
        private SearchColumn Ma_Vt;
        private SearchColumn Ma_Kh;
        private DataGridViewTextBoxColumn dgtbTen_Vt;
        private NumericColumn dgtbDon_Gia_NT;
        /// <summary>
        /// Data access object created per form instance. It loads master and detail, derives
        /// document numbers with Cong_So_Ct, checks status and number clashes in OnSave, and
        /// performs the final Save.
        /// </summary>
        private CTYCMDataAccess DM_SELL_ORDER = new CTYCMDataAccess();

		/// <summary>
		/// Builds an empty form with nothing loaded; ToolStripFunctions is cleared, as in the next
		/// two constructors.
		/// </summary>
		public FormCTYCMEditor()
		{
            // Init_Invoice must run before InitColumnHeaderText, because the latter writes
            // HeaderText on the column objects the former creates.
            Init_Invoice();
            InitColumnHeaderText();

            ToolStripFunctions = null;
            // The handlers are attached through DetailGridBrowser, so it must already refer to the
            // grid at this point; SetBrowserInstance is where it is set to dgrdChiTiet.
            DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEnter);
            DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEndEdit);
		}

        /// <summary>
        /// Takes its invoice code from the passed library object; no document data is read.
        /// </summary>
        public FormCTYCMEditor(RALNOBEX.Invoices.EZInvoiceLib po_EZInvoiceLib)
            :
            base(po_EZInvoiceLib)
        {
            Init_Invoice();
            InitColumnHeaderText();

            ToolStripFunctions = null;
            // InvoiceCode is what ResetMasterRow, ResetDetailRow and OnSave pass to Cong_So_Ct and
            // NumberExisted, so it must match the document type being edited.
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEnter);
            DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEndEdit);
        }

        /// <summary>
        /// Opens a saved document: after the common setup, master row and detail data set are read
        /// and the master row is pushed into the header controls.
        /// </summary>
        public FormCTYCMEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            :
            base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            Init_Invoice();
            InitColumnHeaderText();

            ToolStripFunctions = null;
            InvoiceCode = ps_InvoiceCode;
            DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEnter);
            DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEndEdit);

            // Both reads are keyed by SavedMasterOrder; ShowMasterRow below reads LocalMasterRow,
            // so it has to be filled first.
            LocalMasterRow = DM_SELL_ORDER.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = DM_SELL_ORDER.GetDetailDataSet(SavedMasterOrder);
            
            ShowMasterRow();
        }

        /// <summary>
        /// Builds a new document from another document's master row and line table. It uses the
        /// parameterless base constructor, fixes InvoiceCode to "SX" and does not clear
        /// ToolStripFunctions.
        /// </summary>
        public FormCTYCMEditor(int pi_TransType, DataRow po_MasterRow, DataTable po_OrderTable)
        {
            Init_Invoice();
            InitColumnHeaderText();

            // This must precede Update_Invoice, whose ResetMasterRow call numbers the new document
            // with InvoiceCode.
            InvoiceCode = "SX";

            DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEnter);
            DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgrdChiTiet_CellEndEdit);

            // pi_TransType selects which source columns are copied and how SO_LUONG is derived;
            // see Update_Invoice.
            Update_Invoice(pi_TransType, po_MasterRow, po_OrderTable);

            ShowMasterRow();
        }
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Init_Invoice()
        /// <summary>
        /// Ðưa tất cả các dòng lệnh của function InitializeComponent tự động sinh ra của Visual Studio vào đây.
        /// </summary>
        private void Init_Invoice()
        {
            // The initial Value of each input control is read from this resource manager under the
            // control's name followed by ".Value".
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTYCMEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNgay_YC = new RALNOBEX.Controls.TextDate();
            this.LblNgay_YC = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDien_GiaiAlt = new RALNOBEX.Controls.TextControl();
            this.txtDien_GiaiAlt2 = new RALNOBEX.Controls.TextControl();
            this.txtDien_GiaiAlt3 = new RALNOBEX.Controls.TextControl();
            this.txtDien_GiaiAlt4 = new RALNOBEX.Controls.TextControl();
            this.LblDien_GiaiAlt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.LblMa_BP = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Tt = new RALNOBEX.Controls.LabelControl();
            this.LblMa_Nv = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nv = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Nv8 = new RALNOBEX.Controls.TextControl();
            this.LblMa_NgheP = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NgheP = new RALNOBEX.Controls.TextControl();
            this.dgrdChiTiet = new RALNOBEX.Controls.GridDetail();
            this.dgccMa_ViTri = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.dgtbMa_Hang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgccMa_DVT = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.Ma_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.Ma_Kh = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.dgtbTen_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgtbDon_Gia_NT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgrdChiTiet)).BeginInit();
            // Layout is suspended and the grid held in BeginInit until the end of the method,
            // where EndInit, ResumeLayout and PerformLayout close them; new controls must be
            // configured between these calls.
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 12;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 13;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 14;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_YC
            // 
            this.txtNgay_YC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_YC.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_YC.Location = new System.Drawing.Point(445, 74);
            // In the standard mask syntax 0 is a required digit and 9 an optional one, so day and
            // month need two digits each while the year may be typed with fewer than four.
            this.txtNgay_YC.Mask = "00/00/9999";
            this.txtNgay_YC.Name = "txtNgay_YC";
            this.txtNgay_YC.OldValue = null;
            this.txtNgay_YC.Size = new System.Drawing.Size(79, 20);
            // Resulting tab order: Ngay_Ps 0, Ngay_Ct 1, So_Ct 2, this box 3, txtMa_Kho 4,
            // txtMa_Nv 5, txtMa_Hd 6, txtMa_Bp 7, txtDien_GiaiAlt 8, txtDien_Giai 9, grid 10,
            // txtMa_NgheP 11, Ma_Loai1 to Ma_Loai3 12 to 14.
            this.txtNgay_YC.TabIndex = 3;
            this.txtNgay_YC.Value = ((object)(resources.GetObject("txtNgay_YC.Value")));
            // 
            // LblNgay_YC
            // 
            this.LblNgay_YC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblNgay_YC.Location = new System.Drawing.Point(359, 70);
            this.LblNgay_YC.Name = "LblNgay_YC";
            this.LblNgay_YC.Size = new System.Drawing.Size(80, 28);
            this.LblNgay_YC.TabIndex = 11;
            this.LblNgay_YC.Text = "Ngày làm";
            this.LblNgay_YC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNgay_YC.TextStringID = 518;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Anchored Top and Right, so without OnResize this box keeps its right edge at 594 +
            // 400 = 994, twelve pixels inside the 1006-wide client area.
            this.txtDien_Giai.Location = new System.Drawing.Point(594, 234);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 9;
            // The two description boxes name each other as translation targets; only this one has
            // TranslatorReversed set.
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_GiaiAlt;
            this.txtDien_Giai.TranslatorReversed = true;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // txtDien_GiaiAlt
            // 
            this.txtDien_GiaiAlt.ButtonTranslatorIsShowed = true;
            this.txtDien_GiaiAlt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_GiaiAlt.Location = new System.Drawing.Point(99, 234);
            this.txtDien_GiaiAlt.MaxLength = 254;
            this.txtDien_GiaiAlt.Name = "txtDien_GiaiAlt";
            this.txtDien_GiaiAlt.OldValue = null;
            this.txtDien_GiaiAlt.Size = new System.Drawing.Size(400, 20);
            this.txtDien_GiaiAlt.TabIndex = 8;
            this.txtDien_GiaiAlt.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtDien_GiaiAlt.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_GiaiAlt.Value = ((object)(resources.GetObject("txtDien_GiaiAlt.Value")));
            // 
            // txtDien_GiaiAlt2
            // 
            this.txtDien_GiaiAlt2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Display-only styling shared by txtDien_GiaiAlt2, 3, 4 and txtMa_Nv8: disabled,
            // borderless, control-coloured, blue text, 771 wide from x 223, so each runs to x 994
            // beside its search box.
            this.txtDien_GiaiAlt2.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_GiaiAlt2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_GiaiAlt2.Enabled = false;
            this.txtDien_GiaiAlt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_GiaiAlt2.ForeColor = System.Drawing.Color.Blue;
            // y 109 lines this 13-high box up with the 20-high txtMa_Kho at y 106.
            this.txtDien_GiaiAlt2.Location = new System.Drawing.Point(223, 109);
            this.txtDien_GiaiAlt2.Name = "txtDien_GiaiAlt2";
            this.txtDien_GiaiAlt2.OldValue = null;
            this.txtDien_GiaiAlt2.Size = new System.Drawing.Size(771, 13);
            this.txtDien_GiaiAlt2.TabIndex = 85;
            this.txtDien_GiaiAlt2.TargetTranslatorTextBox = null;
            this.txtDien_GiaiAlt2.Value = ((object)(resources.GetObject("txtDien_GiaiAlt2.Value")));
            // 
            // txtDien_GiaiAlt3
            // 
            this.txtDien_GiaiAlt3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_GiaiAlt3.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_GiaiAlt3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_GiaiAlt3.Enabled = false;
            this.txtDien_GiaiAlt3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_GiaiAlt3.ForeColor = System.Drawing.Color.Blue;
            // y 205 lines it up with txtMa_Bp at y 202; SetBrowserInstance moves and hides it
            // together with that box.
            this.txtDien_GiaiAlt3.Location = new System.Drawing.Point(223, 205);
            this.txtDien_GiaiAlt3.Name = "txtDien_GiaiAlt3";
            this.txtDien_GiaiAlt3.OldValue = null;
            this.txtDien_GiaiAlt3.Size = new System.Drawing.Size(771, 13);
            this.txtDien_GiaiAlt3.TabIndex = 86;
            this.txtDien_GiaiAlt3.TargetTranslatorTextBox = null;
            this.txtDien_GiaiAlt3.Value = ((object)(resources.GetObject("txtDien_GiaiAlt3.Value")));
            // 
            // txtDien_GiaiAlt4
            // 
            this.txtDien_GiaiAlt4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_GiaiAlt4.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_GiaiAlt4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_GiaiAlt4.Enabled = false;
            this.txtDien_GiaiAlt4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_GiaiAlt4.ForeColor = System.Drawing.Color.Blue;
            // y 173 lines it up with txtMa_Hd at y 170; SetBrowserInstance hides it together with
            // that box.
            this.txtDien_GiaiAlt4.Location = new System.Drawing.Point(223, 173);
            this.txtDien_GiaiAlt4.Name = "txtDien_GiaiAlt4";
            this.txtDien_GiaiAlt4.OldValue = null;
            this.txtDien_GiaiAlt4.Size = new System.Drawing.Size(771, 13);
            this.txtDien_GiaiAlt4.TabIndex = 87;
            this.txtDien_GiaiAlt4.TargetTranslatorTextBox = null;
            this.txtDien_GiaiAlt4.Value = ((object)(resources.GetObject("txtDien_GiaiAlt4.Value")));
            // 
            // LblDien_GiaiAlt
            // 
            this.LblDien_GiaiAlt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblDien_GiaiAlt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblDien_GiaiAlt.Location = new System.Drawing.Point(508, 230);
            this.LblDien_GiaiAlt.Name = "LblDien_GiaiAlt";
            this.LblDien_GiaiAlt.Size = new System.Drawing.Size(80, 28);
            this.LblDien_GiaiAlt.TabIndex = 80;
            this.LblDien_GiaiAlt.Text = "Diễn giải ";
            this.LblDien_GiaiAlt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblDien_GiaiAlt.TextStringID = 286;
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.FieldDisplay = "Ten_Nv";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(99, 106);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Kho.TabIndex = 4;
            this.txtMa_Kho.TableName = "DM_NV";
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            // TextDisplay links this search box to txtDien_GiaiAlt2, the display box on the same
            // row.
            this.txtMa_Kho.TextDisplay = this.txtDien_GiaiAlt2;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = ((object)(resources.GetObject("txtMa_Kho.Value")));
            // 
            // LblMa_Kho
            // 
            this.LblMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // By position this label captions txtDien_GiaiAlt (y 234), not txtMa_Kho;
            // SetBrowserInstance shifts it together with that box.
            this.LblMa_Kho.Location = new System.Drawing.Point(12, 230);
            this.LblMa_Kho.Name = "LblMa_Kho";
            this.LblMa_Kho.Size = new System.Drawing.Size(80, 28);
            this.LblMa_Kho.TabIndex = 81;
            this.LblMa_Kho.Text = "Kho";
            this.LblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Kho.TextStringID = 285;
            // 
            // LblMa_BP
            // 
            this.LblMa_BP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // By position this label captions txtMa_Kho on row y 106.
            this.LblMa_BP.Location = new System.Drawing.Point(12, 102);
            this.LblMa_BP.Name = "LblMa_BP";
            this.LblMa_BP.Size = new System.Drawing.Size(80, 28);
            this.LblMa_BP.TabIndex = 84;
            this.LblMa_BP.Text = "Phòng ban";
            this.LblMa_BP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_BP.TextStringID = 508;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            // Only txtMa_Bp and txtMa_Hd accept an empty code here; txtMa_Kho and txtMa_Nv leave
            // these flags unset, and OnSave separately blocks saving while either of those is
            // DBNull.
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Cl_id";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(99, 202);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Bp.TabIndex = 7;
            this.txtMa_Bp.TableName = "DM_BP";
            this.txtMa_Bp.TargetTranslatorTextBox = null;
            this.txtMa_Bp.TextDisplay = this.txtDien_GiaiAlt3;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // Validated runs once the new value has been accepted, and the handler then rewrites
            // the lines that still carried the old code.
            this.txtMa_Bp.Validated += new System.EventHandler(this.txtMa_Bp_Validated);
            // 
            // LblMa_Hd
            // 
            this.LblMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // By position this label captions txtMa_Bp (y 202) and is hidden with it when
            // AllowContractControl is not 1.
            this.LblMa_Hd.Location = new System.Drawing.Point(12, 198);
            this.LblMa_Hd.Name = "LblMa_Hd";
            this.LblMa_Hd.Size = new System.Drawing.Size(80, 28);
            this.LblMa_Hd.TabIndex = 82;
            this.LblMa_Hd.Text = "Hợp đồng";
            this.LblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Hd.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ma_Bp";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(99, 170);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hd.TabIndex = 6;
            this.txtMa_Hd.TableName = "DM_DON_HD";
            this.txtMa_Hd.TargetTranslatorTextBox = null;
            this.txtMa_Hd.TextDisplay = this.txtDien_GiaiAlt4;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // Cascades a changed code to the lines' Ma_Kho and Ma_Bp; see txtMa_Hd_Validated.
            this.txtMa_Hd.Validated += new System.EventHandler(this.txtMa_Hd_Validated);
            // 
            // LblMa_Tt
            // 
            this.LblMa_Tt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // By position this label captions txtMa_Hd (y 170) and is hidden with it when
            // AllowDepartmentControl is not 1.
            this.LblMa_Tt.Location = new System.Drawing.Point(12, 166);
            this.LblMa_Tt.Name = "LblMa_Tt";
            this.LblMa_Tt.Size = new System.Drawing.Size(80, 28);
            this.LblMa_Tt.TabIndex = 83;
            this.LblMa_Tt.Text = "Tiến độ";
            this.LblMa_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Tt.TextStringID = 323;
            // 
            // LblMa_Nv
            // 
            this.LblMa_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Captions txtMa_Nv on row y 138.
            this.LblMa_Nv.Location = new System.Drawing.Point(12, 134);
            this.LblMa_Nv.Name = "LblMa_Nv";
            this.LblMa_Nv.Size = new System.Drawing.Size(80, 28);
            this.LblMa_Nv.TabIndex = 84;
            this.LblMa_Nv.Text = "Nhân viên";
            this.LblMa_Nv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Nv.TextStringID = 509;
            // 
            // txtMa_Nv
            // 
            this.txtMa_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nv.FieldDisplay = "Ten_Nv";
            this.txtMa_Nv.FieldName = "";
            this.txtMa_Nv.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nv.Location = new System.Drawing.Point(99, 138);
            this.txtMa_Nv.MaxLength = 32;
            this.txtMa_Nv.Name = "txtMa_Nv";
            this.txtMa_Nv.OldValue = null;
            this.txtMa_Nv.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Nv.TabIndex = 5;
            this.txtMa_Nv.TableName = "DM_NV";
            this.txtMa_Nv.TargetTranslatorTextBox = null;
            // TextDisplay links this search box to txtMa_Nv8, the display box on the same row.
            this.txtMa_Nv.TextDisplay = this.txtMa_Nv8;
            this.txtMa_Nv.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nv.Value = ((object)(resources.GetObject("txtMa_Nv.Value")));
            // 
            // txtMa_Nv8
            // 
            this.txtMa_Nv8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nv8.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Nv8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Nv8.Enabled = false;
            this.txtMa_Nv8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nv8.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nv8.Location = new System.Drawing.Point(223, 141);
            this.txtMa_Nv8.Name = "txtMa_Nv8";
            this.txtMa_Nv8.OldValue = null;
            this.txtMa_Nv8.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Nv8.TabIndex = 85;
            this.txtMa_Nv8.TargetTranslatorTextBox = null;
            this.txtMa_Nv8.Value = ((object)(resources.GetObject("txtMa_Nv8.Value")));
            // 
            // txtMa_NgheP
            // 
            this.txtMa_NgheP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_NgheP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Anchored to the bottom at y 605, just under the grid's designed bottom edge (261 +
            // 337 = 598), so it stays below the grid as the form grows.
            this.txtMa_NgheP.Location = new System.Drawing.Point(99, 605);
            this.txtMa_NgheP.MaxLength = 254;
            this.txtMa_NgheP.Name = "txtMa_NgheP";
            this.txtMa_NgheP.OldValue = null;
            this.txtMa_NgheP.Size = new System.Drawing.Size(895, 20);
            this.txtMa_NgheP.TabIndex = 11;
            this.txtMa_NgheP.TargetTranslatorTextBox = null;
            this.txtMa_NgheP.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtMa_NgheP.Value = ((object)(resources.GetObject("txtMa_NgheP.Value")));
            // 
            // LblMa_NgheP
            // 
            this.LblMa_NgheP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblMa_NgheP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblMa_NgheP.Location = new System.Drawing.Point(12, 601);
            this.LblMa_NgheP.Name = "LblMa_NgheP";
            this.LblMa_NgheP.Size = new System.Drawing.Size(80, 28);
            this.LblMa_NgheP.TabIndex = 81;
            this.LblMa_NgheP.Text = "Nghiệp vụ";
            this.LblMa_NgheP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_NgheP.TextStringID = 330;
            // 
            // dgrdChiTiet
            // 
            this.dgrdChiTiet.AllowUserToAddRows = false;
            this.dgrdChiTiet.AllowUserToDeleteRows = false;
            this.dgrdChiTiet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrdChiTiet.CheckAutoSize = true;
            this.dgrdChiTiet.CheckColor = false;
            this.dgrdChiTiet.ColumnHeadersHeight = 46;
            this.dgrdChiTiet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Positions: 0 item code (Ma_Vt), 1 Ten_Vt, 2 unit (Unit_Msr), 3 Ma_Kho, 4 Ma_Kh, 5
            // Dien_Giai, 6 SO_LUONG. ngay_LAP_CT and THANH_TIEN have no column and are only
            // computed.
            this.dgrdChiTiet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgccMa_ViTri,
            this.dgtbMa_Hang,
            this.dgccMa_DVT,
            this.Ma_Vt,
            this.Ma_Kh,
            this.dgtbTen_Vt,
            this.dgtbDon_Gia_NT});
            this.dgrdChiTiet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgrdChiTiet.IsParentBrowser = false;
            this.dgrdChiTiet.Location = new System.Drawing.Point(0, 261);
            this.dgrdChiTiet.Name = "dgrdChiTiet";
            this.dgrdChiTiet.Size = new System.Drawing.Size(1006, 337);
            this.dgrdChiTiet.TabIndex = 10;
            // These GridDetail events are answered by setting UserMoveNextCell, which decides
            // whether a line is added, kept or dropped and where focus goes next.
            this.dgrdChiTiet.CellBottomLeftLeaved += new System.EventHandler(this.dgrdChiTiet_CellBottomLeftLeaved);
            this.dgrdChiTiet.CellRightLeaved += new System.EventHandler(this.dgrdChiTiet_CellRightLeaved);
            // 
            // dgccMa_ViTri
            // 
            this.dgccMa_ViTri.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgccMa_ViTri.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgccMa_ViTri.DestinationFields = "Ma_So";
            this.dgccMa_ViTri.DisabledForeColor = System.Drawing.Color.Blue;
            this.dgccMa_ViTri.EmptyIsValid = true;
            this.dgccMa_ViTri.FirstFilter = "Tinh_Trang=\'Hing\'";
            this.dgccMa_ViTri.HeaderText = "Mã hàng (F5 tìm)";
            this.dgccMa_ViTri.Name = "dgccMa_ViTri";
            this.dgccMa_ViTri.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgccMa_ViTri.SourceFields = "Ma_So";
            this.dgccMa_ViTri.TableName = "PSOE02";
            this.dgccMa_ViTri.Width = 89;
            // 
            // dgtbMa_Hang
            // 
            this.dgtbMa_Hang.DataPropertyName = "Ten_Vt";
            this.dgtbMa_Hang.HeaderText = "Tên hàng";
            this.dgtbMa_Hang.Name = "dgtbMa_Hang";
            this.dgtbMa_Hang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgtbMa_Hang.Width = 286;
            // 
            // dgccMa_DVT
            // 
            this.dgccMa_DVT.DataPropertyName = "Unit_Msr";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgccMa_DVT.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgccMa_DVT.DisabledForeColor = System.Drawing.Color.Blue;
            this.dgccMa_DVT.HeaderText = "Cập nhật";
            this.dgccMa_DVT.Name = "dgccMa_DVT";
            this.dgccMa_DVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgccMa_DVT.UserTextLength = EZInstance.TextControlLength.None;
            this.dgccMa_DVT.Width = 51;
            // 
            // Ma_Vt
            // 
            this.Ma_Vt.DataPropertyName = "Ma_Kho";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Vt.DefaultCellStyle = dataGridViewCellStyle3;
            this.Ma_Vt.DestinationFields = "Ma_Bp";
            this.Ma_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Vt.EmptyIsValid = true;
            this.Ma_Vt.HeaderText = "Tiến độ";
            this.Ma_Vt.Name = "Ma_Vt";
            this.Ma_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Vt.SourceFields = "Ma_Bp";
            this.Ma_Vt.TableName = "DM_DON_HD";
            this.Ma_Vt.Width = 89;
            // 
            // Ma_Kh
            // 
            this.Ma_Kh.DataPropertyName = "Ma_Kh";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Ma_Kh.DefaultCellStyle = dataGridViewCellStyle4;
            this.Ma_Kh.DestinationFields = "Cl_id";
            this.Ma_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.Ma_Kh.HeaderText = "Hợp đồng";
            this.Ma_Kh.Name = "Ma_Kh";
            this.Ma_Kh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_Kh.SourceFields = "Cl_id";
            this.Ma_Kh.TableName = "DM_BP";
            this.Ma_Kh.Width = 89;
            // 
            // dgtbTen_Vt
            // 
            this.dgtbTen_Vt.DataPropertyName = "Dien_Giai";
            this.dgtbTen_Vt.HeaderText = "Nghiệp vụ";
            this.dgtbTen_Vt.Name = "dgtbTen_Vt";
            this.dgtbTen_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgtbTen_Vt.Width = 256;
            // 
            // dgtbDon_Gia_NT
            // 
            this.dgtbDon_Gia_NT.DataPropertyName = "SO_LUONG";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgtbDon_Gia_NT.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgtbDon_Gia_NT.HeaderText = "Số lượng";
            this.dgtbDon_Gia_NT.Name = "dgtbDon_Gia_NT";
            this.dgtbDon_Gia_NT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgtbDon_Gia_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.dgtbDon_Gia_NT.Width = 103;
            // 
            // FormCTYCMEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.dgrdChiTiet);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtMa_NgheP);
            this.Controls.Add(this.txtDien_GiaiAlt);
            this.Controls.Add(this.txtMa_Nv8);
            this.Controls.Add(this.txtDien_GiaiAlt2);
            this.Controls.Add(this.txtDien_GiaiAlt3);
            this.Controls.Add(this.txtDien_GiaiAlt4);
            this.Controls.Add(this.LblDien_GiaiAlt);
            this.Controls.Add(this.txtMa_Nv);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.LblMa_NgheP);
            this.Controls.Add(this.LblMa_Nv);
            this.Controls.Add(this.LblMa_Kho);
            this.Controls.Add(this.LblMa_BP);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.LblMa_Hd);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.LblMa_Tt);
            this.Controls.Add(this.txtNgay_YC);
            this.Controls.Add(this.LblNgay_YC);
            this.Name = "FormCTYCMEditor";
            // Each SetChildIndex(…, 0) brings that control to the front of the z-order, so later
            // calls end up in front of earlier ones and dgrdChiTiet, set last, is frontmost.
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.LblNgay_YC, 0);
            this.Controls.SetChildIndex(this.txtNgay_YC, 0);
            this.Controls.SetChildIndex(this.LblMa_Tt, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.LblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.LblMa_BP, 0);
            this.Controls.SetChildIndex(this.LblMa_Kho, 0);
            this.Controls.SetChildIndex(this.LblMa_Nv, 0);
            this.Controls.SetChildIndex(this.LblMa_NgheP, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Nv, 0);
            this.Controls.SetChildIndex(this.LblDien_GiaiAlt, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaiAlt4, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaiAlt3, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaiAlt2, 0);
            this.Controls.SetChildIndex(this.txtMa_Nv8, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaiAlt, 0);
            this.Controls.SetChildIndex(this.txtMa_NgheP, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.dgrdChiTiet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgrdChiTiet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
		
		/// <summary>
		/// Nạp tiêu đề cho các cột của lưới chi tiết
		/// </summary>
		private void InitColumnHeaderText()
		{
            // Replaces the designer header texts with strings from EZInstance.GetTextString on
            // every construction. The first three join string 340, an opening parenthesis and a
            // second string. The last four reuse ids 323, 324 and 330, the same ids as LblMa_Tt,
            // LblMa_Hd and LblMa_NgheP, so column and label captions match.
            this.dgccMa_ViTri.HeaderText = EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(644, true);
            this.dgtbMa_Hang.HeaderText = EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(1184, true);
            this.dgccMa_DVT.HeaderText = EZInstance.GetTextString(340, false) + "(" + EZInstance.GetTextString(334, true);
            this.Ma_Vt.HeaderText = EZInstance.GetTextString(323, true);
            this.Ma_Kh.HeaderText = EZInstance.GetTextString(324, true);
            this.dgtbTen_Vt.HeaderText = EZInstance.GetTextString(330, true);
            this.dgtbDon_Gia_NT.HeaderText = EZInstance.GetTextString(335, true);
		}

        /// <summary>
		/// Tạo ra một dòng mới. Nếu hiện tại là dòng mới thì thôi không tạo nữa
		/// </summary>
		private bool AddNewDetailRow(bool pbIsInsert)
		{
			// Adds a line after the current one (pbIsInsert true) or at the end (false) and
			// selects it; returns false when no line was added. The only call, from
			// dgrdChiTiet_CellRightLeaved, passes false.
			if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
				return false;
			
			DataRow oCurrentRow = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;
			// A line whose SO_LUONG and THANH_TIEN are both 0 spawns no new line. Both columns are
			// cast straight to decimal, so they must hold numbers, not DBNull.
			if ((decimal) oCurrentRow["SO_LUONG"] == 0M && (decimal) oCurrentRow["THANH_TIEN"] == 0M)
				return false;

			
			int liRow = 0;

            if (pbIsInsert)
            {
                // Đánh lại số
                liRow = Convert.ToInt32(oCurrentRow["Line_Nbr"]);
                foreach (DataRow oRow in LocalDetailTable.Rows)
                {
                    if (oRow.RowState != DataRowState.Deleted)
                    {
                        if ((int)oRow["Line_Nbr"] > liRow)
                            oRow["Line_Nbr"] = (int)oRow["Line_Nbr"] + 1;
                    }
                }
            }
            else
            {
                // Append mode finds the highest Line_Nbr among live lines, ignoring deleted ones.
                foreach (DataRow oRow in LocalDetailTable.Rows)
                {
                    if (oRow.RowState != DataRowState.Deleted)
                    {
                        if ((int)oRow["Line_Nbr"] > liRow)
                            liRow = (int)oRow["Line_Nbr"];
                    }
                }

                // Only the last line may spawn a new one; leaving the end of an earlier line adds
                // nothing.
                if ((int)oCurrentRow["Line_Nbr"] < liRow)
                    return false;
            }

			// New lines default to the header codes when the header boxes have text, otherwise
			// they copy the current line's Ma_Kho and Ma_Kh.
			object objWork_Order = (string.IsNullOrEmpty(txtMa_Hd.Text)) ? oCurrentRow["Ma_Kho"] : txtMa_Hd.Value;
			object objSale_Order = (string.IsNullOrEmpty(txtMa_Bp.Text)) ? oCurrentRow["Ma_Kh"] : txtMa_Bp.Value;
			
			// Commits any pending cell edit before the table changes, so the edited value is kept.
			DetailGridBrowser.EndEdit();

			DataRow oNewRow = NewRow();

			// Starts the new line with factor 1 and zero quantity and amount, the values the zero
			// check above treats as an untouched line.
			oNewRow["Line_Nbr"] = liRow + 1;
			oNewRow["ngay_LAP_CT"] = 1;
            oNewRow["Ma_Kho"] = objWork_Order;
            oNewRow["Ma_Kh"] = objSale_Order;
            oNewRow["SO_LUONG"] = 0;
            oNewRow["THANH_TIEN"] = 0;
			
			LocalDetailTable.Rows.Add(oNewRow);

			// Moves the grid to the new line by searching the BindingSource's DetailOrderString
			// property for liRow + 1; the cast to BindingSource assumes the grid is bound through
			// one.
			BindingSource oSource = DetailGridBrowser.DataSource as BindingSource;
            oSource.Position = oSource.Find(DetailOrderString, liRow + 1);

			return true;
		}


		/// <summary>
		/// Recomputes THANH_TIEN of the current line from SO_LUONG and the factor already stored in
		/// ngay_LAP_CT; used after a quantity edit, when the unit is unchanged.
		/// </summary>
		private void SetAmounts()
		{
			DataRow oRow = ((DataRowView) DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A positive factor multiplies, a negative one divides by its absolute value, and the
            // result is rounded to QuantityDecimals with halves away from zero. Example: SO_LUONG
            // 3 with factor 12 gives 36; with factor -4 it gives 0.75.
            oRow["THANH_TIEN"] = Math.Round(((decimal) oRow["ngay_LAP_CT"] > 0) ? (decimal) oRow["SO_LUONG"] * (decimal)oRow["ngay_LAP_CT"] : (decimal)oRow["SO_LUONG"] / Math.Abs((decimal)oRow["ngay_LAP_CT"]), QuantityDecimals, MidpointRounding.AwayFromZero);
		}
        
        /// <summary>
        /// Refreshes the current line's factor from its item's PSOE02 row and then recomputes
        /// THANH_TIEN; used after the item or unit cell is edited.
        /// </summary>
        private void SetQuantities()
        {
            DataRow oRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            // A null result means the item code is not in PSOE02, and the line is then left
            // untouched.
            DataRow odmNvRow = NorvaVel.NorvaVel.SelectDataRow(false, "PSOE02", "Ma_Vt", oRow["Ma_Vt"].ToString(), null);

            if (odmNvRow == null)
                return;

            // Looks up the conversion factor for the unit chosen on the line. The base unit
            // (Unit_Msr on the PSOE02 row) always gets factor 1, and the second to fifth
            // alternate units take TL_QD2 to TL_QD5, matching the unit list built in
            // dgrdChiTiet_CellRightLeaved.
            if (oRow["Unit_Msr"].Equals(odmNvRow["Unit_Msr"]))
            {
                // Matching uses object.Equals on the raw values, so it is exact and
                // case-sensitive. When the line's unit matches none of the five names, ngay_LAP_CT
                // keeps its previous value.
                oRow["ngay_LAP_CT"] = 1;
            }
            else
            {
                if (oRow["Unit_Msr"].Equals(odmNvRow["Ten_Vt2"]))
                    oRow["ngay_LAP_CT"] = odmNvRow["TL_QD2"];
                else
                    if (oRow["Unit_Msr"].Equals(odmNvRow["Ten_Vt3"]))
                        oRow["ngay_LAP_CT"] = odmNvRow["TL_QD3"];
                    else
                        if (oRow["Unit_Msr"].Equals(odmNvRow["Ten_Vt4"]))
                            oRow["ngay_LAP_CT"] = odmNvRow["TL_QD4"];
                        else
                            if (oRow["Unit_Msr"].Equals(odmNvRow["Ten_Vt5"]))
                                oRow["ngay_LAP_CT"] = odmNvRow["TL_QD5"];

            }
            // Same formula as SetAmounts; the two must be changed together. EndEdit then commits
            // the row so the grid shows the new values.
            oRow["THANH_TIEN"] = Math.Round(((decimal)oRow["ngay_LAP_CT"] > 0) ? (decimal)oRow["SO_LUONG"] * (decimal)oRow["ngay_LAP_CT"] : (decimal)oRow["SO_LUONG"] / Math.Abs((decimal)oRow["ngay_LAP_CT"]), QuantityDecimals, MidpointRounding.AwayFromZero);
            oRow.EndEdit();
        }

        /// <summary>
        /// Points DetailGridBrowser at dgrdChiTiet, then hides and shifts header rows and grid
        /// columns according to the invoice parameters before the base class runs.
        /// </summary>
        internal override void SetBrowserInstance()
        {
            DetailGridBrowser = dgrdChiTiet;
            int liTopOffset = 0;

            // When AllowDepartmentControl is not 1, the txtMa_Hd row is hidden and everything
            // below it must move up by the row pitch, 202 - 170 = 32 pixels at designed positions.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
			{
				liTopOffset += txtMa_Bp.Top - txtMa_Hd.Top;
                LblMa_Tt.Visible = false;
                txtMa_Hd.Visible = false;
                txtDien_GiaiAlt4.Visible = false;                
			}

            // The same is done for the txtMa_Bp row when AllowContractControl is not 1, adding 234
            // - 202 = 32. Both offsets are read before anything has moved, so they come from the
            // designed positions.
            if (EZInvoiceParameters.AllowContractControl != 1)
			{
				liTopOffset += txtDien_GiaiAlt.Top - txtMa_Bp.Top;
				LblMa_Hd.Visible = false;
				txtMa_Bp.Visible = false;
				txtDien_GiaiAlt3.Visible = false;
			}


			if (liTopOffset != 0)
			{
                // The txtMa_Bp row moves only while it is visible; when just the department row is
                // hidden it slides from y 202 into the freed y 170 slot.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    LblMa_Hd.Top -= liTopOffset;
                    txtMa_Bp.Top -= liTopOffset;
                    txtDien_GiaiAlt3.Top -= liTopOffset;
                }

                // Rows below, and the grid's top edge, move up; the grid grows by the same amount
                // so its bottom edge stays. Example: both rows hidden gives 64, so the grid runs
                // from y 197 with height 401 instead of 261 and 337.
                LblMa_Kho.Top -= liTopOffset;
				txtDien_GiaiAlt.Top -= liTopOffset;
				LblDien_GiaiAlt.Top -= liTopOffset;
				txtDien_Giai.Top -= liTopOffset;
                dgrdChiTiet.Top -= liTopOffset;
                dgrdChiTiet.Height += liTopOffset;
			}
            
            if (!EZInvoiceParameters.BilingualUsed)
			{
				LblDien_GiaiAlt.Visible = false;
				txtDien_Giai.Visible = false;
				// Stretches the remaining description box to where txtDien_Giai ended: 594 + 400 -
				// 99 = 895 wide at designed positions, anchored left and right so it keeps
				// stretching.
				txtDien_GiaiAlt.Width = txtDien_Giai.Left + txtDien_Giai.Width - txtDien_GiaiAlt.Left;
				txtDien_GiaiAlt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}
            
			// Value 1 shows the header field and 2 shows the per-line column; any other value
			// hides both. The same holds for AllowContractControl and column 4.
			if (EZInvoiceParameters.AllowDepartmentControl != 2)
                dgrdChiTiet.Columns[3].Visible = false;

            if (EZInvoiceParameters.AllowContractControl != 2)
                dgrdChiTiet.Columns[4].Visible = false;

            // With no free fields, liTopOffset is reused to move txtMa_NgheP and its label down to
            // txtMa_Loai1's row, and the grid grows into the freed space.
            if (EZInvoiceParameters.FreeFields <= 0)
			{
				liTopOffset = txtMa_Loai1.Top - txtMa_NgheP.Top;
				txtMa_NgheP.Top += liTopOffset;
				LblMa_NgheP.Top += liTopOffset;
                dgrdChiTiet.Height += liTopOffset;
			}
			
			base.SetBrowserInstance();		
		}

        /// <summary>
        /// When bilingual mode is on, splits the width left over by the two description boxes
        /// between them on every resize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The null checks cover resizes that arrive before the controls or EZInvoiceParameters
            // exist.
            if (txtDien_GiaiAlt != null && EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
            {
                // 203 is the fixed horizontal space of the description row: 99 left inset + 92 gap
                // for the label + 12 right margin. Example: width 1006 leaves 803, giving widths
                // 401 and 402 and txtDien_Giai at x 592.
                int liWidth = ClientSize.Width - 203;

                txtDien_GiaiAlt.Width = liWidth / 2;
                txtDien_Giai.Left = txtDien_GiaiAlt.Left + txtDien_GiaiAlt.Width + 92;
                txtDien_Giai.Width = liWidth - txtDien_GiaiAlt.Width;
                // The label is placed 6 pixels left of txtDien_Giai; with the example above it
                // lands at 592 - 80 - 6 = 506.
                LblDien_GiaiAlt.Left = txtDien_Giai.Left - LblDien_GiaiAlt.Width - 6;
            }
        }

        #region ResetMasterRow()
        /// <summary>
        /// Starts a fresh master row numbered after the previous document and resets the first
        /// detail line to match the department and contract settings.
        /// </summary>
        internal override void ResetMasterRow()
        {
            // The old number is read before InitNewMasterRow replaces the row, because Cong_So_Ct
            // derives the new number from it.
            object objOrder = LocalMasterRow["Ma_Ct"];
            LocalMasterRow = InitNewMasterRow();
            LocalMasterRow["Ma_Ct"] = DM_SELL_ORDER.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ma"], objOrder);
            LocalMasterRow["Lng_id"] = 1;
            LocalMasterRow["Ngay_ct3"] = DateTime.Today;
	
			SetDefault();
	
			// Assumes LocalDetailTable holds at least one row at this point; Rows[0] throws
			// otherwise.
			LocalDetailTable.Rows[0]["Line_Nbr"] = 1;
			LocalDetailTable.Rows[0]["ngay_LAP_CT"] = 1;
            LocalDetailTable.Rows[0]["SO_LUONG"] = 0;
            LocalDetailTable.Rows[0]["THANH_TIEN"] = 0;
	
			// Header values survive only when the header field is shown (setting 1). The first
			// line copies them in that case, is cleared when the setting is 0, and keeps whatever
			// SetDefault left when it is 2.
			if (EZInvoiceParameters.AllowDepartmentControl != 1)
			{
                LocalMasterRow["Ma_Kho"] = System.DBNull.Value;
                LocalMasterRow["Ma_Bp"] = System.DBNull.Value;
			}

            if (EZInvoiceParameters.AllowDepartmentControl == 1)
			{
                LocalDetailTable.Rows[0]["Ma_Kho"] = LocalMasterRow["Ma_Kho"];
                LocalDetailTable.Rows[0]["Ma_Bp"] = LocalMasterRow["Ma_Bp"];
			}
			else if (EZInvoiceParameters.AllowDepartmentControl == 0)
			{
                LocalDetailTable.Rows[0]["Ma_Kho"] = System.DBNull.Value;
                LocalDetailTable.Rows[0]["Ma_Bp"] = System.DBNull.Value;
			}

            // Same rule for the contract pair Ma_Kh and Cl_id under AllowContractControl.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["Ma_Kh"] = System.DBNull.Value;
                LocalMasterRow["Cl_id"] = System.DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["Ma_Kh"] = LocalMasterRow["Ma_Kh"];
                LocalDetailTable.Rows[0]["Cl_id"] = LocalMasterRow["Cl_id"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["Ma_Kh"] = System.DBNull.Value;
                LocalDetailTable.Rows[0]["Cl_id"] = System.DBNull.Value;
            }

            // The base reset runs last, after this form's columns are filled.
            base.ResetMasterRow();
        }
        #endregion

        #region ResetDetailRow()
        /// <summary>
        /// After the base reset, renumbers the document from its current number and shows the new
        /// number in txtSo_Ct.
        /// </summary>
        internal override void ResetDetailRow()
        {
            base.ResetDetailRow();
            object objOrder = LocalMasterRow["Ma_Ct"];
            LocalMasterRow["Ma_Ct"] = DM_SELL_ORDER.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ma"], objOrder);
            txtSo_Ct.Value = LocalMasterRow["Ma_Ct"];
        }
        #endregion
        #region ShowMasterRow()
        internal override void ShowMasterRow()
        {
            // The base call fills the inherited controls first; this method then fills this form's
            // header controls.
            base.ShowMasterRow();
            // Column-to-control pairs, mirrored in OnSave: Ngay_ct3 txtNgay_YC, Ten_Kho txtMa_Kho,
            // Giai Alt2, Ma_insert txtMa_Nv, Inc txtMa_Nv8, Ma_Kho txtMa_Hd, Ma_Bp Alt4, Ma_Kh
            // txtMa_Bp, Cl_id Alt3, Ma_REGION txtDien_GiaiAlt, Teh_Kind txtDien_Giai, Dien_Giai
            // txtMa_NgheP. A change here needs the same change there.
            txtNgay_YC.Value = LocalMasterRow["Ngay_ct3"];
            txtMa_Kho.Value = LocalMasterRow["Ten_Kho"];
            txtDien_GiaiAlt2.Value = LocalMasterRow["Giai"];
            txtMa_Nv.Value = LocalMasterRow["Ma_insert"];
            txtMa_Nv8.Value = LocalMasterRow["Inc"];
            txtMa_Hd.Value = LocalMasterRow["Ma_Kho"];
            txtDien_GiaiAlt4.Value = LocalMasterRow["Ma_Bp"];
            txtMa_Bp.Value = LocalMasterRow["Ma_Kh"];
            txtDien_GiaiAlt3.Value = LocalMasterRow["Cl_id"];
            txtDien_GiaiAlt.Value = LocalMasterRow["Ma_REGION"];
            txtDien_Giai.Value = LocalMasterRow["Teh_Kind"];
            txtMa_NgheP.Value = LocalMasterRow["Dien_Giai"];
        }
        #endregion
        #region OnSave()
        /// <summary>
        /// Runs the checks in order; any failure shows a message and returns false before the
        /// master row is written. Only a successful Save leads on to base.OnSave.
        /// </summary>
        protected override bool OnSave()
        {
            if (txtNgay_Ct.Value == System.DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            // The date must pass the licence check and lie inside the enterprise's opening and
            // ending dates. The message for a late date shows the day after the ending date.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
                return false;

            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(25) + " bắt đầu: " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(25) + " bắt đầu: " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // Both required header codes are checked by their stored value, not their text.
            if (txtMa_Kho.Value.Equals(System.DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(74), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            if (txtMa_Nv.Value.Equals(System.DBNull.Value))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(75), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // The status check applies only to a document that already exists; a new one skips it.
            if (!CheckNewRow)
            {
                int liResult = DM_SELL_ORDER.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // Codes 9 and 7 always block. Codes 6 and 5 block unless both AllowPostInvoice and
                // AllowLockInvoice are set. Code 8 is reported through ShowInvoiceUsed and blocks.
                // Any other code lets the save go on.
                if (liResult == 9 || liResult == 7 || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (liResult == 6 || liResult == 5)))
                {
                    System.Windows.Forms.MessageBox.Show(EZInvoiceParameters.StatusMessage(liResult), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                else if (liResult == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(liResult));
                    return false;
                }
            }

            object objOldValue;
            // A clash of number and date is handled by NumberExistedType. With 0, answering Yes to
            // the first question keeps the number; No leads to a second question, where Yes
            // renumbers and No aborts. With 1, Yes renumbers and No aborts. Any other value
            // renumbers without asking.
            if (DM_SELL_ORDER.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        if (System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            objOldValue = txtSo_Ct.Value;
                            // Renumbering uses LocalMasterRow["Ma"] as it stood before this save,
                            // because the date is copied into Ma only further down.
                            txtSo_Ct.Value = DM_SELL_ORDER.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ma"], objOldValue);
                        }
                        else
                            return false;
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        objOldValue = txtSo_Ct.Value;
                        txtSo_Ct.Value = DM_SELL_ORDER.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ma"], objOldValue);
                    }
                    else
                        return false;
                }
                else
                {
                    objOldValue = txtSo_Ct.Value;
                    txtSo_Ct.Value = DM_SELL_ORDER.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["Ma"], objOldValue);
                }
            }

            // Commits a pending grid edit so LocalDetailTable holds it when it is passed to Save.
            DetailGridBrowser.EndEdit();

            // Both Ngay_ps and Ma take the document date. The remaining assignments mirror
            // ShowMasterRow, plus the three Ma_Loai fields and the saving user in CAP_NHAT.
            LocalMasterRow["Ngay_ps"] = txtNgay_Ct.Value;
            LocalMasterRow["Ma"] = txtNgay_Ct.Value;
            LocalMasterRow["Ma_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["Ngay_ct3"] = txtNgay_YC.Value;
            LocalMasterRow["Ten_Kho"] = txtMa_Kho.Value;
            LocalMasterRow["Giai"] = txtDien_GiaiAlt2.Value;
            LocalMasterRow["Ma_insert"] = txtMa_Nv.Value;
            LocalMasterRow["Inc"] = txtMa_Nv8.Value;
            LocalMasterRow["Ma_Kho"] = txtMa_Hd.Value;
            LocalMasterRow["Ma_Bp"] = txtDien_GiaiAlt4.Value;
            LocalMasterRow["Ma_Kh"] = txtMa_Bp.Value;
            LocalMasterRow["Cl_id"] = txtDien_GiaiAlt3.Value;
            LocalMasterRow["Ma_REGION"] = txtDien_GiaiAlt.Value;
            LocalMasterRow["Teh_Kind"] = txtDien_Giai.Value;
            LocalMasterRow["Dien_Giai"] = txtMa_NgheP.Value;
            LocalMasterRow["Ma_Loai1"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_Loai2"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_Loai3"] = txtMa_Loai3.Value;
            LocalMasterRow["CAP_NHAT"] = EZInstance.UserName;


            // Master row and detail table are saved together; the base OnSave result becomes this
            // method's result.
            if (DM_SELL_ORDER.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable))
                return base.OnSave();

            System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return false;
        }
        #endregion

        #region Events
        #region txtMa_Bp_Validated() method declaration
        /// <summary>
        /// When the header code changes, every live line whose Ma_Kh still holds the previous
        /// header code takes the new code and the new Cl_id text. Lines that were set to other
        /// codes are left alone. Example: header A changed to B turns lines A into B and keeps
        /// lines C.
        /// </summary>
        private void txtMa_Bp_Validated(object sender, System.EventArgs e)
        {
            if (!txtMa_Bp.ValueChanged)
                return;

            foreach (DataRow oRow in LocalDetailTable.Rows)
            {
                if (oRow.RowState != System.Data.DataRowState.Deleted)
                {
                    // The string comparison also matches values that differ only in type. A DBNull
                    // on either side compares as an empty string.
                    if (txtMa_Bp.OldValue.Equals(oRow["Ma_Kh"]) ||
                        txtMa_Bp.OldValue.ToString() == oRow["Ma_Kh"].ToString())
                    {
                        oRow["Ma_Kh"] = txtMa_Bp.Value;
                        oRow["Cl_id"] = txtDien_GiaiAlt3.Value;
                    }
                }
            }
        }
        #endregion
        #region txtMa_Hd_Validated() method declaration
        /// <summary>
        /// Same cascade as txtMa_Bp_Validated for the department pair: lines still holding the old
        /// header code in Ma_Kho take the new code and the Ma_Bp text.
        /// </summary>
        private void txtMa_Hd_Validated(object sender, System.EventArgs e)
        {
            if (!txtMa_Hd.ValueChanged)
                return;

            foreach (DataRow oRow in LocalDetailTable.Rows)
            {
                if (oRow.RowState != System.Data.DataRowState.Deleted)
                {
                    if (txtMa_Hd.OldValue.Equals(oRow["Ma_Kho"]) ||
                        txtMa_Hd.OldValue.ToString() == oRow["Ma_Kho"].ToString())
                    {
                        oRow["Ma_Kho"] = txtMa_Hd.Value;
                        oRow["Ma_Bp"] = txtDien_GiaiAlt4.Value;
                    }
                }
            }
        }
        #endregion
        #region dgrdChiTiet_CellEnter() method declaration
        /// <summary>
        /// Entering the unit cell (column 2) rebuilds its list of allowed units, since the line's
        /// item may have changed.
        /// </summary>
        private void dgrdChiTiet_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                dgrdChiTiet_CellRightLeaved();
            }
        }
        #endregion
        #region dgrdChiTiet_CellEndEdit() method declaration
        /// <summary>
        /// An item (0) or unit (2) edit can change the factor, so SetQuantities looks it up again.
        /// A quantity (6) edit keeps the factor, so SetAmounts only recomputes the amount.
        /// </summary>
        private void dgrdChiTiet_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                SetQuantities();
            }
            else if (e.ColumnIndex == 2)
            {
                SetQuantities();
            }
            else if (e.ColumnIndex == 6)
            {
                
                SetAmounts();
            }
        }
        #endregion
        #region dgrdChiTiet_CellRightLeaved() method declaration
        /// <summary>
        /// Parameterless overload, called only from dgrdChiTiet_CellEnter for column 2, which is
        /// why the current cell can be cast to OptionCell below.
        /// </summary>
        private void dgrdChiTiet_CellRightLeaved()
        {

            DataRow oRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow odmNvRow = NorvaVel.NorvaVel.SelectDataRow(false, "PSOE02", "Ma_Vt", oRow["Ma_Vt"].ToString(), null);

            // An unknown item, or one without a second unit name, gets a read-only unit cell, so
            // the unit cannot be changed.
            if (odmNvRow == null || string.IsNullOrEmpty(odmNvRow["Ten_Vt2"].ToString()))
            {
                DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            string lsMask;

            // Builds a slash-separated list starting with the base unit and skipping empty names.
            // Example: base A, Ten_Vt2 B, Ten_Vt3 empty, Ten_Vt4 D gives "A/B/D".
            lsMask = ((string.IsNullOrEmpty(odmNvRow["Unit_Msr"].ToString()) ? string.Empty : odmNvRow["Unit_Msr"].ToString()) +
                (string.IsNullOrEmpty(odmNvRow["Ten_Vt2"].ToString()) ? string.Empty : "/" + odmNvRow["Ten_Vt2"].ToString()) +
                    (string.IsNullOrEmpty(odmNvRow["Ten_Vt3"].ToString()) ? string.Empty : "/" + odmNvRow["Ten_Vt3"].ToString()) +
                    (string.IsNullOrEmpty(odmNvRow["Ten_Vt4"].ToString()) ? string.Empty : "/" + odmNvRow["Ten_Vt4"].ToString()) +
                    (string.IsNullOrEmpty(odmNvRow["Ten_Vt5"].ToString()) ? string.Empty : "/" + odmNvRow["Ten_Vt5"].ToString()));

            // The cell is made editable again, since an earlier line may have left it read-only.
            DetailGridBrowser.CurrentCell.ReadOnly = false;
            ((OptionCell)DetailGridBrowser.CurrentCell).InputMask = lsMask;

        }
        #endregion
        /// <summary>
        /// Keeps the line and moves on when it is the only line, has an item code, or the form's
        /// active control holds text. Otherwise the line counts as an empty trailer.
        /// </summary>
        private void dgrdChiTiet_CellBottomLeftLeaved(object sender, System.EventArgs e)
        {
            if (DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Vt"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                // Focus leaves to the note box and the grid is told to delete the empty current
                // line.
                txtMa_NgheP.Focus();
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }
		
		/// <summary>
		/// When AddNewDetailRow added a line, focus goes to its first cell; otherwise it goes to
		/// the first cell of the next row.
		/// </summary>
		private void dgrdChiTiet_CellRightLeaved(object sender, System.EventArgs e)
		{
			// Trở tạo ra một dòng mới
			if (AddNewDetailRow(false))
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
			else
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
		}
        #endregion

        #region Update_Invoice() method declaration
        /// <summary>
        /// Fills a new document from another one. Blank templates are loaded, numbered through
        /// ResetMasterRow, then overwritten with the source header and its non-zero lines.
        /// </summary>
        private void Update_Invoice(int pi_TransType, DataRow po_MasterRow, DataTable po_OrderTable)
        {
            // "zero_row" is the key passed for the blank templates. ResetMasterRow then needs the
            // detail table to have a first row.
            LocalMasterRow = DM_SELL_ORDER.GetMasterDataRow("zero_row");
            LocalDetailDataSet = DM_SELL_ORDER.GetDetailDataSet("zero_row");

            ResetMasterRow();

            // Set after ResetMasterRow, which writes Lng_id = 1, so the transaction type is not
            // lost.
            LocalMasterRow["Lng_id"] = pi_TransType;
            LocalMasterRow["Ngay_ps"] = System.DateTime.Today;
            LocalMasterRow["Ma"] = System.DateTime.Today;

            LocalMasterRow["Ma_Kho"] = po_MasterRow["Ma_Kho"];
            LocalMasterRow["Ma_Bp"] = po_MasterRow["Ma_Bp"];
            LocalMasterRow["Ma_Kh"] = po_MasterRow["Ma_Kh"];
            LocalMasterRow["Cl_id"] = po_MasterRow["Cl_id"];
            LocalMasterRow["Ma_REGION"] = po_MasterRow["Ma_REGION"];
            LocalMasterRow["Teh_Kind"] = po_MasterRow["Teh_Kind"];
            
            // Type 2 takes Ngay_ct3 from the source's Ngay_ct and Giai from Ten_Nv, and leaves
            // Ma_insert and Inc at their reset values. Other types copy these columns by the same
            // name.
            if (pi_TransType == 2)
            {
                LocalMasterRow["Ngay_ct3"] = po_MasterRow["Ngay_ct"];
                LocalMasterRow["Ten_Kho"] = po_MasterRow["Ten_Kho"];
                LocalMasterRow["Giai"] = po_MasterRow["Ten_Nv"];
            }
            else
            {
                LocalMasterRow["Ngay_ct3"] = po_MasterRow["Ngay_ct3"];
                LocalMasterRow["Ten_Kho"] = po_MasterRow["Ten_Kho"];
                LocalMasterRow["Giai"] = po_MasterRow["Giai"];
                LocalMasterRow["Ma_insert"] = po_MasterRow["Ma_insert"];
                LocalMasterRow["Inc"] = po_MasterRow["Inc"];
            }

            decimal ldTy_Gia = 0;

            int liItems = 0;
            // Rows.Clear removes every row, including the first line that ResetMasterRow had just
            // set up.
            LocalDetailTable.Rows.Clear();
            DataRow oRow;
            foreach (DataRow oRow2 in po_OrderTable.Rows)
            {
                // Skips deleted source lines and those whose THANH_TIEN is DBNull or 0.
                if (oRow2.RowState != System.Data.DataRowState.Deleted && !(oRow2["THANH_TIEN"].Equals(System.DBNull.Value) || (decimal)oRow2["THANH_TIEN"] == 0))
                {
                    liItems++;
                    oRow = NewRow();

                    oRow["Line_Id"] = oRow2["Line_Id"];
                    // Lines are renumbered consecutively from 1, so skipped source lines leave no
                    // gaps.
                    oRow["Line_Nbr"] = liItems;
                    oRow["Ma_Vt"] = oRow2["Ma_Vt"];
                    oRow["Ten_Vt"] = oRow2["Ten_Vt"];
                    oRow["Unit_Msr"] = oRow2["Unit_Msr"];
                    oRow["Ma_Kho"] = oRow2["Ma_Kho"];
                    oRow["Ma_Kh"] = oRow2["Ma_Kh"];
                    oRow["THANH_TIEN"] = oRow2["THANH_TIEN"];

                    if (pi_TransType == 2)
                    {
                        oRow["Dien_Giai"] = oRow2["Dien_Giai"];
                        oRow["ngay_LAP_CT"] = oRow2["ngay_LAP_CT"];

                        // Inverse of SetAmounts: a positive factor divides, a negative one
                        // multiplies by its absolute value. Example: THANH_TIEN 36 with factor 12
                        // gives SO_LUONG 3; with factor -4 it gives 144.
                        ldTy_Gia = (decimal)oRow2["ngay_LAP_CT"] > 0 ? (decimal)oRow2["THANH_TIEN"] / (decimal)oRow2["ngay_LAP_CT"] : (decimal)oRow2["THANH_TIEN"] * Math.Abs((decimal)oRow2["ngay_LAP_CT"]);
                        oRow["SO_LUONG"] = decimal.Round(ldTy_Gia, QuantityDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // For other types the factor is 1, so SO_LUONG equals THANH_TIEN.
                        oRow["ngay_LAP_CT"] = 1;
                        oRow["SO_LUONG"] = oRow2["THANH_TIEN"];
                    }

                    LocalDetailTable.Rows.Add(oRow);
                }
            }
        }
        #endregion
    }
}
