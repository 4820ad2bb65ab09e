/*
 * Lists detail accounts for the current subsidiary and lets the user add, edit and delete them
 * through FormCDKTEditor and CDKTDataAccess. With no LocalParentRow the form shows the top level
 * and loads with an empty key. With a parent row it loads by the parent's SubsidiaryID and adds
 * that ID and TenTK to the title. OnGenerateColumns picks one of three column sets from the parent
 * row, OnRefresh fills LocalTable, and each hands off to the base class afterward. Add, edit and
 * delete are refused with text string 26 while EndingDateOfEnterprise is on or after
 * OpeningDateOfEnterprise.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
	public class FormCDKT0Lister : FormOpenningLister
	{
		private System.ComponentModel.IContainer components;
	
		private CDKTDataAccess objCDKT = new CDKTDataAccess();

		public FormCDKT0Lister()
		{		
			InitializeComponent();
		}

		/// <param name="pb_CheckDetailMost">True: only relatived records are displayed</param>
		public FormCDKT0Lister(bool pb_CheckDetailMost) : base(pb_CheckDetailMost)
		{		
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// m_FormCDKT0Lister
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(794, 463);

			this.Name = "m_FormCDKT0Lister";
			this.Text = "Các tài khoản chi tiết được chấp nhận";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void OnGenerateColumns()
		{
	
			// Top level: nine columns, and the title is text string 849 alone.
			if ( LocalParentRow == null )
			{			
				this.Text = EZInstance.GetTextString( 849 );
				// Each entry has six values: field name, header text, .NET type name, numeric
				// format or null, false, and a number; headers for fields "5" and "6" embed the
				// year of OpeningDateOfEnterprise between text string 947 and the debit or credit
				// label.
				LocalColNames = new object[/**/9][]{
                                    new object[/**/6]{ "SoTaiKhoanChinh", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString(284, true), "System.String", null, false, 62},
													new object[/**/6]{"SoTaiKhoanChiTiet", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString(270, true), "System.String", null, false, 80},
													new object[/**/6]{"ChiTietPhatSinh", EZInstance.GetTextString( 375, true), "System.String", null, false, 40},
													new object[/**/6]{"NoVND", EZInstance.GetTextString( 1415, false ) + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
													new object[/**/6]{"CoVND", EZInstance.GetTextString( 1415, false ) + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},														
													new object[/**/6]{"NoEUR", EZInstance.GetTextString( 1974, false ) + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110},
													new object[/**/6]{"CoEUR", EZInstance.GetTextString( 1974, false ) + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110},
													new object[/**/6]{"5", EZInstance.GetTextString( 947, false ) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
													new object[/**/6]{"6", EZInstance.GetTextString( 947, false ) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},															
											};
			}
			else if ( LocalParentRow["ChiTietPhatSinh"].ToString()== EZInstance.GetTextString( 262 ) )
			{							
				// Reached when the parent's ChiTietPhatSinh text equals text string 262; the
				// columns are the same nine as the top level, and only the title differs.
				this.Text = EZInstance.GetTextString( 849 ) + " - " + LocalParentRow["SubsidiaryID"].ToString()+ " - " + LocalParentRow["TenTK"].ToString();
				// Neu la tai khoan chi tiet phat sinh
				LocalColNames = new object[/**/9][]{
                                    new object[/**/6]{ "SoTaiKhoanChinh", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString(284, true), "System.String", null, false, 62},
													new object[/**/6]{"SoTaiKhoanChiTiet", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString(270, true), "System.String", null, false, 80},
													new object[/**/6]{"ChiTietPhatSinh", EZInstance.GetTextString( 375, true), "System.String", null, false, 40},
													new object[/**/6]{"NoVND", EZInstance.GetTextString( 1415, false ) + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
													new object[/**/6]{"CoVND", EZInstance.GetTextString( 1415, false ) + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},														
													new object[/**/6]{"NoEUR", EZInstance.GetTextString( 1974, false ) + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110},
													new object[/**/6]{"CoEUR", EZInstance.GetTextString( 1974, false ) + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110},
													new object[/**/6]{"5", EZInstance.GetTextString( 947, false ) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
													new object[/**/6]{"6", EZInstance.GetTextString( 947, false ) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},															
											};
			}
			else
			{
				// Any other parent row gets eleven columns: ChiTietMatHang and
				// ChiTietMatHang_TenMatHang come first, then the same nine as above.
				this.Text = EZInstance.GetTextString( 849 ) + " - " + LocalParentRow["SubsidiaryID"].ToString()+ " - " + LocalParentRow["TenTK"].ToString();
				LocalColNames = new object[/**/11][]{
                                    new object[/**/6]{ "ChiTietMatHang", EZInstance.GetTextString( 325, false ) + "." + EZInstance.GetTextString(644, true), "System.String", null, false, 80},
													new object[/**/6]{"ChiTietMatHang_TenMatHang", EZInstance.GetTextString( 325, false ) + "." + EZInstance.GetTextString(1184, true), "System.String", null, false, 300},
                                    new object[/**/6]{ "SoTaiKhoanChinh", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString(284, true), "System.String", null, false, 62},
													new object[/**/6]{"SoTaiKhoanChiTiet", EZInstance.GetTextString( 495, false ) + "." + EZInstance.GetTextString(270, true), "System.String", null, false, 80},
													new object[/**/6]{"ChiTietPhatSinh", EZInstance.GetTextString( 375, true), "System.String", null, false, 40},
													new object[/**/6]{"NoVND", EZInstance.GetTextString( 1415, false ) + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
													new object[/**/6]{"CoVND", EZInstance.GetTextString( 1415, false ) + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},														
													new object[/**/6]{"NoEUR", EZInstance.GetTextString( 1974, false ) + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110},
													new object[/**/6]{"CoEUR", EZInstance.GetTextString( 1974, false ) + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.ForeignAmount, false, 110},
													new object[/**/6]{"5", EZInstance.GetTextString( 947, false ) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(638, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
													new object[/**/6]{"6", EZInstance.GetTextString( 947, false ) + " " + EZInstance.OpeningDateOfEnterprise.Year.ToString() + "." + EZInstance.GetTextString(639, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},															
											};
			}
			// Runs after LocalColNames has been chosen, the same set-then-call order used by every
			// override in this class.
			base.OnGenerateColumns();
		}

		protected override void OnRefresh()
		{
			// The second argument is string.Empty at the top level, or the parent's SubsidiaryID
			// passed as the raw column object, not converted to a string.
			if ( LocalParentRow == null )			
			{			
				LocalTable = objCDKT.GetDataTable(EZInstance.Subsidiary, string.Empty);			
			}
			else 
			{
				LocalTable = objCDKT.GetDataTable(EZInstance.Subsidiary, LocalParentRow["SubsidiaryID"]);			
			}
			base.OnRefresh();
		}

		protected override void OnAdd()
		{

			// Equal dates also block; the same guard opens OnAdd, OnEdit and OnDelete, so none of
			// them reach the editor or CDKTDataAccess while it holds.
			if(EZInstance.EndingDateOfEnterprise>= EZInstance.OpeningDateOfEnterprise )
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// A fresh editor is created on each call and must be assigned before base.OnAdd.
			LocalFormEditor		  = new FormCDKTEditor();		
			base.OnAdd();
		}

		protected override void OnEdit()
		{
			// Same date guard as OnAdd, checked before any editor is created.
			if(EZInstance.EndingDateOfEnterprise>= EZInstance.OpeningDateOfEnterprise )
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// A fresh editor again, assigned before base.OnEdit.
			LocalFormEditor		  = new FormCDKTEditor();			
			base.OnEdit();
		}
		protected override void OnDelete()
		{
			// Same date guard, checked before any row or confirmation is looked at.
			if(EZInstance.EndingDateOfEnterprise>= EZInstance.OpeningDateOfEnterprise )
			{
				MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// With no current row there is nothing to delete, so the method returns before asking
			// the user.
			if(DataGridBrowser.CurrentRow == null)
				return;

			// Any answer other than Yes cancels the whole delete.
			if( MessageBox.Show( EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
				return;

			// A non-empty selection deletes every selected row; otherwise only the current row is
			// deleted.
			if(DataGridBrowser.SelectedRows!=null && DataGridBrowser.SelectedRows.Count!=0)
			{
				foreach(DataGridViewRow Row in DataGridBrowser.SelectedRows)
				{
					// The cast to DataRowView requires the grid rows to be bound through a
					// DataView; the underlying DataRow gives the SubsidiaryID key and is also the
					// row removed from LocalTable.
					DataRow drow = ((DataRowView)Row.DataBoundItem).Row;				
					// The row leaves LocalTable only when Delete returns true, so rows that fail
					// to delete stay visible.
					if (objCDKT.Delete(drow["SubsidiaryID"]))
						LocalTable.Rows.Remove(drow);
				}
			}
			else
			{
				// Single-row path: the same key lookup and the same conditional removal as in the
				// loop.
				DataRow drow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;			
				if (objCDKT.Delete(drow["SubsidiaryID"]))
					LocalTable.Rows.Remove(drow);
			}
			// Marks the remaining rows of LocalTable as unchanged once the removals are done.
			LocalTable.AcceptChanges();

		}
	}
}
