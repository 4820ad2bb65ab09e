namespace RALNOBEX.Lists
{
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using NorvaVel;

	/// <summary>
	/// Form danh sách mã loại.
	/// (MẶC ĐỊNH TỔ CHỨC DỮ LIỆU THEO DẠNG NHIỀU BẢNG)
	/// </summary>
	public partial class FormDmLoaiLister : FormListLister
	{
		private const string ListerNoEdit = "Text"; // kind of the read-only text columns in the grid

        #region Constructors


		/// <summary>
		/// Constructor mặc định.
		/// </summary>
        public FormDmLoaiLister()
		{
            this.InitializeComponent();
        }


        /// <summary>
        /// Constructor mặc định.
        /// </summary>
        /// <param name="poUserDefined1">Tham số định nghĩa cho Lister.</param>
        /// <param name="poUserDefined2">Tham số định nghĩa cho Lister.</param>
        public FormDmLoaiLister(object poUserDefined1, object poUserDefined2) :
            base(poUserDefined1, poUserDefined2)
        {
            // The pair goes to the base, which exposes it as UserDefined1 and UserDefined2 for
            // refresh and the editor.
            this.InitializeComponent();
        }

        #endregion


        #region Overriden Methods

        /// <summary>
        /// Hàm xử lý sự kiện bấm nút (+).
        /// </summary>
        /// <returns>True nếu thêm thành công, false nếu ngược lại.</returns>
        public override bool OnAdd()
        {
            // The editor gets the same pair, so new rows carry this lister's UserDefined1 into
            // Phan_loai1.
            LocalFormEditor = new FormDmLoaiEditor(UserDefined1, UserDefined2);
            return base.OnAdd();
        }


        /// <summary>
        /// Hàm xử lý sự kiện bấm nút (=) hoặc Enter trên một dòng để sửa dữ liệu.
        /// </summary>
        /// <returns>True nếu sửa thành công, false nếu ngược lại.</returns>
        public override bool OnEdit()
        {
            // Uses the same pair as OnAdd, so an edit also rewrites Phan_loai1 with UserDefined1.
            LocalFormEditor = new FormDmLoaiEditor(UserDefined1, UserDefined2);
            return base.OnEdit();
        }


        /// <summary>
        /// Chuẩn bị dữ liệu hiển thị trên lưới.
        /// Hàm này có thể bị ghi đè.
        /// </summary>
        public override void OnFillData()
        {
            // Every column is read-only in the grid, and changes go through FormDmLoaiEditor. The
            // field names must match the columns the editor writes.
            this.ColNames = new object[][]
			{
				new object[] 
				{ 
					"Loai_ct", 
					EZInstance.GetTextString( 271, false ) + " " +
					EZInstance.GetTextString( 644, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"TenCtu", 
					EZInstance.GetTextString( 271, false ) + " " +
					EZInstance.GetTextString( 1184, true ), 
					ListerNoEdit,
					null
				},
				new object[] 
				{ 
					"Phan_loai1", 
					EZInstance.GetTextString( 271, false ) + " phân loại 1", 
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
            DmLoaiDataAccess loDataAccess = new DmLoaiDataAccess();
            // The data is loaded by UserDefined1, which is the same value the editor saves into
            // Phan_loai1.
            LocalDataSet = loDataAccess.GetDataSet(UserDefined1);
            base.OnRefresh();
        }


        #endregion
	}
}
