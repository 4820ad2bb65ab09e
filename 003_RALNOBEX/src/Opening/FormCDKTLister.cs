/*
 * A list form that shows one row set in eight columns: codes and names, two pairs of
 * local-currency debit and credit amounts, and one pair of foreign-currency amounts. Each override
 * fills one shared property, LocalColNames, LocalTable or LocalChildForm, and then calls the
 * matching base method, so the base class works with the value just set. The data comes from
 * CDKTDataAccess for the current subsidiary, and the detail view opens a FormCDKT0Lister.
 */
using NorvaVel;
using System.Windows.Forms;

namespace RALNOBEX.Opening
{
    /// <summary>
    /// Form liệt kê bảng cân đối kế toán
    /// </summary>
    public class FormCDKTLister : RALNOBEX.Controls.FormOpenningLister
    {
        #region Private fields

        private System.ComponentModel.IContainer components = null;

        //Truy suất dữ liệu
        CDKTDataAccess cdktDA = new CDKTDataAccess();

        #endregion

        #region Constructor && Overrides

        /// <summary>
        /// Hàm khởi dựng
        /// </summary>
        public FormCDKTLister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hàm khởi dựng
        /// </summary>
        public FormCDKTLister(bool pb_CheckDetailMost)
            : base(pb_CheckDetailMost)
        {
            // Passes the flag to the base class unchanged and then builds the same layout as the
            // parameterless constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Tạo các cột cần hiển thị
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Each row gives the field name, the header, the alignment, the numeric format (null
            // for the text columns), a false flag and the width in pixels. A header is two
            // localized strings joined by a backslash. The last two columns also insert "/" and
            // the year of the enterprise's opening date, so with an opening year of 2020 the
            // header reads text 947 + "/2020\" + text 638.
            object[][] arrCols = 
            {
                new object[]{EZDataNames.Field_DMKH_MaKhoan, EZInstance.GetTextString(1069, false) + @"\" + EZInstance.GetTextString(313, true), HorizontalAlignment.Left, null, false, 60},
                new object[]{EZDataNames.Field_DMKH_TenKhoan, EZInstance.GetTextString(1069, false) + @"\" + EZInstance.GetTextString(1184, true), HorizontalAlignment.Left, null, false, 300},
                new object[]{EZDataNames.Field_NGD_NoSoDu, EZInstance.GetTextString(1415, false) + @"\" + EZInstance.GetTextString(638, true), HorizontalAlignment.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{EZDataNames.Field_NGD_CoSoDu, EZInstance.GetTextString(1415, false) + @"\" + EZInstance.GetTextString(639, true), HorizontalAlignment.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{EZDataNames.Field_NGD_NoSoDuNT, EZInstance.GetTextString(1974, false) + @"\" + EZInstance.GetTextString(638, true), HorizontalAlignment.Right, EZInstance.TextNumericFormat.ForeignAmount, false, 110},
                new object[]{EZDataNames.Field_NGD_CoSoDuNT, EZInstance.GetTextString(1974, false) + @"\" + EZInstance.GetTextString(639, true), HorizontalAlignment.Right, EZInstance.TextNumericFormat.ForeignAmount, false, 110},
                new object[]{EZDataNames.Field_CK_NoCuoiKyKyTruoc, EZInstance.GetTextString(947, false) + @"/" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + @"\" + EZInstance.GetTextString(638, true), HorizontalAlignment.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                new object[]{EZDataNames.Field_CK_CoCuoiKyKyTruoc, EZInstance.GetTextString(947, false) + @"/" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + @"\" + EZInstance.GetTextString(639, true), HorizontalAlignment.Right, EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };

            // This must be set before the base call below.
            LocalColNames = arrCols;
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tải lại dữ liệu
        /// </summary>
        protected override void OnRefresh()
        {
            // The data is loaded again from the data layer on every refresh, filtered by the
            // current subsidiary.
            LocalTable = cdktDA.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        /// <summary>
        /// Chạy form xem chi tiết
        /// </summary>
        protected override void OnShowDetail()
        {
            // A new detail form is created on each call and must be assigned before the base
            // method runs.
            LocalChildForm = new FormCDKT0Lister(true);
            base.OnShowDetail();
        }

        #region Dispose

        /// <summary>
        /// Hàm Combine các thành phần trong Class
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // FormCDKTLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Name = "FormCDKTLister";
            this.Text = "FormCDKTLister";
            this.TextStringID = 849;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Đóng và hủy các component hệ thống sử dụng
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, when disposing is true, and
            // only if a container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
