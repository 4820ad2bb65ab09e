using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Tên class kế thừa Combobox có khả năng tùy biến
    /// </summary>
    public class CBoxControl : ComboBox
    {
        /// <summary>
        /// Khởi tạo class
        /// </summary>
        public CBoxControl()
            : base()
        {
            this.TextChanged += CBoxControl_TextChanged;
        }

        private void CBoxControl_TextChanged(object sender, EventArgs e)
        {
            if (!characterCasing)
                return;

            // Setting Text moves the caret, so its position is saved and put back; setting Text
            // raises TextChanged again, and the second pass returns the same upper-case text.
            int originalpos = SelectionStart;
            this.Text = Text.ToUpper();
            SelectionStart = originalpos;
        }

        /// <summary>
        /// Có cho phép viết hoa dữ liệu tự động
        /// </summary>
        [DefaultValue(false)]
        public bool CharacterCasing
        {
            get => characterCasing;
            set => characterCasing = value;
        }

        /// <summary>
        /// Tạo control CBoxControl
        /// </summary>
        protected override void OnCreateControl()
        {
            // The system font always overwrites any designer font when the control is created.
            this.Font = EZInstance.SystemFont;

            base.OnCreateControl();
        }

        private bool characterCasing = false;

    }
}
