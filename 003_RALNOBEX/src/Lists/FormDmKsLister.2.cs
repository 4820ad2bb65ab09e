namespace RALNOBEX.Lists
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using RALNOBEX.Controls;
	using NorvaVel;

	/// <summary>
	/// Form danh sách Mã khoản mục (Chi phí, Thu nhập).
	/// (MẶC ĐỊNH TỔ CHỨC DỮ LIỆU THEO DẠNG NHIỀU BẢNG)
	/// </summary>
	public partial class FormDmKsLister : FormListLister
	{
		private const string ListerNoEdit = "Text"; // kind of the read-only text columns in the grid

		#region Constructors


		/// <summary>
		/// Constructor mặc định.
		/// </summary>
		public FormDmKsLister()
		{
			this.InitializeComponent();
		}


		#endregion


		#region Virtual Methods


		/// <summary>
		/// Hàm xử lý sự kiện bấm nút (+).
		/// </summary>
		/// <returns>true nếu thêm thành công, false nếu ngược lại.</returns>
		public override bool OnAdd()
		{
			this.LocalFormEditor = new FormDmKsEditor();
			return base.OnAdd();
		}


		/// <summary>
		/// Hàm xử lý sự kiện bấm nút (=) hoặc Enter trên một dòng để sửa dữ liệu.
		/// </summary>
		/// <returns>True nếu sửa thành công, false nếu ngược lại.</returns>
		public override bool OnEdit()
		{
			this.LocalFormEditor = new FormDmKsEditor();
			return base.OnEdit();
		}


		/// <summary>
		/// Chuẩn bị dữ liệu hiển thị trên lưới.
		/// Hàm này có thể bị ghi đè.
		/// </summary>
		public override void OnFillData()
		{
			this.ColNames = new object[][]
			{
				new object[] 
				{ 
					"Ma_ks", 
					EZInstance.GetTextString( 1094, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"Ten", 
					EZInstance.GetTextString( 1069, false ) + " " + EZInstance.GetTextString( 313, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"Ten2", 
					EZInstance.GetTextString( 1069, false ) + " " + EZInstance.GetTextString( 1184, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"Ten3", 
					EZInstance.GetTextString( 1071, false ) + " " + EZInstance.GetTextString( 313, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"Ten4", 
					EZInstance.GetTextString( 1071, false ) + " " + EZInstance.GetTextString( 1184, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"Ngay_CT", 
					EZInstance.GetTextString( 345, true ), 
					ListerNoEdit,
					null
				}
			};

			base.OnFillData();
		}


		/// <summary>
		/// Lấy toàn bộ dữ liệu trong bảng.
		/// </summary>
		/// <remarks>
		/// Hàm này có thể bị ghi đè.
		/// </remarks>
		public override void OnRefresh()
		{
			DmKsDataAccess loDataAccess = new DmKsDataAccess();
			
			this.LocalDataSet = loDataAccess.GetDataSet();
			base.OnRefresh();
		}

		/// <summary>
		/// Kết chuyển
		/// </summary>
		public override void OnDone()
		{
			// Nothing to carry forward only when there is no selection and the table is empty.
			if ( LocalGridBrowser.SelectedRows.Count == 0 && LocalTable.Rows.Count == 0 )
				return;

            // Reading Ngay_Ct2 also writes the chosen date back into EZInstance.EndWorkingDate, so
            // the next dialog opens on it.
            FormDmKsFilter frmFilter = new FormDmKsFilter();
            frmFilter.Ngay_Ct2 = (object)EZInstance.EndWorkingDate;
            frmFilter.ShowDialog();

            // Only OK or Ctrl+Enter sets CheckAccepted.
            if (!frmFilter.CheckAccepted)
                return;
            // The date must be on or after the opening date and strictly after the ending date.
            // Otherwise message 26 is shown and nothing runs.
            if ((DateTime)frmFilter.Ngay_Ct2 < EZInstance.OpeningDateOfEnterprise ||
                (DateTime)frmFilter.Ngay_Ct2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show( EZInstance.GetTextString( 26 ), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand );
                return;
            }            

			DmKsDataAccess loDataAccess = new DmKsDataAccess();

			// Selected rows are carried forward one at a time in ascending string order of Ma_ks,
			// and each call gets the row's Stt.
			if ( LocalGridBrowser.SelectedRows.Count != 0 )
			{
				string ls_menh_de = null;
				System.Data.DataRow lo_oldest_row = null;
				System.Data.DataRow lo_current_row = null;

                foreach ( DataGridViewRow loSelectedRow in LocalGridBrowser.SelectedRows )
				{
                    // Keeps the selected row with the smallest Ma_ks. On equal codes, the first
                    // row seen is kept.
                    if (lo_oldest_row == null || (lo_oldest_row["Ma_ks"]).ToString().CompareTo(((DataRowView)loSelectedRow.DataBoundItem).Row["Ma_ks"].ToString()) == 1)
                    {
                        lo_oldest_row = ((DataRowView)loSelectedRow.DataBoundItem).Row;
                    }
				} // cho den khi tìm được Ma_ks nhỏ nhất để bắt đầu chạy Ket_Chuyen.

                loDataAccess.Ket_Chuyen(EZInstance.Subsidiary, frmFilter.Ngay_Ct2, lo_oldest_row["Stt"], EZInstance.UserName);

				// Each pass picks the smallest Ma_ks strictly greater than the last one processed.
				// For example, selected codes B, A, C run in the order A, B, C. A duplicated code
				// runs only once.
				while ( true )
				{
					// This is reset every pass, so a code found earlier cannot be picked again.
					ls_menh_de = null;
					foreach ( DataGridViewRow loSelectedRow in LocalGridBrowser.SelectedRows )
					{
						if (ls_menh_de == null || ls_menh_de.CompareTo(((DataRowView)loSelectedRow.DataBoundItem).Row["Ma_ks"].ToString()) == 1)
						{
							if (((DataRowView)loSelectedRow.DataBoundItem).Row["Ma_ks"].ToString().CompareTo(lo_oldest_row["Ma_ks"].ToString()) == 1)
							{
								ls_menh_de = ((DataRowView)loSelectedRow.DataBoundItem).Row["Ma_ks"].ToString();
								lo_current_row = ((DataRowView)loSelectedRow.DataBoundItem).Row;
							}
						}
					} // cho den khi tìm được Ma_ks lớn tiếp theo để Ket_Chuyen.

					// No greater code remains, so every selected code has been processed.
					if ( ls_menh_de == null || ls_menh_de.CompareTo(lo_oldest_row["Ma_ks"].ToString()) != 1)
						break;

					lo_oldest_row = lo_current_row;

					loDataAccess.Ket_Chuyen(EZInstance.Subsidiary, frmFilter.Ngay_Ct2, lo_oldest_row["Stt"], EZInstance.UserName);
				}
			}
			else
			{
				// With no selection, only the current row is carried forward.
				object loMan0 = ((DataRowView)LocalGridBrowser.CurrentRow.DataBoundItem).Row["Stt"];
				loDataAccess.Ket_Chuyen(EZInstance.Subsidiary, frmFilter.Ngay_Ct2,
					loMan0, EZInstance.UserName);
			}

			base.OnDone();
		}


		#endregion
	}
}
