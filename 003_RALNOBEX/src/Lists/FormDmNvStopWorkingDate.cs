/*
 * Lets the user view, set or clear when one record stopped working, together with a free-text
 * group value, for a DataRow passed in. On open it loads the stop date and fills the group text
 * through a ref argument from DmNvDataAccess, keyed by ItemAutoNumber. Save writes the date and
 * group text, then updates NgayNghiViec, NhomNghiViec and the NhomNghiViec_Exists flag in the
 * caller's row. Delete clears the stored data, sets both columns to DBNull and the flag to false.
 * Both actions close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

namespace RALNOBEX.Lists
{
	#region Class FormDmNvStopWorkingDate

	public class FormDmNvStopWorkingDate
		: RALNOBEX.Controls.FormControl
	{
		#region Form Controls

		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.GBoxControl gBoxNgayNghiViec;
		private RALNOBEX.Controls.TextDate textNgayNghiViec;
		private RALNOBEX.Controls.BtnControl btnHuy;
		private RALNOBEX.Controls.BtnControl btnLuu;
		private RALNOBEX.Controls.BtnControl btnXoa;
		private RALNOBEX.Controls.LabelControl lblNhomNghiViec;
		private RALNOBEX.Controls.LabelControl lblNgayNghiViec;
		/// <summary>
		/// Multiline text box, capped at 128 characters in the designer, holding the group text
		/// that is loaded and saved with the stop date.
		/// </summary>
		private RALNOBEX.Controls.TextControl ndmNx_CtLi_NhomNghiViec;

		#endregion

		#region Constructors

		/// <summary>
		/// The row must be set before the title is built and the data is loaded, since both read
		/// it.
		/// </summary>
		public FormDmNvStopWorkingDate( DataRow v_DataRow )
		{
			// Required for Windows Form Designer support.
			InitializeComponent( );
			SetDataRow( v_DataRow );

			Text = GetDataRow( )[ "ItemCode" ].ToString( ) + ": " +
				GetDataRow( )[ "ItemName" ].ToString( );

			DmNv_StopDate_Get( );
		}

		#endregion

		#region Variables

		private DataRow _DataRow;
		private DmNvDataAccess _DmNvDataAccess = new DmNvDataAccess();

		#endregion

		#region private DataRow GetDataRow()

		private DataRow GetDataRow()
		{
			return _DataRow;
		}

		#endregion

		#region private void SetDataRow(System.Data.DataRow vDataRow)

		private void SetDataRow(System.Data.DataRow vDataRow)
		{
			_DataRow = vDataRow;
		}

		#endregion

		#region private void DmNv_StopDate_Get()

		private void DmNv_StopDate_Get( )
		{
			// Starts as an empty string so the text box gets an empty value unless the data access
			// call replaces it through the ref argument.
			object psDescription = string.Empty;
			textNgayNghiViec.Value = _DmNvDataAccess.DmNv_StopDate_Get(
				GetDataRow( )[ "ItemAutoNumber" ], ref psDescription );

			// Shows the group text returned alongside the date.
			ndmNx_CtLi_NhomNghiViec.Value = psDescription;
		}

		#endregion

		#region private void DmNv_StopDate_Save()

		/// <summary>
		/// The date and the box's Text go to the database; the row is then given the box's Value.
		/// </summary>
		private void DmNv_StopDate_Save( )
		{
			_DmNvDataAccess.DmNv_StopDate_Save(
					GetDataRow( )[ "ItemAutoNumber" ],
					textNgayNghiViec.Value, ndmNx_CtLi_NhomNghiViec.Text );

			GetDataRow( )[ "NgayNghiViec" ] = textNgayNghiViec.Value;
			GetDataRow( )[ "NhomNghiViec" ] = ndmNx_CtLi_NhomNghiViec.Value;
			// Flag set to true after every save, whatever text was entered, so the row counts as
			// having a stop-work entry.
			GetDataRow()["NhomNghiViec_Exists"] = Convert.ToBoolean(true);

			Close( );
		}

		#endregion

		#region private void DmNv_StopDate_Delete()

		/// <summary>
		/// Removes the stop data for this record and resets the row's two columns and its flag.
		/// </summary>
		private void DmNv_StopDate_Delete( )
		{
			_DmNvDataAccess.DmNv_StopDate_Delete(
					GetDataRow( )[ "ItemAutoNumber" ] );

			GetDataRow( )[ "NgayNghiViec" ] = Convert.DBNull;
			GetDataRow( )[ "NhomNghiViec" ] = Convert.DBNull;
			GetDataRow()["NhomNghiViec_Exists"] = Convert.ToBoolean(false);

			Close( );
		}

		#endregion

		#region private void btnHuy_Click(object sender, System.EventArgs e)

		private void btnHuy_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#endregion

		#region private void btnLuu_Click(object sender, System.EventArgs e)

		private void btnLuu_Click(object sender, System.EventArgs e)
		{
			DmNv_StopDate_Save();
		}

		#endregion

		#region private void btnXoa_Click(object sender, System.EventArgs e)

		private void btnXoa_Click(object sender, System.EventArgs e)
		{
			DmNv_StopDate_Delete();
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
				// Saves and closes, then still passes the key to the base handler.
				DmNv_StopDate_Save( );
			}

			// Call the base class method
			return base.ProcessCmdKey( ref msg, keyData );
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
				new System.ComponentModel.ComponentResourceManager(typeof(FormDmNvStopWorkingDate));

			this.gBoxNgayNghiViec = new RALNOBEX.Controls.GBoxControl();
			this.lblNhomNghiViec = new RALNOBEX.Controls.LabelControl();
			this.lblNgayNghiViec = new RALNOBEX.Controls.LabelControl();
			this.ndmNx_CtLi_NhomNghiViec = new RALNOBEX.Controls.TextControl();
			this.textNgayNghiViec = new RALNOBEX.Controls.TextDate();
			this.btnHuy = new RALNOBEX.Controls.BtnControl();
			this.btnLuu = new RALNOBEX.Controls.BtnControl();
			this.btnXoa = new RALNOBEX.Controls.BtnControl();
			this.gBoxNgayNghiViec.SuspendLayout();
			this.SuspendLayout();

			this.TextValidateLastControl.Font = new System.Drawing.Font( "Verdana", 8.25F );

			// 
			// gBoxNgayNghiViec
			// 
			this.gBoxNgayNghiViec.Anchor = ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
				 | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Right );
			this.gBoxNgayNghiViec.Controls.Add( this.lblNhomNghiViec );
			this.gBoxNgayNghiViec.Controls.Add( this.lblNgayNghiViec );
			this.gBoxNgayNghiViec.Controls.Add( this.ndmNx_CtLi_NhomNghiViec );
			this.gBoxNgayNghiViec.Controls.Add( this.textNgayNghiViec );
			this.gBoxNgayNghiViec.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.gBoxNgayNghiViec.Location = new System.Drawing.Point( 12, 12 );
			this.gBoxNgayNghiViec.Name = "gBoxNgayNghiViec";
			this.gBoxNgayNghiViec.Size = new System.Drawing.Size( 331, 119 );
			this.gBoxNgayNghiViec.TabIndex = 0;
			this.gBoxNgayNghiViec.TabStop = false;
			this.gBoxNgayNghiViec.Text = "Nghỉ việc";
			this.gBoxNgayNghiViec.TextStringID = 2095;
			// 
			// lblNhomNghiViec
			// 
			this.lblNhomNghiViec.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.lblNhomNghiViec.Location = new System.Drawing.Point( 19, 24 );
			this.lblNhomNghiViec.Name = "lblNhomNghiViec";
			this.lblNhomNghiViec.Size = new System.Drawing.Size( 60, 28 );
			this.lblNhomNghiViec.TabIndex = 0;
			this.lblNhomNghiViec.Text = "Nhóm";
			this.lblNhomNghiViec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNhomNghiViec.TextStringID = 284;
			// 
			// lblNgayNghiViec
			// 
			this.lblNgayNghiViec.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.lblNgayNghiViec.Location = new System.Drawing.Point( 19, 58 );
			this.lblNgayNghiViec.Name = "lblNgayNghiViec";
			this.lblNgayNghiViec.Size = new System.Drawing.Size( 60, 28 );
			this.lblNgayNghiViec.TabIndex = 2;
			this.lblNgayNghiViec.Text = "Ngày";
			this.lblNgayNghiViec.TextStringID = 1225;
			// 
			// textName
			// 
			this.ndmNx_CtLi_NhomNghiViec.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Right ) );
			this.ndmNx_CtLi_NhomNghiViec.CheckTextSearched = false;
			this.ndmNx_CtLi_NhomNghiViec.DisabledForeColor = System.Drawing.Color.Empty;
			this.ndmNx_CtLi_NhomNghiViec.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.ndmNx_CtLi_NhomNghiViec.Location = new System.Drawing.Point( 85, 55 );
			this.ndmNx_CtLi_NhomNghiViec.MaxLength = 128;
			this.ndmNx_CtLi_NhomNghiViec.Multiline = true;
			this.ndmNx_CtLi_NhomNghiViec.Name = "textName";
			this.ndmNx_CtLi_NhomNghiViec.OldValue = null;
			this.ndmNx_CtLi_NhomNghiViec.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.ndmNx_CtLi_NhomNghiViec.Size = new System.Drawing.Size( 228, 50 );
			this.ndmNx_CtLi_NhomNghiViec.TabIndex = 3;
			this.ndmNx_CtLi_NhomNghiViec.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.ndmNx_CtLi_NhomNghiViec.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.ndmNx_CtLi_NhomNghiViec.Value = ( (object)( resources.GetObject( "ndmNx_CtLi_NhomNghiViec.Value" ) ) );
			// 
			// textNgayNghiViec
			// 
			this.textNgayNghiViec.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.textNgayNghiViec.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.textNgayNghiViec.Location = new System.Drawing.Point( 85, 28 );
			this.textNgayNghiViec.Mask = "00/00/0000";
			this.textNgayNghiViec.Name = "textNgayNghiViec";
			this.textNgayNghiViec.OldValue = null;
			this.textNgayNghiViec.Size = new System.Drawing.Size( 78, 20 );
			this.textNgayNghiViec.TabIndex = 1;
			this.textNgayNghiViec.Value = ( (object)( resources.GetObject( "textNgayNghiViec.Value" ) ) );
			// 
			// btnHuy
			// 
			this.btnHuy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnHuy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnHuy.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnHuy.Location = new System.Drawing.Point( 233, 146 );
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
			this.btnLuu.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnLuu.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnLuu.Location = new System.Drawing.Point( 12, 146 );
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
			this.btnXoa.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnXoa.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnXoa.Location = new System.Drawing.Point( 123, 146 );
			this.btnXoa.Name = "btnXoa";
			this.btnXoa.Size = new System.Drawing.Size( 110, 23 );
			this.btnXoa.TabIndex = 2;
			this.btnXoa.Text = "Xóa dữ liệu";
			this.btnXoa.TextStringID = 516;
			this.btnXoa.UseVisualStyleBackColor = true;
			this.btnXoa.Click += new System.EventHandler(this.btnXoa_Click);
			// 
			// FormQuitWork
			// 
			this.AcceptButton = this.btnLuu;
			this.CancelButton = this.btnHuy;
			this.ClientSize = new System.Drawing.Size( 355, 181 );
			this.Controls.Add( this.btnHuy );
			this.Controls.Add( this.btnXoa );
			this.Controls.Add( this.btnLuu );
			this.Controls.Add( this.gBoxNgayNghiViec );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormQuitWork";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex( this.TextValidateLastControl, 0 );
			this.Controls.SetChildIndex( this.gBoxNgayNghiViec, 0 );
			this.Controls.SetChildIndex( this.btnLuu, 0 );
			this.Controls.SetChildIndex( this.btnXoa, 0 );
			this.Controls.SetChildIndex( this.btnHuy, 0 );
			this.gBoxNgayNghiViec.ResumeLayout( false );
			this.gBoxNgayNghiViec.PerformLayout( );
			this.ResumeLayout( false );
			this.PerformLayout( );

		}
		#endregion
	}

	#endregion
}
