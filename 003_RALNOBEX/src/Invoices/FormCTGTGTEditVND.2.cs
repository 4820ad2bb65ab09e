/*
 * Shows a dialog for reviewing and redistributing invoice totals, using a master DataRow and a
 * detail DataTable passed in by the caller. The constructor copies master-row amounts into pairs
 * of numeric boxes. Each pair starts with equal values: one box is read-only and holds the current
 * total, and the other can be edited to hold a target total. BtnSplit_Click rescales one detail
 * column per pair so that the non-deleted rows add up to the target, then copies the target into
 * the read-only box. The dialog edits the detail rows in place and never writes the master row. OK
 * or Ctrl+Enter sets CheckAccepted before closing; Cancel only closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
	public class FormCTGTGTEditVND : FormControl
	{
		#region Inicio de las variables utilizadas en el form
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		// Buttons
		private BtnControl btnOK;
		private BtnControl btnCancel;
		
		// Texts
		private TextNumeric txtMasterTOTAL_OP;
		private TextNumeric txtMasterMA_NGTE;
		
		private LabelControl lblMA_NGTE;
		private LabelControl lblMasterTOTAL_OP;
		
		private GBoxControl gboxResult;
		
		private TextNumeric txtResultTOTAL_OP;
		private TextNumeric txtResultTOTAL_OP_NT;
		private TextNumeric txtResultTOTAL_TH;
		private TextNumeric txtResultTOTAL_TH_NT;
		
		private LabelControl lblResultTOTAL_OP;
		
		private TextControl txtResultMA_TTE;
		private TextControl txtResultMA_TTE_NT;
		
		private TextNumeric txtResultTOTAL_CK;
		private TextNumeric txtResultTOTAL_CK_NT;
		
		private TextNumeric txtResultTOTAL_TUE;
		private TextNumeric txtResultTOTAL_TUE_NT;
		
		private TextNumeric txtResultTOTAL_TTDB;
		private TextNumeric txtResultTOTAL_TTDB_NT;
		
		private TextNumeric txtResultTOTAL_TGTGT;
		private TextNumeric txtResultTOTAL_TGTGT_NT;
		
		private LabelControl Label19;
		private LabelControl Label20;
		private LabelControl lblChButton;


		private GridControl grdDetail;

		private BtnControl btnSplit;
		private LabelControl label16;

		private TextNumeric txtResultTOTAL_TGTGT_NEW_NT;
		private TextNumeric txtResultTOTAL_TGTGT_NEW;

		private TextNumeric txtResultTHANH_TIEN_NT;

		private TextNumeric txtResultTHANH_TIEN;

		private DataGridViewTextBoxColumn MA_PHI;
		private NumericColumn TT_PHI;
		private NumericColumn CHIET_KHAU;
		private NumericColumn TU_DV;
		private NumericColumn TT_PHINT;
		private NumericColumn TT_BANT;
		private NumericColumn TT_THUE;

		/// <summary>
		/// Stays false unless the OK button or Ctrl+Enter accepted the dialog; the caller reads it
		/// through CheckAccepted after the form closes.
		/// </summary>
		private bool vl_CheckAccepted;
		#endregion

		/// <summary>
		/// Only read in this form: the constructor uses it to fill the boxes, and BtnSplit_Click
		/// reads THUE_TSUAT_NT from it.
		/// </summary>
		private DataRow vrw_MasterRow;

		/// <summary>
		/// The same table the caller passed in, not a copy, so the scaling done by BtnSplit_Click
		/// changes the caller's rows directly.
		/// </summary>
		private DataTable vde_DetailTable;

		/// <summary>
		/// InitializeComponent must run first, because every control and grid column used below is
		/// created there.
		/// </summary>
		public FormCTGTGTEditVND(EZInvoiceLib po_EZInvoiceParameters, DataRow po_MasterRow, DataTable po_DetailTable, string ps_Ma_Tte)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			//

			System.Windows.Forms.BindingSource vl_BindingSource;
			
			this.Text							= EZInstance.GetTextString(407) + " - " + ps_Ma_Tte;

			this.txtResultMA_TTE.Text			= EZInstance.GetTextString(409, true);
			this.txtResultMA_TTE_NT.Text		= EZInstance.GetTextString(410, true);
			
			this.vrw_MasterRow					= po_MasterRow;
			this.vde_DetailTable				= po_DetailTable;
			// The boxes are set in pairs that start equal: TOTAL_OP_NT/TOTAL_OP,
			// TOTAL_TH_NT/TOTAL_CK_NT, TOTAL_TTDB/TOTAL_TGTGT_NEW, TOTAL_TUE/TOTAL_TUE_NT,
			// TOTAL_TGTGT/TOTAL_TTDB_NT and TOTAL_TGTGT_NEW_NT/THANH_TIEN. The splitter acts on a
			// pair only after the user changes the editable box.
			this.txtMasterMA_NGTE.Value			= this.vrw_MasterRow["MA_NGTE"];
			this.txtResultTOTAL_OP_NT.Value		= this.vrw_MasterRow["TONG_TIEN"];
			this.txtResultTOTAL_OP.Value		= this.vrw_MasterRow["TONG_TIEN"];
			this.txtMasterTOTAL_OP.Value		= this.vrw_MasterRow["T_TIEN2"];
			this.txtResultTOTAL_TH_NT.Value		= this.vrw_MasterRow["TONG_TIEN_TE"];
			this.txtResultTOTAL_CK_NT.Value		= this.vrw_MasterRow["TONG_TIEN_TE"];
			this.txtResultTOTAL_CK.Value		= this.vrw_MasterRow["TIEN_CK"];
			this.txtResultTOTAL_TTDB.Value		= this.vrw_MasterRow["THUE_BVMT"];
			this.txtResultTOTAL_TGTGT_NEW.Value	= this.vrw_MasterRow["THUE_BVMT"];
			this.txtResultTOTAL_TGTGT_NT.Value	= this.vrw_MasterRow["THUE_GTGT"];
			this.txtResultTOTAL_TUE.Value		= this.vrw_MasterRow["T_TIEN_NH"];
			this.txtResultTOTAL_TUE_NT.Value	= this.vrw_MasterRow["T_TIEN_NH"];
			// These explicit casts need decimal values in the named master columns; a DBNull value
			// there throws InvalidCastException while the form is being built.
			this.txtResultTOTAL_TH.Value		= ((Decimal)this.vrw_MasterRow["TONG_TIEN_TT"] - (Decimal)this.vrw_MasterRow["THUE_TSUAT"]);
			// TOTAL_TGTGT and TOTAL_TTDB_NT get the same difference. BtnSplit_Click adds
			// THUE_TSUAT_NT back to both, so its ratio works on the full TT_THANH_TOAN.
			this.txtResultTOTAL_TGTGT.Value		= ((Decimal)this.vrw_MasterRow["TT_THANH_TOAN"] - (Decimal)this.vrw_MasterRow["THUE_TSUAT_NT"]);
			this.txtResultTOTAL_TTDB_NT.Value	= ((Decimal)this.vrw_MasterRow["TT_THANH_TOAN"] - (Decimal)this.vrw_MasterRow["THUE_TSUAT_NT"]);
			this.txtResultTHANH_TIEN_NT.Value   = this.vrw_MasterRow["THANH_TIEN"];
			this.txtResultTOTAL_TGTGT_NEW_NT.Value = this.vrw_MasterRow["T_CL_TIEN_NH"];
			this.txtResultTHANH_TIEN.Value		= this.vrw_MasterRow["T_CL_TIEN_NH"];
			
			// A BindingSource over the caller's table lets grid edits and the splitter's row
			// writes appear in the same rows.
			vl_BindingSource					= new System.Windows.Forms.BindingSource();
			vl_BindingSource.DataSource			= po_DetailTable;

			// With auto-generation off, only the seven designer columns are shown, each bound
			// through its DataPropertyName.
			this.grdDetail.AutoGenerateColumns	= false;
			this.grdDetail.DataSource			= vl_BindingSource;

			// Column indices follow the AddRange order: 0 MA_PHI, 1 TT_PHI, 2 TT_PHINT, 3
			// CHIET_KHAU, 4 TU_DV, 5 TT_BANT, 6 TT_THUE. Reordering that list changes which column
			// each flag hides. Each flag also locks the target box that drives the same column, so
			// its pair stays equal and the splitter skips it.
			if(!po_EZInvoiceParameters.AllowExpensesControl)
			{
				this.grdDetail.Columns[2].Visible	= false;
				this.txtResultTOTAL_CK_NT.ReadOnly	= true;
			}

			if(!po_EZInvoiceParameters.AllowDiscountAndCommission)
			{
				this.grdDetail.Columns[3].Visible	= false;
				this.txtResultTOTAL_TGTGT_NEW.ReadOnly	= true;
			}

			if(!po_EZInvoiceParameters.AllowImportTax)
			{
				this.grdDetail.Columns[4].Visible	= false;
				this.txtResultTOTAL_TUE_NT.ReadOnly	= true;
			}

			if(!po_EZInvoiceParameters.AllowSpecialTax)
			{
				this.grdDetail.Columns[6].Visible	= false;
				this.txtResultTHANH_TIEN.ReadOnly	= true;
			}

			// Header texts are replaced at runtime by localized strings, so the designer header
			// texts never reach the user.
			this.MA_PHI.HeaderText = EZInstance.GetTextString(333, true);
			this.TT_PHI.HeaderText = EZInstance.GetTextString(353, true);	
			this.TT_PHINT.HeaderText = EZInstance.GetTextString(338, true);
			this.CHIET_KHAU.HeaderText = EZInstance.GetTextString(354, true);
			this.TT_BANT.HeaderText = EZInstance.GetTextString(374, true);
			this.TU_DV.HeaderText = EZInstance.GetTextString(370, true);
			this.TT_THUE.HeaderText = EZInstance.GetTextString(372, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Inicio de Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTEditVND));
			System.Windows.Forms.DataGridViewCellStyle gridStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle gridStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			//
			// Dialog
			//
			this.btnCancel								= new BtnControl();
			this.btnOK									= new BtnControl();

			this.txtMasterTOTAL_OP						= new TextNumeric();
			this.txtMasterMA_NGTE						= new TextNumeric();

			this.lblMA_NGTE								= new LabelControl();
			this.lblMasterTOTAL_OP						= new LabelControl();

			this.gboxResult								= new GBoxControl();
			this.txtResultTOTAL_TGTGT_NEW				= new TextNumeric();
			this.txtResultTOTAL_OP						= new TextNumeric();
			this.txtResultTOTAL_TTDB					= new TextNumeric();
			this.txtResultTOTAL_OP_NT					= new TextNumeric();
			this.txtResultTOTAL_CK						= new TextNumeric();
			this.txtResultMA_TTE						= new TextControl();
			this.txtResultMA_TTE_NT						= new TextControl();
			this.txtResultTHANH_TIEN					= new TextNumeric();
			this.txtResultTOTAL_TGTGT					= new TextNumeric();
			this.txtResultTOTAL_TTDB_NT					= new TextNumeric();
			this.txtResultTOTAL_TGTGT_NEW_NT			= new TextNumeric();
			this.txtResultTOTAL_CK_NT					= new TextNumeric();
			this.txtResultTHANH_TIEN_NT					= new TextNumeric();
			this.txtResultTOTAL_TGTGT_NT				= new TextNumeric();
			this.txtResultTOTAL_TUE						= new TextNumeric();
			this.txtResultTOTAL_TUE_NT					= new TextNumeric();
			this.txtResultTOTAL_TH						= new TextNumeric();
			this.txtResultTOTAL_TH_NT					= new TextNumeric();
			this.lblResultTOTAL_OP						= new LabelControl();
			this.Label19								= new LabelControl();
			this.Label20								= new LabelControl();
			this.lblChButton							= new LabelControl();
			
			this.grdDetail								= new GridControl();

			this.MA_PHI						            = new DataGridViewTextBoxColumn();
			this.TT_PHI							        = new NumericColumn();
			this.TT_PHINT								= new NumericColumn();
			this.CHIET_KHAU								= new NumericColumn();
			this.TU_DV                                  = new NumericColumn();
			this.TT_BANT							    = new NumericColumn();
			this.TT_THUE						        = new NumericColumn();
			this.btnSplit								= new BtnControl();
			this.label16								= new LabelControl();
			this.gboxResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(545, 423);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(120, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.TextStringID = 274;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(419, 423);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(120, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "&OK";
			this.btnOK.TextStringID = 275;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// txtMasterTOTAL_OP
			// 
			this.txtMasterTOTAL_OP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMasterTOTAL_OP.Location = new System.Drawing.Point(6, 59);
			this.txtMasterTOTAL_OP.Name = "txtMasterTOTAL_OP";
			this.txtMasterTOTAL_OP.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtMasterTOTAL_OP.OldValue = null;
			this.txtMasterTOTAL_OP.ReadOnly = true;
			this.txtMasterTOTAL_OP.Size = new System.Drawing.Size(120, 20);
			this.txtMasterTOTAL_OP.TabIndex = 3;
			this.txtMasterTOTAL_OP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMasterTOTAL_OP.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtMasterTOTAL_OP.Value = resources.GetObject("txtMasterTOTAL_OP.Value");
			// 
			// txtMasterMA_NGTE
			// 
			this.txtMasterMA_NGTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMasterMA_NGTE.Location = new System.Drawing.Point(6, 26);
			this.txtMasterMA_NGTE.Name = "txtMasterMA_NGTE";
			this.txtMasterMA_NGTE.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtMasterMA_NGTE.OldValue = null;
			this.txtMasterMA_NGTE.ReadOnly = true;
			this.txtMasterMA_NGTE.Size = new System.Drawing.Size(120, 20);
			this.txtMasterMA_NGTE.TabIndex = 0;
			this.txtMasterMA_NGTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMasterMA_NGTE.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtMasterMA_NGTE.Value = resources.GetObject("txtMasterMA_NGTE.Value");
			// 
			// lblMA_NGTE
			// 
			this.lblMA_NGTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMA_NGTE.Location = new System.Drawing.Point(12, 72);
			this.lblMA_NGTE.Name = "lblMA_NGTE";
			this.lblMA_NGTE.Size = new System.Drawing.Size(75, 28);
			this.lblMA_NGTE.TabIndex = 40;
			this.lblMA_NGTE.Text = "TT.chưa thuế:";
			this.lblMA_NGTE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMA_NGTE.TextStringID = 338;
			// 
			// lblMasterTOTAL_OP
			// 
			this.lblMasterTOTAL_OP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMasterTOTAL_OP.Location = new System.Drawing.Point(12, 39);
			this.lblMasterTOTAL_OP.Name = "lblMasterTOTAL_OP";
			this.lblMasterTOTAL_OP.Size = new System.Drawing.Size(75, 28);
			this.lblMasterTOTAL_OP.TabIndex = 36;
			this.lblMasterTOTAL_OP.Text = "Trị giá:";
			this.lblMasterTOTAL_OP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMasterTOTAL_OP.TextStringID = 353;
			// 
			// gboxResult
			// 
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TGTGT_NEW);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_OP);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TTDB);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_OP_NT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_CK);
			this.gboxResult.Controls.Add(this.txtMasterMA_NGTE);
			this.gboxResult.Controls.Add(this.txtResultTHANH_TIEN);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TUE_NT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TTDB_NT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TGTGT_NEW_NT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TUE);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TGTGT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_CK_NT);
			this.gboxResult.Controls.Add(this.txtResultTHANH_TIEN_NT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TGTGT_NT);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TH);
			this.gboxResult.Controls.Add(this.txtResultTOTAL_TH_NT);
			this.gboxResult.Controls.Add(this.txtMasterTOTAL_OP);
			this.gboxResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gboxResult.Location = new System.Drawing.Point(87, 17);
			this.gboxResult.Name = "gboxResult";
			this.gboxResult.Size = new System.Drawing.Size(376, 221);
			this.gboxResult.TabIndex = 0;
			this.gboxResult.TabStop = false;
			this.gboxResult.Text = "Tính toán";
			this.gboxResult.TextStringID = 408;
			// 
			// txtResultTOTAL_TGTGT_NEW
			// 
			this.txtResultTOTAL_TGTGT_NEW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TGTGT_NEW.Location = new System.Drawing.Point(250, 92);
			this.txtResultTOTAL_TGTGT_NEW.Name = "txtResultTOTAL_TGTGT_NEW";
			this.txtResultTOTAL_TGTGT_NEW.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TGTGT_NEW.OldValue = null;
			this.txtResultTOTAL_TGTGT_NEW.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TGTGT_NEW.TabIndex = 8;
			this.txtResultTOTAL_TGTGT_NEW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TGTGT_NEW.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TGTGT_NEW.Value = resources.GetObject("txtResultTOTAL_TGTGT_NEW.Value");
			// 
			// txtResultTOTAL_OP
			// 
			this.txtResultTOTAL_OP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_OP.Location = new System.Drawing.Point(250, 26);
			this.txtResultTOTAL_OP.Name = "txtResultTOTAL_OP";
			this.txtResultTOTAL_OP.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_OP.OldValue = null;
			this.txtResultTOTAL_OP.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_OP.TabIndex = 2;
			this.txtResultTOTAL_OP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_OP.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_OP.Value = resources.GetObject("txtResultTOTAL_OP.Value");
			// 
			// txtResultTOTAL_TTDB
			// 
			this.txtResultTOTAL_TTDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TTDB.Location = new System.Drawing.Point(128, 92);
			this.txtResultTOTAL_TTDB.Name = "txtResultTOTAL_TTDB";
			this.txtResultTOTAL_TTDB.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TTDB.OldValue = null;
			this.txtResultTOTAL_TTDB.ReadOnly = true;
			this.txtResultTOTAL_TTDB.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TTDB.TabIndex = 7;
			this.txtResultTOTAL_TTDB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TTDB.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TTDB.Value = resources.GetObject("txtResultTOTAL_TTDB.Value");
			// 
			// txtResultTOTAL_OP_NT
			// 
			this.txtResultTOTAL_OP_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_OP_NT.Location = new System.Drawing.Point(128, 26);
			this.txtResultTOTAL_OP_NT.Name = "txtResultTOTAL_OP_NT";
			this.txtResultTOTAL_OP_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_OP_NT.OldValue = null;
			this.txtResultTOTAL_OP_NT.ReadOnly = true;
			this.txtResultTOTAL_OP_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_OP_NT.TabIndex = 1;
			this.txtResultTOTAL_OP_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_OP_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_OP_NT.Value = resources.GetObject("txtResultTOTAL_OP_NT.Value");
			// 
			// txtResultTOTAL_CK
			// 
			this.txtResultTOTAL_CK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_CK.Location = new System.Drawing.Point(6, 92);
			this.txtResultTOTAL_CK.Name = "txtResultTOTAL_CK";
			this.txtResultTOTAL_CK.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_CK.OldValue = null;
			this.txtResultTOTAL_CK.ReadOnly = true;
			this.txtResultTOTAL_CK.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_CK.TabIndex = 6;
			this.txtResultTOTAL_CK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_CK.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtResultTOTAL_CK.Value = resources.GetObject("txtResultTOTAL_CK.Value");
			// 
			// txtResultMA_TTE
			// 
			this.txtResultMA_TTE.BackColor = System.Drawing.SystemColors.Control;
			this.txtResultMA_TTE.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtResultMA_TTE.CheckTextSearched = false;
			this.txtResultMA_TTE.Enabled = false;
			this.txtResultMA_TTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultMA_TTE.Location = new System.Drawing.Point(230, 10);
			this.txtResultMA_TTE.Multiline = true;
			this.txtResultMA_TTE.Name = "txtResultMA_TTE";
			this.txtResultMA_TTE.OldValue = null;
			this.txtResultMA_TTE.Size = new System.Drawing.Size(90, 29);
			this.txtResultMA_TTE.TabIndex = 15;
			this.txtResultMA_TTE.Text = "VND";
			this.txtResultMA_TTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtResultMA_TTE.UserTextLength = EZInstance.TextControlLength.None;
			this.txtResultMA_TTE.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtResultMA_TTE.Value = "VND";
			// 
			// txtResultMA_TTE_NT
			// 
			this.txtResultMA_TTE_NT.BackColor = System.Drawing.SystemColors.Control;
			this.txtResultMA_TTE_NT.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtResultMA_TTE_NT.CheckTextSearched = false;
			this.txtResultMA_TTE_NT.Enabled = false;
			this.txtResultMA_TTE_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultMA_TTE_NT.Location = new System.Drawing.Point(352, 10);
			this.txtResultMA_TTE_NT.Multiline = true;
			this.txtResultMA_TTE_NT.Name = "txtResultMA_TTE_NT";
			this.txtResultMA_TTE_NT.OldValue = null;
			this.txtResultMA_TTE_NT.Size = new System.Drawing.Size(90, 29);
			this.txtResultMA_TTE_NT.TabIndex = 15;
			this.txtResultMA_TTE_NT.Text = "USD";
			this.txtResultMA_TTE_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtResultMA_TTE_NT.UserTextLength = EZInstance.TextControlLength.None;
			this.txtResultMA_TTE_NT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtResultMA_TTE_NT.Value = "USD";
			// 
			// txtResultTHANH_TIEN
			// 
			this.txtResultTHANH_TIEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTHANH_TIEN.Location = new System.Drawing.Point(250, 191);
			this.txtResultTHANH_TIEN.Name = "txtResultTHANH_TIEN";
			this.txtResultTHANH_TIEN.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTHANH_TIEN.OldValue = null;
			this.txtResultTHANH_TIEN.Size = new System.Drawing.Size(120, 20);
			this.txtResultTHANH_TIEN.TabIndex = 17;
			this.txtResultTHANH_TIEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTHANH_TIEN.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTHANH_TIEN.Value = resources.GetObject("txtResultTHANH_TIEN.Value");
			// 
			// txtResultTOTAL_TGTGT
			// 
			this.txtResultTOTAL_TGTGT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TGTGT.Location = new System.Drawing.Point(128, 158);
			this.txtResultTOTAL_TGTGT.Name = "txtResultTOTAL_TGTGT";
			this.txtResultTOTAL_TGTGT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TGTGT.OldValue = null;
			this.txtResultTOTAL_TGTGT.ReadOnly = true;
			this.txtResultTOTAL_TGTGT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TGTGT.TabIndex = 13;
			this.txtResultTOTAL_TGTGT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TGTGT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TGTGT.Value = resources.GetObject("txtResultTOTAL_TGTGT.Value");
			// 
			// txtResultTOTAL_TTDB_NT
			// 
			this.txtResultTOTAL_TTDB_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TTDB_NT.Location = new System.Drawing.Point(250, 158);
			this.txtResultTOTAL_TTDB_NT.Name = "txtResultTOTAL_TTDB_NT";
			this.txtResultTOTAL_TTDB_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TTDB_NT.OldValue = null;
			this.txtResultTOTAL_TTDB_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TTDB_NT.TabIndex = 14;
			this.txtResultTOTAL_TTDB_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TTDB_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TTDB_NT.Value = resources.GetObject("txtResultTOTAL_TTDB_NT.Value");
			// 
			// txtResultTOTAL_TGTGT_NEW_NT
			// 
			this.txtResultTOTAL_TGTGT_NEW_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TGTGT_NEW_NT.Location = new System.Drawing.Point(128, 191);
			this.txtResultTOTAL_TGTGT_NEW_NT.Name = "txtResultTOTAL_TGTGT_NEW_NT";
			this.txtResultTOTAL_TGTGT_NEW_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TGTGT_NEW_NT.OldValue = null;
			this.txtResultTOTAL_TGTGT_NEW_NT.ReadOnly = true;
			this.txtResultTOTAL_TGTGT_NEW_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TGTGT_NEW_NT.TabIndex = 16;
			this.txtResultTOTAL_TGTGT_NEW_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TGTGT_NEW_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TGTGT_NEW_NT.Value = resources.GetObject("txtResultTOTAL_TGTGT_NEW_NT.Value");
			// 
			// txtResultTOTAL_CK_NT
			// 
			this.txtResultTOTAL_CK_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_CK_NT.Location = new System.Drawing.Point(250, 59);
			this.txtResultTOTAL_CK_NT.Name = "txtResultTOTAL_CK_NT";
			this.txtResultTOTAL_CK_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_CK_NT.OldValue = null;
			this.txtResultTOTAL_CK_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_CK_NT.TabIndex = 5;
			this.txtResultTOTAL_CK_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_CK_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_CK_NT.Value = resources.GetObject("txtResultTOTAL_CK_NT.Value");
			// 
			// txtResultTHANH_TIEN_NT
			// 
			this.txtResultTHANH_TIEN_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTHANH_TIEN_NT.Location = new System.Drawing.Point(6, 191);
			this.txtResultTHANH_TIEN_NT.Name = "txtResultTHANH_TIEN_NT";
			this.txtResultTHANH_TIEN_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTHANH_TIEN_NT.OldValue = null;
			this.txtResultTHANH_TIEN_NT.ReadOnly = true;
			this.txtResultTHANH_TIEN_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTHANH_TIEN_NT.TabIndex = 15;
			this.txtResultTHANH_TIEN_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTHANH_TIEN_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtResultTHANH_TIEN_NT.Value = resources.GetObject("txtResultTHANH_TIEN_NT.Value");
			// 
			// txtResultTOTAL_TGTGT_NT
			// 
			this.txtResultTOTAL_TGTGT_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TGTGT_NT.Location = new System.Drawing.Point(6, 125);
			this.txtResultTOTAL_TGTGT_NT.Name = "txtResultTOTAL_TGTGT_NT";
			this.txtResultTOTAL_TGTGT_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TGTGT_NT.OldValue = null;
			this.txtResultTOTAL_TGTGT_NT.ReadOnly = true;
			this.txtResultTOTAL_TGTGT_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TGTGT_NT.TabIndex = 9;
			this.txtResultTOTAL_TGTGT_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TGTGT_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtResultTOTAL_TGTGT_NT.Value = resources.GetObject("txtResultTOTAL_TGTGT_NT.Value");
			// 
			// txtResultTOTAL_TUE
			// 
			this.txtResultTOTAL_TUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TUE.Location = new System.Drawing.Point(128, 125);
			this.txtResultTOTAL_TUE.Name = "txtResultTOTAL_TUE";
			this.txtResultTOTAL_TUE.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TUE.OldValue = null;
			this.txtResultTOTAL_TUE.ReadOnly = true;
			this.txtResultTOTAL_TUE.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TUE.TabIndex = 10;
			this.txtResultTOTAL_TUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TUE.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TUE.Value = resources.GetObject("txtResultTOTAL_TUE.Value");
			// 
			// txtResultTOTAL_TUE_NT
			// 
			this.txtResultTOTAL_TUE_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TUE_NT.Location = new System.Drawing.Point(250, 125);
			this.txtResultTOTAL_TUE_NT.Name = "txtResultTOTAL_TUE_NT";
			this.txtResultTOTAL_TUE_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TUE_NT.OldValue = null;
			this.txtResultTOTAL_TUE_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TUE_NT.TabIndex = 11;
			this.txtResultTOTAL_TUE_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TUE_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TUE_NT.Value = resources.GetObject("txtResultTOTAL_TUE_NT.Value");
			// 
			// txtResultTOTAL_TH
			// 
			this.txtResultTOTAL_TH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TH.Location = new System.Drawing.Point(6, 158);
			this.txtResultTOTAL_TH.Name = "txtResultTOTAL_TH";
			this.txtResultTOTAL_TH.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TH.OldValue = null;
			this.txtResultTOTAL_TH.ReadOnly = true;
			this.txtResultTOTAL_TH.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TH.TabIndex = 12;
			this.txtResultTOTAL_TH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TH.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
			this.txtResultTOTAL_TH.Value = resources.GetObject("txtResultTOTAL_TH.Value");
			// 
			// txtResultTOTAL_TH_NT
			// 
			this.txtResultTOTAL_TH_NT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtResultTOTAL_TH_NT.Location = new System.Drawing.Point(128, 59);
			this.txtResultTOTAL_TH_NT.Name = "txtResultTOTAL_TH_NT";
			this.txtResultTOTAL_TH_NT.NumericValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txtResultTOTAL_TH_NT.OldValue = null;
			this.txtResultTOTAL_TH_NT.ReadOnly = true;
			this.txtResultTOTAL_TH_NT.Size = new System.Drawing.Size(120, 20);
			this.txtResultTOTAL_TH_NT.TabIndex = 4;
			this.txtResultTOTAL_TH_NT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtResultTOTAL_TH_NT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.txtResultTOTAL_TH_NT.Value = resources.GetObject("txtResultTOTAL_TH_NT.Value");
			// 
			// lblResultTOTAL_OP
			// 
			this.lblResultTOTAL_OP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResultTOTAL_OP.Location = new System.Drawing.Point(12, 204);
			this.lblResultTOTAL_OP.Name = "lblResultTOTAL_OP";
			this.lblResultTOTAL_OP.Size = new System.Drawing.Size(75, 28);
			this.lblResultTOTAL_OP.TabIndex = 40;
			this.lblResultTOTAL_OP.Text = "15";
			this.lblResultTOTAL_OP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblResultTOTAL_OP.TextStringID = 372;
			// 
			// Label19
			// 
			this.Label19.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label19.Location = new System.Drawing.Point(12, 410);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(653, 2);
			this.Label19.TabIndex = 41;
			// 
			// Label20
			// 
			this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label20.Location = new System.Drawing.Point(12, 105);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(75, 28);
			this.Label20.TabIndex = 36;
			this.Label20.Text = "24";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label20.TextStringID = 354;
			// 
			// lblChButton
			// 
			this.lblChButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblChButton.Location = new System.Drawing.Point(12, 171);
			this.lblChButton.Name = "lblChButton";
			this.lblChButton.Size = new System.Drawing.Size(75, 28);
			this.lblChButton.TabIndex = 40;
			this.lblChButton.Text = "20";
			this.lblChButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblChButton.TextStringID = 374;
			// 
			// grdDetail
			// 
			this.grdDetail.AllowUserToAddRows = false;
			this.grdDetail.AllowUserToDeleteRows = false;
			this.grdDetail.AllowUserToOrderColumns = true;
			this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdDetail.CheckAutoSize = true;
			this.grdDetail.CheckColor = false;
			this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MA_PHI,
            this.TT_PHI,
            this.TT_PHINT,
            this.CHIET_KHAU,
            this.TU_DV,
            this.TT_BANT,
            this.TT_THUE});
			this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdDetail.IsParentBrowser = false;
			this.grdDetail.Location = new System.Drawing.Point(0, 244);
			this.grdDetail.Name = "grdDetail";
			this.grdDetail.Size = new System.Drawing.Size(677, 154);
			this.grdDetail.TabIndex = 2;
			// 
			// MA_PHI
			// 
			this.MA_PHI.DataPropertyName = "MA_PHI";
			this.MA_PHI.HeaderText = "21";
			this.MA_PHI.Name = "MA_PHI";
			this.MA_PHI.ReadOnly = true;
			this.MA_PHI.Width = 238;
			// 
			// TT_PHI
			// 
			this.TT_PHI.DataPropertyName = "TT_PHI";
			gridStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TT_PHI.DefaultCellStyle = gridStyle1;
			this.TT_PHI.HeaderText = "Trị giá:";
			this.TT_PHI.Name = "TT_PHI";
			this.TT_PHI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TT_PHI.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.TT_PHI.Width = 99;
			this.TT_PHI.ZeroIsValid = true;
			// 
			// TT_PHINT
			// 
			this.TT_PHINT.DataPropertyName = "TT_PHINT";
			gridStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TT_PHINT.DefaultCellStyle = gridStyle2;
			this.TT_PHINT.HeaderText = "TT.chưa thuế:";
			this.TT_PHINT.Name = "TT_PHINT";
			this.TT_PHINT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TT_PHINT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.TT_PHINT.Width = 99;
			this.TT_PHINT.ZeroIsValid = true;
			// 
			// CHIET_KHAU
			// 
			this.CHIET_KHAU.DataPropertyName = "CHIET_KHAU";
			gridStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.CHIET_KHAU.DefaultCellStyle = gridStyle3;
			this.CHIET_KHAU.HeaderText = "24";
			this.CHIET_KHAU.Name = "CHIET_KHAU";
			this.CHIET_KHAU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.CHIET_KHAU.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.CHIET_KHAU.Width = 99;
			this.CHIET_KHAU.ZeroIsValid = true;
			// 
			// TU_DV
			// 
			this.TU_DV.DataPropertyName = "TU_DV";
			gridStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TU_DV.DefaultCellStyle = gridStyle4;
			this.TU_DV.HeaderText = "Tổng thanh toán:";
			this.TU_DV.Name = "TU_DV";
			this.TU_DV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TU_DV.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.TU_DV.Width = 99;
			this.TU_DV.ZeroIsValid = true;
			// 
			// TT_BANT
			// 
			this.TT_BANT.DataPropertyName = "TT_BANT";
			gridStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TT_BANT.DefaultCellStyle = gridStyle5;
			this.TT_BANT.HeaderText = "20";
			this.TT_BANT.Name = "TT_BANT";
			this.TT_BANT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TT_BANT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.TT_BANT.Width = 99;
			this.TT_BANT.ZeroIsValid = true;
			// 
			// TT_THUE
			// 
			this.TT_THUE.DataPropertyName = "TT_THUE";
			gridStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.TT_THUE.DefaultCellStyle = gridStyle6;
			this.TT_THUE.HeaderText = "15";
			this.TT_THUE.Name = "TT_THUE";
			this.TT_THUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TT_THUE.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.TT_THUE.Width = 99;
			this.TT_THUE.ZeroIsValid = true;
			// 
			// btnSplit
			// 
			this.btnSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSplit.Location = new System.Drawing.Point(506, 116);
			this.btnSplit.Name = "btnSplit";
			this.btnSplit.Size = new System.Drawing.Size(131, 23);
			this.btnSplit.TabIndex = 1;
			this.btnSplit.Text = "Phân bổ cho dòng SP";
			this.btnSplit.TextStringID = 1151;
			this.btnSplit.UseVisualStyleBackColor = true;
			this.btnSplit.Click += new System.EventHandler(this.BtnSplit_Click);
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(12, 139);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(75, 28);
			this.label16.TabIndex = 40;
			this.label16.Text = "Tổng thanh toán:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label16.TextStringID = 370;
			// 
			// FormCTGTGTEditVND
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(677, 458);
			this.Controls.Add(this.btnSplit);
			this.Controls.Add(this.grdDetail);
			this.Controls.Add(this.txtResultMA_TTE);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.txtResultMA_TTE_NT);
			this.Controls.Add(this.gboxResult);
			this.Controls.Add(this.lblChButton);
			this.Controls.Add(this.lblMA_NGTE);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.Label20);
			this.Controls.Add(this.lblMasterTOTAL_OP);
			this.Controls.Add(this.lblResultTOTAL_OP);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCTGTGTEditVND";
			this.Text = "Nhập thuế giá trị gia tăng";
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblResultTOTAL_OP, 0);
			this.Controls.SetChildIndex(this.lblMasterTOTAL_OP, 0);
			this.Controls.SetChildIndex(this.Label20, 0);
			this.Controls.SetChildIndex(this.label16, 0);
			this.Controls.SetChildIndex(this.lblMA_NGTE, 0);
			this.Controls.SetChildIndex(this.lblChButton, 0);
			this.Controls.SetChildIndex(this.gboxResult, 0);
			this.Controls.SetChildIndex(this.txtResultMA_TTE_NT, 0);
			this.Controls.SetChildIndex(this.Label19, 0);
			this.Controls.SetChildIndex(this.txtResultMA_TTE, 0);
			this.Controls.SetChildIndex(this.grdDetail, 0);
			this.Controls.SetChildIndex(this.btnSplit, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.gboxResult.ResumeLayout(false);
			this.gboxResult.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Fin de Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Set to true by BtnOK_Click and by Ctrl+Enter in ProcessCmdKey; the Cancel button and
		/// closing the window leave it unchanged.
		/// </summary>
		public bool CheckAccepted
		{
			set
			{
				this.vl_CheckAccepted = value;
			}
			get
			{
				return this.vl_CheckAccepted;
			}
		}

		private DataRow MasterRow
		{
			get
			{
				return this.vrw_MasterRow;
			}

			set
			{
				this.vrw_MasterRow = value;
			}
		}

		private DataTable DetailTable
		{
			get
			{
				return this.vde_DetailTable;
			}
		
			set
			{
				this.vde_DetailTable = value;
			}
		}

		/// <summary>
		/// Runs six independent passes, one per detail column. Each pass scales the non-deleted
		/// rows by target/current and rounds to EZInstance.LCAmountDecimals, away from zero. It
		/// then adds any rounding remainder to the row with the largest scaled value, so the column
		/// sums exactly to the target. Example with 0 decimals: rows 1, 1, 1 and current 3 → target
		/// 10. Each row becomes 3.33 → 3, the sum is 9, and the first row gets the missing 1,
		/// giving 4, 3, 3.
		/// </summary>
		private void BtnSplit_Click(object sender, EventArgs p_e)
		{
			decimal vl_TotalAmount;
			decimal vl_AmountMax;
			object vl_RowAmountMax;

			// A zero current total is skipped because it would be the divisor; an unchanged pair
			// is skipped because its ratio would be 1.
			if(this.txtResultTOTAL_OP_NT.NumericValue != 0)
			{
				if(this.txtResultTOTAL_OP_NT.NumericValue != this.txtResultTOTAL_OP.NumericValue)
				{
					vl_TotalAmount		= 0;
					vl_AmountMax		= 0;
					vl_RowAmountMax		= null;

					foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
					{
						if(vrw_DetailRow.RowState != DataRowState.Deleted)
						{
							// Each row is scaled independently, so rounding can make the sum
							// differ from the target; the correction step below absorbs that
							// difference.
							vrw_DetailRow["TT_PHI"]		= decimal.Round((decimal)vrw_DetailRow["TT_PHI"] * this.txtResultTOTAL_OP.NumericValue / this.txtResultTOTAL_OP_NT.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							vl_TotalAmount				+= (decimal)vrw_DetailRow["TT_PHI"];

							// The comparison is strict, so among equal maxima the first row wins.
							// If no scaled value is above zero, no row is chosen and the remainder
							// is never applied.
							if((decimal)vrw_DetailRow["TT_PHI"] > vl_AmountMax)
							{
								vl_AmountMax			= (decimal)vrw_DetailRow["TT_PHI"];
								vl_RowAmountMax			= vrw_DetailRow["LINE_NBR"];
							}
						}
					}

					// The matching row is found again by its LINE_NBR value; if several rows share
					// that value, only the first match gets the remainder.
					if(vl_TotalAmount != this.txtResultTOTAL_OP.NumericValue)
					{
						foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
						{
							if(vrw_DetailRow.RowState != DataRowState.Deleted && object.Equals(vrw_DetailRow["LINE_NBR"], vl_RowAmountMax))
							{
								vrw_DetailRow["TT_PHI"]	= decimal.Round((decimal)vrw_DetailRow["TT_PHI"] + this.txtResultTOTAL_OP.NumericValue - vl_TotalAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
								break;
							}
						}
					}
					// Copying the target into the read-only box makes the pair equal again, so a
					// second click leaves this column unchanged.
					this.txtResultTOTAL_OP_NT.Value = this.txtResultTOTAL_OP.NumericValue;
				}
			}

			// Expenses
			if(this.txtResultTOTAL_TH_NT.NumericValue != 0)
			{
				// The expenses column TT_PHINT is driven by TOTAL_CK_NT, with TOTAL_TH_NT as its
				// current total.
				if(this.txtResultTOTAL_TH_NT.NumericValue != this.txtResultTOTAL_CK_NT.NumericValue)
				{
					vl_TotalAmount		= 0;
					vl_AmountMax		= 0;
					vl_RowAmountMax		= null;

					foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
					{
						if(vrw_DetailRow.RowState != DataRowState.Deleted)
						{
							vrw_DetailRow["TT_PHINT"]	= decimal.Round((decimal)vrw_DetailRow["TT_PHINT"] * this.txtResultTOTAL_CK_NT.NumericValue / this.txtResultTOTAL_TH_NT.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							vl_TotalAmount				+= (decimal)vrw_DetailRow["TT_PHINT"];

							if((decimal)vrw_DetailRow["TT_PHINT"] > vl_AmountMax)
							{
								vl_AmountMax			= (decimal)vrw_DetailRow["TT_PHINT"];
								vl_RowAmountMax			= vrw_DetailRow["LINE_NBR"];
							}
						}
					}

					if(vl_TotalAmount != this.txtResultTOTAL_CK_NT.NumericValue)
					{
						foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
						{
							if(vrw_DetailRow.RowState != DataRowState.Deleted && object.Equals(vrw_DetailRow["LINE_NBR"], vl_RowAmountMax))
							{
								vrw_DetailRow["TT_PHINT"]= decimal.Round((decimal)vrw_DetailRow["TT_PHINT"] + this.txtResultTOTAL_CK_NT.NumericValue - vl_TotalAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
								break;
							}
						}
					}
					this.txtResultTOTAL_TH_NT.Value = this.txtResultTOTAL_CK_NT.NumericValue;
				}
			}

			// Discount and commission
			if(this.txtResultTOTAL_TTDB.NumericValue != 0)
			{
				// The discount column CHIET_KHAU is driven by TOTAL_TGTGT_NEW, with TOTAL_TTDB as
				// its current total.
				if(this.txtResultTOTAL_TTDB.NumericValue != this.txtResultTOTAL_TGTGT_NEW.NumericValue)
				{
					vl_TotalAmount		= 0;
					vl_AmountMax		= 0;
					vl_RowAmountMax		= null;

					foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
					{
						if(vrw_DetailRow.RowState != DataRowState.Deleted)
						{
							vrw_DetailRow["CHIET_KHAU"]= decimal.Round((decimal)vrw_DetailRow["CHIET_KHAU"] * this.txtResultTOTAL_TGTGT_NEW.NumericValue / this.txtResultTOTAL_TTDB.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							vl_TotalAmount				+= (decimal)vrw_DetailRow["CHIET_KHAU"];

							if((decimal)vrw_DetailRow["CHIET_KHAU"] > vl_AmountMax)
							{
								vl_AmountMax			= (decimal)vrw_DetailRow["CHIET_KHAU"];
								vl_RowAmountMax			= vrw_DetailRow["LINE_NBR"];
							}
						}
					}

					if(vl_TotalAmount != this.txtResultTOTAL_TGTGT_NEW.NumericValue)
					{
						foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
						{
							if(vrw_DetailRow.RowState != DataRowState.Deleted && object.Equals(vrw_DetailRow["LINE_NBR"], vl_RowAmountMax))
							{
								vrw_DetailRow["CHIET_KHAU"]= decimal.Round((decimal)vrw_DetailRow["CHIET_KHAU"] + this.txtResultTOTAL_TGTGT_NEW.NumericValue - vl_TotalAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
								break;
							}
						}
					}
					this.txtResultTOTAL_TTDB.Value = this.txtResultTOTAL_TGTGT_NEW.NumericValue;
				}
			}

			// Import tax
			if(this.txtResultTOTAL_TUE.NumericValue != 0)
			{
				// The import-tax column TU_DV is driven by TOTAL_TUE_NT, with TOTAL_TUE as its
				// current total.
				if(this.txtResultTOTAL_TUE.NumericValue != this.txtResultTOTAL_TUE_NT.NumericValue)
				{
					vl_TotalAmount		= 0;
					vl_AmountMax		= 0;
					vl_RowAmountMax		= null;

					foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
					{
						if(vrw_DetailRow.RowState != DataRowState.Deleted)
						{
							vrw_DetailRow["TU_DV"]		= decimal.Round((decimal)vrw_DetailRow["TU_DV"] * this.txtResultTOTAL_TUE_NT.NumericValue / this.txtResultTOTAL_TUE.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							vl_TotalAmount				+= (decimal)vrw_DetailRow["TU_DV"];

							if((decimal)vrw_DetailRow["TU_DV"] > vl_AmountMax)
							{
								vl_AmountMax			= (decimal)vrw_DetailRow["TU_DV"];
								vl_RowAmountMax			= vrw_DetailRow["LINE_NBR"];
							}
						}
					}

					if(vl_TotalAmount != this.txtResultTOTAL_TUE_NT.NumericValue)
					{
						foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
						{
							if(vrw_DetailRow.RowState != DataRowState.Deleted && object.Equals(vrw_DetailRow["LINE_NBR"], vl_RowAmountMax))
							{
								vrw_DetailRow["TU_DV"]	= decimal.Round((decimal)vrw_DetailRow["TU_DV"] + this.txtResultTOTAL_TUE_NT.NumericValue - vl_TotalAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
								break;
							}
						}
					}
					this.txtResultTOTAL_TUE.Value = this.txtResultTOTAL_TUE_NT.NumericValue;
				}
			}

			// Here THUE_TSUAT_NT from the master row is added to both sides. This undoes the
			// subtraction done in the constructor, so the TT_BANT rows are scaled against full
			// totals. For example, current 90 + 10 and target 110 + 10 give a ratio of 120/100.
			if((this.txtResultTOTAL_TGTGT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"])  != 0
				&& (this.txtResultTOTAL_TGTGT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"])  != (this.txtResultTOTAL_TTDB_NT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"]))
			{
				vl_TotalAmount		= 0;
				vl_AmountMax		= 0;
				vl_RowAmountMax		= null;

				foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
				{
					if(vrw_DetailRow.RowState != DataRowState.Deleted)
					{
						vrw_DetailRow["TT_BANT"]= decimal.Round((decimal)vrw_DetailRow["TT_BANT"] * (this.txtResultTOTAL_TTDB_NT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"]) / (this.txtResultTOTAL_TGTGT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"]), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						vl_TotalAmount			+= (decimal)vrw_DetailRow["TT_BANT"];

						if((decimal)vrw_DetailRow["TT_BANT"] > vl_AmountMax)
						{
							vl_AmountMax		= (decimal)vrw_DetailRow["TT_BANT"];
							vl_RowAmountMax		= vrw_DetailRow["LINE_NBR"];
						}
					}
				}

				// The target used for the remainder includes THUE_TSUAT_NT as well, matching the
				// scaled sum built above.
				if(vl_TotalAmount != (this.txtResultTOTAL_TTDB_NT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"]))
				{
					foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
					{
						if(vrw_DetailRow.RowState != DataRowState.Deleted && object.Equals(vrw_DetailRow["LINE_NBR"], vl_RowAmountMax))
						{
							vrw_DetailRow["TT_BANT"]= decimal.Round((decimal)vrw_DetailRow["TT_BANT"] + (this.txtResultTOTAL_TTDB_NT.NumericValue + (Decimal)this.MasterRow["THUE_TSUAT_NT"]) - vl_TotalAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				// Only the box value, without THUE_TSUAT_NT, is copied, which keeps the pair equal
				// in the form the constructor set it up.
				this.txtResultTOTAL_TGTGT.Value = this.txtResultTOTAL_TTDB_NT.NumericValue;
			}

			// Special tax
			if(this.txtResultTOTAL_TGTGT_NEW_NT.NumericValue != 0 && this.txtResultTOTAL_TGTGT_NEW_NT.NumericValue !=  this.txtResultTHANH_TIEN.NumericValue)
			{
				// The special-tax column TT_THUE is driven by THANH_TIEN, with TOTAL_TGTGT_NEW_NT
				// as its current total.
				vl_TotalAmount		= 0;
				vl_AmountMax		= 0;
				vl_RowAmountMax		= null;

				foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
				{
					if(vrw_DetailRow.RowState != DataRowState.Deleted)
					{
						vrw_DetailRow["TT_THUE"]= decimal.Round((decimal)vrw_DetailRow["TT_THUE"] * this.txtResultTHANH_TIEN.NumericValue / this.txtResultTOTAL_TGTGT_NEW_NT.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
						vl_TotalAmount			+= (decimal)vrw_DetailRow["TT_THUE"];

						if((decimal)vrw_DetailRow["TT_THUE"] > vl_AmountMax)
						{
							vl_AmountMax		= (decimal)vrw_DetailRow["TT_THUE"];
							vl_RowAmountMax		= vrw_DetailRow["LINE_NBR"];
						}
					}
				}

				if(vl_TotalAmount != this.txtResultTHANH_TIEN.NumericValue)
				{
					foreach(DataRow vrw_DetailRow in this.DetailTable.Rows)
					{
						if(vrw_DetailRow.RowState != DataRowState.Deleted && object.Equals(vrw_DetailRow["LINE_NBR"], vl_RowAmountMax))
						{
							vrw_DetailRow["TT_THUE"] = decimal.Round((decimal)vrw_DetailRow["TT_THUE"] + this.txtResultTHANH_TIEN.NumericValue - vl_TotalAmount, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
							break;
						}
					}
				}
				this.txtResultTOTAL_TGTGT_NEW_NT.Value = this.txtResultTHANH_TIEN.NumericValue;
			}
		}
		
		/// <summary>
		/// Marks acceptance before closing; changes already written to the detail rows by the
		/// splitter stay in the caller's table either way.
		/// </summary>
		private void BtnOK_Click(object p_Sender, EventArgs p_e)
		{
			this.CheckAccepted = true;
			this.Close();
		}

		/// <summary>
		/// Leaves CheckAccepted as it is. Rows already rescaled by BtnSplit_Click are not restored
		/// here.
		/// </summary>
		private void BtnCancel_Click(object p_Sender, EventArgs p_e)
		{
			this.Close();
		}

		/// <summary>
		/// Ctrl+Enter works like OK from any control in the form, including cells of the grid.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if(keyData == (Keys.Control | Keys.Enter))
			{
				this.CheckAccepted = true;
				this.Close();
			}

			// The key is still passed to the base handler after Close, so other handling of the
			// key still runs.
			return base.ProcessCmdKey (ref msg, keyData);
		}
	}
}
