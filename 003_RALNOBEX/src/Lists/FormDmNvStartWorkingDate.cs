/*
 * Lets the user view, set or clear the start-of-work date for one record passed in as a DataRow.
 * The constructor keeps the row, titles the form from its ItemCode and ItemName, and loads the
 * stored date through DmNvDataAccess keyed by ItemAutoNumber. Save and delete each write through
 * the data access object, copy the change into the same row's NgayBatDau column so the caller's
 * data shows it without reloading, and then close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

namespace RALNOBEX.Lists
{
	#region Class FormDmNvStartWorkingDate

	public class FormDmNvStartWorkingDate
		: RALNOBEX.Controls.FormControl
	{
		#region Form Controls

		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.GBoxControl gBoxNgayBatDau;
		private RALNOBEX.Controls.TextDate textNgayBatDau;
		private RALNOBEX.Controls.BtnControl btnHuy;
		private RALNOBEX.Controls.BtnControl btnLuu;
		private RALNOBEX.Controls.BtnControl btnXoa;

		#endregion

		#region Variables

		/// <summary>
		/// Data access object created per form instance; every load, save and delete goes through
		/// it with the row's ItemAutoNumber as key.
		/// </summary>
		private DmNvDataAccess _DmNvDataAccess = new DmNvDataAccess( );
		/// <summary>
		/// Row owned by the caller; it must have ItemCode, ItemName, ItemAutoNumber and NgayBatDau
		/// columns, and this form writes into it.
		/// </summary>
		private DataRow _DataRow;

		#endregion
		
		#region Constructors

		public FormDmNvStartWorkingDate( DataRow v_DataRow )
		{
			// Required for Windows Form Designer support
			InitializeComponent( );
			// The row must be stored before the title and the date load below, because both read
			// it through GetDataRow.
			SetDataRow( v_DataRow );

			// Text form
			Text = GetDataRow( )[ "ItemCode" ].ToString( ) + ": " +
				GetDataRow( )[ "ItemName" ].ToString( );

			// Fill Ngay bat dau
			DmNv_StartDate_Get( );
		}

		#endregion

		#region Clean up any resources being used.

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
				components.Dispose( );

			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof(FormDmNvStartWorkingDate));

			this.gBoxNgayBatDau = new RALNOBEX.Controls.GBoxControl();
			this.textNgayBatDau = new RALNOBEX.Controls.TextDate();
			this.btnHuy = new RALNOBEX.Controls.BtnControl();
			this.btnLuu = new RALNOBEX.Controls.BtnControl();
			this.btnXoa = new RALNOBEX.Controls.BtnControl();
			this.gBoxNgayBatDau.SuspendLayout();
			this.SuspendLayout();

			this.TextValidateLastControl.Font = new System.Drawing.Font( "Verdana", 8.25F );

			// 
			// gBoxNgayBatDau
			// 
			this.gBoxNgayBatDau.Anchor = ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Right );
			this.gBoxNgayBatDau.Controls.Add( this.textNgayBatDau );
			this.gBoxNgayBatDau.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.gBoxNgayBatDau.Location = new System.Drawing.Point( 12, 12 );
			this.gBoxNgayBatDau.Name = "gBoxNgayBatDau";
			this.gBoxNgayBatDau.Size = new System.Drawing.Size( 331, 76 );
			this.gBoxNgayBatDau.TabIndex = 0;
			this.gBoxNgayBatDau.TabStop = false;
			this.gBoxNgayBatDau.Text = "Bắt đầu làm việc";
			this.gBoxNgayBatDau.TextStringID = 2003;
			// 
			// textNgayBatDau
			// 
			this.textNgayBatDau.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textNgayBatDau.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.textNgayBatDau.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textNgayBatDau.Location = new System.Drawing.Point( 126, 30 );
			this.textNgayBatDau.Mask = "00/00/0000";
			this.textNgayBatDau.Name = "textNgayBatDau";
			this.textNgayBatDau.OldValue = null;
			this.textNgayBatDau.Size = new System.Drawing.Size( 78, 20 );
			this.textNgayBatDau.TabIndex = 0;
			this.textNgayBatDau.Value = ( (object)( resources.GetObject( "textNgayBatDau.Value" ) ) );
			// 
			// btnHuy
			// 
			this.btnHuy.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Left ) );
			this.btnHuy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnHuy.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnHuy.Location = new System.Drawing.Point( 234, 103 );
			this.btnHuy.Name = "btnHuy";
			this.btnHuy.Size = new System.Drawing.Size( 110, 23 );
			this.btnHuy.TabIndex = 3;
			this.btnHuy.Text = "Thoát";
			this.btnHuy.TextStringID = 517;
			this.btnHuy.UseVisualStyleBackColor = true;
			this.btnHuy.Click += new System.EventHandler(this.btnHuy_Click);
			// 
			// btnLuu
			// 
			this.btnLuu.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Left ) );
			this.btnLuu.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnLuu.Location = new System.Drawing.Point( 12, 103 );
			this.btnLuu.Name = "btnLuu";
			this.btnLuu.Size = new System.Drawing.Size( 110, 23 );
			this.btnLuu.TabIndex = 1;
			this.btnLuu.Text = "Lưu dữ liệu";
			this.btnLuu.TextStringID = 515;
			this.btnLuu.UseVisualStyleBackColor = true;
			this.btnLuu.Click += new System.EventHandler(this.btnLuu_Click);
			// 
			// btnXoa
			// 
			this.btnXoa.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Left ) );
			this.btnXoa.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnXoa.Location = new System.Drawing.Point( 123, 103 );
			this.btnXoa.Name = "btnXoa";
			this.btnXoa.Size = new System.Drawing.Size( 110, 23 );
			this.btnXoa.TabIndex = 2;
			this.btnXoa.Text = "Xóa dữ liệu";
			this.btnXoa.TextStringID = 516;
			this.btnXoa.UseVisualStyleBackColor = true;
			this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
			// 
			// FormInputStartingWorkDate
			// 
			this.AcceptButton = this.btnLuu;
			this.CancelButton = this.btnHuy;
			this.ClientSize = new System.Drawing.Size( 355, 138 );
			this.Controls.Add( this.btnHuy );
			this.Controls.Add( this.btnXoa );
			this.Controls.Add( this.btnLuu );
			this.Controls.Add( this.gBoxNgayBatDau );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInputStartingWorkDate";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex( this.TextValidateLastControl, 0 );
			this.Controls.SetChildIndex( this.gBoxNgayBatDau, 0 );
			this.Controls.SetChildIndex( this.btnLuu, 0 );
			this.Controls.SetChildIndex( this.btnXoa, 0 );
			this.Controls.SetChildIndex( this.btnHuy, 0 );
			this.gBoxNgayBatDau.ResumeLayout( false );
			this.gBoxNgayBatDau.PerformLayout( );
			this.ResumeLayout( false );
			this.PerformLayout( );

		}
		#endregion

		#region Properties

		#region Data row

		private DataRow GetDataRow( )
		{
			return _DataRow;
		}

		private void SetDataRow( DataRow value )
		{
			_DataRow = value;
		}

		#endregion

		#endregion

		#region Methods

		#region DmNv_StartDate_Get

		/// <summary>
		/// Replaces the date box value with whatever the data access returns for this record.
		/// </summary>
		private void DmNv_StartDate_Get( )
		{
			textNgayBatDau.Value = _DmNvDataAccess.DmNv_StartDate_Get(
				GetDataRow( )[ "ItemAutoNumber" ] );
		}

		#endregion

		#region DmNv_StartDate_Save

		/// <summary>
		/// The database is written first and the row only afterwards, so if the call throws, the
		/// row stays unchanged and the form stays open.
		/// </summary>
		private void DmNv_StartDate_Save( )
		{
			_DmNvDataAccess.DmNv_StartDate_Save(
					GetDataRow( )[ "ItemAutoNumber" ],
					textNgayBatDau.Value );

			// Copies the same value that was saved into the caller's row.
			GetDataRow( )[ "NgayBatDau" ] = textNgayBatDau.Value;

			Close( );
		}

		#endregion

		#region DmNv_StartDate_Delete

		/// <summary>
		/// Clears the stored date for this record, then marks the row's NgayBatDau as DBNull so it
		/// reads as empty.
		/// </summary>
		private void DmNv_StartDate_Delete( )
		{
			_DmNvDataAccess.DmNv_StartDate_Delete(
					GetDataRow( )[ "ItemAutoNumber" ] );

			GetDataRow( )[ "NgayBatDau" ] = Convert.DBNull;

			Close( );
		}

		#endregion

		#endregion

		#region Events

		#region btnHuy_Click
		private void btnHuy_Click( object sender, EventArgs e )
		{
			Close( );
		}
		#endregion

		#region btnLuu_Click
		private void btnLuu_Click( object sender, EventArgs e )
		{
			DmNv_StartDate_Save( );
		}
		#endregion

		#region btn_Delete_Click
		private void btnXoa_Click( object sender, EventArgs e )
		{
			DmNv_StartDate_Delete( );
		}
		#endregion

		#region SynEdAreaBaseEditForm_KeyDown
		// Use new shortcut key
		protected override bool ProcessCmdKey(
			ref Message msg, Keys keyData )
		{
			/* CTRL+ENTER: Save
			 */
			if ( keyData == ( Keys.Enter | Keys.Control ) )
			{
				// After saving, the key still goes on to the base handler.
				DmNv_StartDate_Save( );
			}

			// Call the base class method
			return base.ProcessCmdKey( ref msg, keyData );
		}
		#endregion

		#endregion
	}

	#endregion
}
