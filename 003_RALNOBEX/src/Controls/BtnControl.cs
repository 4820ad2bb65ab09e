using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Tên class kế thừa Button có khả năng tùy biến
    /// </summary>
    public class BtnControl : Button
    {
        /// <summary>
        /// Khởi tạo class
        /// </summary>
        public BtnControl()
            : base()
        {
            
        }
        /// <summary>
        /// Font của nút được lấy từ font hệ thống
        /// </summary>
        [DefaultValue(true)]
        public bool FollowedSystemFont { get => followedSystemFont; set => followedSystemFont = value; }

        /// <summary>
        /// ID của văn bản được hiển thị, nếu khác -1 thì sẽ lấy giá trị từ dictionary thay vì hiển thị bình thường
        /// </summary>
        [DefaultValue(-1)]
        public int TextStringID { get => mTextStringID; set { if (mTextStringID != value && value != -1) { mTextStringID = value; if (!string.IsNullOrEmpty(EZInstance.GetTextString(mTextStringID))) this.Text = EZInstance.GetTextString(mTextStringID, TextDoubleRows); } } }

        /// <summary>
        /// Hiển thị văn bản trên hai dòng
        /// </summary>
        [DefaultValue(false)]
        public bool TextDoubleRows
        {
            get => textDoubleRows;
            set
            {
                // Changing the line mode redraws the text from the current ID, which must already
                // be set for the text to change.
                if (textDoubleRows != value)
                {
                    textDoubleRows = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(mTextStringID)))
                        this.Text = EZInstance.GetTextString(mTextStringID, value);
                }

            }
        }
        /// <summary>
        /// Tạo control tạo nút
        /// </summary>
        protected override void OnCreateControl()
        {
            // Applied just before the handle is created, so a font set in the designer is
            // overwritten while this property is true.
            if (FollowedSystemFont)
                this.Font = EZInstance.SystemFont;
            base.OnCreateControl();
        }

        private bool textDoubleRows = false;
        private bool followedSystemFont = true;
        private int mTextStringID = -1;
    }
}
