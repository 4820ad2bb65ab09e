using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form nhập chứng từ xuất điều chuyển.
    /// </summary>
    public partial class FormCTNXDelivery : Controls.FormControl
    {
        #region Biến cục bộ
        private bool m_CheckAccepted = false;       // Kiểm tra cái quyết định ok cancel
        #endregion
        #region Tính chất

        /// <summary>
        /// Tình trạng quyết định của người sử dụng.
        /// </summary>
        public bool CheckAccepted
        {
            set { m_CheckAccepted = value; }
            get { return m_CheckAccepted; }
        }

        /// <summary>
        /// Giá trị ngày chứng từ.
        /// </summary>
        public object Ngay_Ct
        {
            // Holds DBNull when the date is cleared; it is a DateTime only once CheckAccepted is
            // true.
            get { return textNgay_Ct.Value; }
        }

        /// <summary>
        /// Mã kho.
        /// </summary>
        public object Ma_Kho
        {
            get { return txtMa_Kho.Value; }
        }

        /// <summary>
        /// Mã nghiệp vụ.
        /// </summary>
        public object Ma_Nx
        {
            get { return textMa_Nx.Value; }
        }
        #endregion

        #region HÀM KHỞI TẠO

        /// <summary>
        /// Tạo đối tượng FormCTNXDelivery.
        /// </summary>
        /// <param name="pd_Ngay_Ct">Ngày chứng từ.</param>
        public FormCTNXDelivery(DateTime pd_Ngay_Ct)
        {
            InitializeComponent();

            // The preset date is not checked against the closing date until the user accepts.
            textNgay_Ct.Value = pd_Ngay_Ct;
        }

        #endregion

        #region SỰ KIỆN

        /// <summary>
        /// Chấp nhận ghi sổ.
        /// </summary>
        /// <returns>Tình trạng có thể ghi sổ hay không.</returns>
        private bool btnAccept_Click()
        {
            // Ngay_ct?
            if(textNgay_Ct.Value == System.DBNull.Value)
            {
                // Ngày chứng từ không được để trống!
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Checks stop at the first failure, so the user sees one message at a time and the
                // dialog stays open.
                return false;
            }
            // Ngay_ct <= EndingDateOfEnterprise?
            if((System.DateTime)textNgay_Ct.Value <=
                EZInstance.EndingDateOfEnterprise)
            {
                // Ngày chứng từ phải lớn hơn hoặc bằng ngày khóa số liệu!
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A date equal to EndingDateOfEnterprise is also rejected; only later dates pass.
                return false;
            }

            // Only emptiness is checked; the code is not looked up in Kho here.
            if(string.IsNullOrEmpty(txtMa_Kho.Text))
            {
                // Kho xuất là bắt buộc nhập!
                MessageBox.Show(EZInstance.GetTextString(67), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if(string.IsNullOrEmpty(textMa_Nx.Text))
            {
                // Mã nghiệp vụ là bắt buộc nhập.
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Callers must read CheckAccepted, not DialogResult. btnAccept sets no DialogResult,
            // so a modal dialog closed here still reports Cancel.
            m_CheckAccepted = true;
            return true;
        }

        /// <summary>
        /// Chấp nhận ghi sổ.
        /// </summary>
        /// <param name="sender">Trường phát sinh.</param>
        /// <param name="e">Tham số đầu vào.</param>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            if(btnAccept_Click())
            {
                Close();
            }
        }

        /// <summary>
        /// Hủy bỏ ghi sổ.
        /// </summary>
        /// <param name="sender">Trường phát sinh.</param>
        /// <param name="e">Tham số đầu vào.</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Esc also ends here through CancelButton, and CheckAccepted stays false.
            Close();
        }

        /// <summary>
        /// Xử lý nhận tổ hợp phím.
        /// </summary>
        /// <param name="msg">Tin nhắn.</param>
        /// <param name="keyData">Kiểm tra các phím được nhấn.</param>
        /// <returns>Trả về giá trị đúng nếu tổ hợp phím được xử lý.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter: chấp nhận
            if(keyData == (Keys.Control | Keys.Enter))
            {
                if(btnAccept_Click())
                {
                    Close();
                }
            }

            // Ctrl+Enter is still passed to the base handler, whether or not validation passed and
            // the dialog closed.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
