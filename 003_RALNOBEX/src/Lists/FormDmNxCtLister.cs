/*
 * Shows a checkable list of CT entries from DmCtDataAccess, optionally limited to codes found in
 * an include string and skipping codes found in an omit string, so the user can pick a subset.
 * Checked entries sit in the first list group and unchecked ones in the second; the ItemCheck
 * handler moves items between the groups. Preselection and the result both use CtName values
 * joined by '|'. The caller reads CtList after the form closes; it changes only when at least one
 * entry was checked and saved.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

namespace RALNOBEX.Lists
{
	public class FormDmNxCtLister : RALNOBEX.Controls.FormControl
	{
		#region Form Controls

		private System.ComponentModel.IContainer components;
		private RALNOBEX.Controls.LViewControl lViewGiaTriLoc;
		private RALNOBEX.Controls.BtnControl btnThoat;
		private RALNOBEX.Controls.BtnControl btnLuuXuong;
		private System.Windows.Forms.ColumnHeader colHdr1;
		private System.Windows.Forms.ColumnHeader colHdr2;

		#endregion

		#region Variables

		/// <summary>
		/// Pipe-separated CtName values: preselection on entry and the user's choice after saving.
		/// </summary>
		private string _CttList = string.Empty;
		/// <summary>
		/// Include filter; when empty, every row qualifies, otherwise a row's CtCode must occur as
		/// a substring of it.
		/// </summary>
		private string _CttOrigin = string.Empty;
		/// <summary>
		/// Omit filter; a row whose CtCode occurs as a substring here is skipped even when it
		/// passed the include filter.
		/// </summary>
		private string _CttOmmitted = string.Empty;

		#endregion

		#region Constructors

		/// <summary>
		/// Position is applied directly, since the designer sets StartPosition to Manual; the
		/// designer sample items are dropped when FillData clears the list.
		/// </summary>
		public FormDmNxCtLister( 
			int pi_Top, int pi_Left, 
			string ps_InTypes, string ps_NotInTypes, string ps_CtList )
		{
			// Required for Windows Form Designer support
			InitializeComponent( );;

			// Initialize text form
			lViewGiaTriLoc.Groups[ 0 ].Header = EZInstance.GetTextString( 646 );
			// Group 0 holds checked entries and group 1 unchecked ones; FillData and the ItemCheck
			// handler rely on this order.
			lViewGiaTriLoc.Groups[ 1 ].Header = EZInstance.GetTextString( 647 );

			// Location
			Top = pi_Top;
			Left = pi_Left;

			_CttOrigin = ps_InTypes;
			_CttOmmitted = ps_NotInTypes;

			// Fill data
			CtList = ps_CtList;
			FillData( );
		}

		#endregion

		#region CtList

		/// <summary>
		/// Read by the caller after the form closes; set here before FillData so it can preselect
		/// entries.
		/// </summary>
		public string CtList
		{
			get
			{
				return _CttList;
			}

			set
			{
				_CttList = value;
			}
		}

		#endregion

		#region Events

		#region lViewGiaTriLoc_ItemCheck
		/// <summary>
		/// Runs on every check change, including the one FillData makes when preselecting, and puts
		/// the item in the group that matches its new state.
		/// </summary>
		private void lViewGiaTriLoc_ItemCheck( object sender, ItemCheckEventArgs e )
		{
			if ( e.NewValue == CheckState.Checked )
			{
				lViewGiaTriLoc.Items[ e.Index ].Group = lViewGiaTriLoc.Groups[ 0 ];
			}
			else
			{
				lViewGiaTriLoc.Items[ e.Index ].Group = lViewGiaTriLoc.Groups[ 1 ];
			}
		}
		#endregion

		#region void FillData()
		/// <summary>
		/// Matching wraps both sides in pipes so whole names match: with CtList "A|B", psCttList is
		/// "|A|B|", and an entry named "B" is found as "|B|" while one named "AB" is not.
		/// </summary>
		private void FillData( )
		{
			// Initialize value
			string psCttList = "|" + CtList + "|";
			string psValue = string.Empty;
			string psDescription = string.Empty;

			DmCtDataAccess da = new DmCtDataAccess( );
			// The first table of the returned data set supplies the CtCode and CtName columns read
			// below.
			DataTable dataTable = da.GetDataSet( ).Tables[ 0 ];
			DataRow dataRow = null;

			lViewGiaTriLoc.Items.Clear( );
			int lvCount = 0;

			for ( int i = 0; i < dataTable.Rows.Count; i++ )
			{
				dataRow = dataTable.Rows[ i ];

				if ( string.IsNullOrEmpty( _CttOrigin )
					|| _CttOrigin.Contains( dataRow[ "CtCode" ].ToString( ) ) ) // Only checked data
				{
					if ( !string.IsNullOrEmpty( _CttOmmitted ) )
					{
						if ( _CttOmmitted.Contains( dataRow[ "CtCode" ].ToString( ) ) ) // not checked data
							continue;
					}

					psDescription = dataRow[ "CtName" ].ToString( );
					psValue = dataRow[ "CtCode" ].ToString( );
					lViewGiaTriLoc.Items.Add( psValue );
					// lvCount counts only the items added, so it indexes the item just added even
					// when rows are skipped.
					lViewGiaTriLoc.Items[ lvCount ].SubItems.Add( psDescription );

					// Highlight
					if ( psCttList.Contains( "|" + psDescription + "|" ) )
					{
						// Preselected entries go to the included group and are checked.
						lViewGiaTriLoc.Items[ lvCount ].Group = lViewGiaTriLoc.Groups[ 0 ];
						lViewGiaTriLoc.Items[ lvCount ].Checked = true;
					}
					else
					{
						lViewGiaTriLoc.Items[ lvCount ].Group = lViewGiaTriLoc.Groups[ 1 ];
					}

					lvCount++;
				}
			}
		}
		#endregion

		#region void btnThoat_Click(object sender, EventArgs e)
		private void btnThoat_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#region void btnLuuXuong_Click(object sender, EventArgs e)
		/// <summary>
		/// Joins the CtName (hidden second column) of every checked item with '|'; for checked
		/// names X and Z the result is "X|Z".
		/// </summary>
		private void btnLuuXuong_Click(object sender, EventArgs e)
		{
			string psList = string.Empty;
			for ( int i = 0; i < lViewGiaTriLoc.Items.Count; i++ )
			{
				if ( lViewGiaTriLoc.Items[ i ].Checked )
				{
					// Only save if ItemsCode available
					if ( string.Empty.Equals( psList ) )
					{
						psList += lViewGiaTriLoc.Items[ i ].SubItems[ 1 ].Text;
					}
					else
					{
						psList = psList + "|" + lViewGiaTriLoc.Items[ i ].SubItems[ 1 ].Text;
					}
				}
			}

			// With nothing checked the list stays empty, CtList keeps its old value and the form
			// stays open.
			if ( !string.Empty.Equals( psList ) )
			{
				CtList = psList;
				Close( );
			}
		}
		#endregion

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
			System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Đưa vào lọc", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Không đưa vào lọc", System.Windows.Forms.HorizontalAlignment.Left);
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "C004",
            "Hợp đồng thử việc"}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("C007");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("C0071");
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("C017");
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("C011");
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("C018");
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("C003");
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("C005");
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("C000");
			this.lViewGiaTriLoc = new RALNOBEX.Controls.LViewControl();
			this.colHdr1 = new System.Windows.Forms.ColumnHeader();
			this.colHdr2 = new System.Windows.Forms.ColumnHeader();
			this.btnThoat = new RALNOBEX.Controls.BtnControl();
			this.btnLuuXuong = new RALNOBEX.Controls.BtnControl();
			this.SuspendLayout();

			this.TextValidateLastControl.Font = new System.Drawing.Font( "Verdana", 8.25F );

			// 
			// lViewGiaTriLoc
			// 
			this.lViewGiaTriLoc.Anchor = ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
				 | System.Windows.Forms.AnchorStyles.Left )
				 | System.Windows.Forms.AnchorStyles.Right );
			this.lViewGiaTriLoc.CheckBoxes = true;
			this.lViewGiaTriLoc.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.colHdr1,
            this.colHdr2} );
			this.lViewGiaTriLoc.Font = new System.Drawing.Font( "Verdana", 8.25F );
			listViewGroup1.Header = "Đưa vào lọc";
			listViewGroup1.Name = "GroupOnFilter";
			listViewGroup2.Header = "Không đưa vào lọc";
			listViewGroup2.Name = "GroupOffFilter";
			this.lViewGiaTriLoc.Groups.AddRange( new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2} );
			this.lViewGiaTriLoc.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			listViewItem1.Checked = true;
			listViewItem1.Group = listViewGroup1;
			listViewItem1.StateImageIndex = 1;
			listViewItem2.Checked = true;
			listViewItem2.Group = listViewGroup1;
			listViewItem2.StateImageIndex = 1;
			listViewItem3.Checked = true;
			listViewItem3.Group = listViewGroup1;
			listViewItem3.StateImageIndex = 1;
			listViewItem4.Group = listViewGroup2;
			listViewItem4.StateImageIndex = 0;
			listViewItem5.Group = listViewGroup2;
			listViewItem5.StateImageIndex = 0;
			listViewItem6.Group = listViewGroup2;
			listViewItem6.StateImageIndex = 0;
			listViewItem7.Group = listViewGroup2;
			listViewItem7.StateImageIndex = 0;
			listViewItem8.Group = listViewGroup2;
			listViewItem8.StateImageIndex = 0;
			listViewItem9.Group = listViewGroup2;
			listViewItem9.StateImageIndex = 0;
			this.lViewGiaTriLoc.Items.AddRange( new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9} );
			this.lViewGiaTriLoc.Location = new System.Drawing.Point( 12, 12 );
			this.lViewGiaTriLoc.Name = "lViewGiaTriLoc";
			this.lViewGiaTriLoc.Size = new System.Drawing.Size( 244, 252 );
			this.lViewGiaTriLoc.TabIndex = 1;
			this.lViewGiaTriLoc.UseCompatibleStateImageBehavior = false;
			this.lViewGiaTriLoc.View = System.Windows.Forms.View.Details;
			this.lViewGiaTriLoc.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lViewGiaTriLoc_ItemCheck);
			// 
			// colHdr1
			// 
			this.colHdr1.Text = "Giá trị lọc";
			this.colHdr1.Width = 200;
			// 
			// colHdr2
			// 
			this.colHdr2.Width = 0;
			// 
			// btnThoat
			// 
			this.btnThoat.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right )
				 | System.Windows.Forms.AnchorStyles.Right ) );
			this.btnThoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnThoat.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnThoat.Location = new System.Drawing.Point( 136, 277 );
			this.btnThoat.Name = "btnThoat";
			this.btnThoat.Size = new System.Drawing.Size( 120, 23 );
			this.btnThoat.TabIndex = 13;
			this.btnThoat.Text = "Thoát";
			this.btnThoat.TextStringID = 274;
			this.btnThoat.UseVisualStyleBackColor = true;
			this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
			// 
			// btnLuuXuong
			// 
			this.btnLuuXuong.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right )
				 | System.Windows.Forms.AnchorStyles.Right ) );
			this.btnLuuXuong.Font = new System.Drawing.Font( "Verdana", 8.25F );
			this.btnLuuXuong.Location = new System.Drawing.Point( 10, 277 );
			this.btnLuuXuong.Name = "btnLuuXuong";
			this.btnLuuXuong.Size = new System.Drawing.Size( 120, 23 );
			this.btnLuuXuong.TabIndex = 12;
			this.btnLuuXuong.Text = "Lưu xuống";
			this.btnLuuXuong.TextStringID = 275;
			this.btnLuuXuong.UseVisualStyleBackColor = true;
			this.btnLuuXuong.Click += new System.EventHandler(this.btnLuuXuong_Click);
			// 
			// FormMultipleList
			// 
			this.CancelButton = this.btnThoat;
			this.ClientSize = new System.Drawing.Size( 268, 312 );
			this.ControlBox = false;
			this.Controls.Add( this.btnThoat );
			this.Controls.Add( this.btnLuuXuong );
			this.Controls.Add( this.lViewGiaTriLoc );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "FormMultipleList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lViewGiaTriLoc, 0);
			this.Controls.SetChildIndex(this.btnLuuXuong, 0);
			this.Controls.SetChildIndex(this.btnThoat, 0);
			this.ResumeLayout( false );
			this.PerformLayout( );

		}
		#endregion
	}
}
