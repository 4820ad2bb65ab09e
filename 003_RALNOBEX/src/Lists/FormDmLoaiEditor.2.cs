namespace RALNOBEX.Lists
{
	using System;
    using System.Windows.Forms;
    using System.Data;
    using RALNOBEX.Controls;
    using NorvaVel;

    /// <summary>
    /// Form chỉnh sửa dữ liệu mã loại (NCC,KH,NV).
    /// (MẶC ĐỊNH TỔ CHỨC DỮ LIỆU THEO DẠNG NHIỀU BẢNG)
    /// </summary>
	public partial class FormDmLoaiEditor : FormListEditor
	{
        #region Constructors


		/// <summary>
		/// Constructor mặc định.
		/// </summary>
        public FormDmLoaiEditor()
		{
            this.InitializeComponent();

			this.AddTitleText = EZInstance.GetTextString( 1792 );
			this.EditTitleText = EZInstance.GetTextString( 1793 );
		}


        /// <summary>
        /// Constructor mặc định.
        /// </summary>
        /// <param name="poUserDefined1">Tham số định nghĩa cho Form.</param>
        /// <param name="poUserDefined2">Tham số định nghĩa cho Form.</param>
        public FormDmLoaiEditor(object poUserDefined1, object poUserDefined2) :
            base(poUserDefined1, poUserDefined2)
        {
            this.InitializeComponent();

            this.AddTitleText = EZInstance.GetTextString(1792);
            this.EditTitleText = EZInstance.GetTextString(1793);

            // The read-only box shows the category passed in by the lister. The category saved to
            // Phan_loai1 also comes from UserDefined1, not from this box.
            PhanLoai4.Value = UserDefined1;
        }


        #endregion


        #region Overriden Methods

        /// <summary>
        /// Hàm ghi đè đưa kết quả vào các điều khiển.
        /// Hàm này có thể bị ghi đè.
        /// </summary>
        public override void OnShow()
        {
            txtMa_Loai.Value = LocalCurrentRow["Loai_ct"];
            txtTen_Loai.Value = LocalCurrentRow["TenCtu"];
            base.OnShow();
        }

        /// <summary>
        /// Hàm xử lý sự kiện bấm nút lưu.
        /// </summary>
        /// <returns>True nếu lưu thành công, false nếu ngược lại.</returns>
        public override bool OnSave()
        {
            // Both code and name are required. The check reads Text rather than Value.
            if (String.IsNullOrEmpty(txtMa_Loai.Text))
            {
                MessageBox.Show(EZInstance.GetTextString( 1794 ),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            if (String.IsNullOrEmpty(txtTen_Loai.Text))
            {
                MessageBox.Show(EZInstance.GetTextString( 1795 ),
                    EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            DataRow loRow;
            // A new row stays detached from LocalTable until the database save succeeds. An edit
            // changes the current row in place.
            if (NewChecked)
                loRow = LocalTable.NewRow();
            else
                loRow = LocalCurrentRow;

            loRow["Loai_ct"] = txtMa_Loai.Value;
            loRow["TenCtu"] = txtTen_Loai.Value;
            loRow["Phan_loai1"] = UserDefined1;

            DmLoaiDataAccess loDataAccess = new DmLoaiDataAccess();

            // A true result means the save failed. The form stays open and a new row is not added.
            if ( ShowMessage( loRow, loDataAccess.SaveRow( NewChecked, loRow ) ) )
			{
				return false;
			}
			
			if ( NewChecked )
			{
				LocalTable.Rows.Add( loRow );
			}
			
			LocalCurrentRow = loRow;
			// Marks the table's pending changes as accepted, since they are already stored.
			LocalTable.AcceptChanges();

            // Focus goes back to the code box for the next entry.
            txtMa_Loai.Focus();
            return base.OnSave();
        }


        #endregion
	}
}
