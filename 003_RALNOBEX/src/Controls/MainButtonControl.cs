using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// A button of the main window: its text comes from the app's text table by id, it carries the
    /// menu number and module it opens, and its background image follows the mouse and the focus.
    /// </summary>
    public class MainButtonControl : Button
    {
        private int textId = -1;

        [DefaultValue(-1)]
        public int TextStringID
        {
            get { return this.textId; }
            set
            {
                if (this.textId != value && value != -1)
                {
                    this.textId = value;
                    if (!string.IsNullOrEmpty(EZInstance.GetTextString(this.textId)))
                        this.Text = EZInstance.GetTextString(this.textId, true);
                }
            }
        }

        [DefaultValue(0L)]
        public long MenuItemNumber { get; set; }

        [DefaultValue(0)]
        public int SoftwareModulIndex { get; set; }

        [DefaultValue(false)]
        public bool UserModulButton { get; set; }

        [DefaultValue(false)]
        public bool InputDataFunction { get; set; }

        [Browsable(false)]
        public MainButtonControl LastButton { get; set; }

        [Browsable(false)]
        public MainButtonControl LastModulButton { get; set; }

        [Browsable(false)]
        public Control UserActiveControl { get; set; }

        /// <summary>Background while the button has the focus.</summary>
        public Image UserFocusedImage { get; set; }

        /// <summary>Background when the mouse is away.</summary>
        public Image UserMouseLeaveImage { get; set; }

        /// <summary>Background while the mouse is over the button.</summary>
        public Image UserMouseMoveImage { get; set; }

        /// <summary>Background while the button has the focus and the mouse is over it.</summary>
        public Image UserFocusedandMoveGroundImage { get; set; }

        /// <summary>
        /// Shows the hover background; a missing image leaves the background as it is.
        /// </summary>
        public void UserMouseMove()
        {
            Image image = this.Focused && UserFocusedandMoveGroundImage != null ? UserFocusedandMoveGroundImage : UserMouseMoveImage;
            if (image != null) this.BackgroundImage = image;
        }

        /// <summary>
        /// Shows the resting background, or the focused one while the button has the focus.
        /// </summary>
        public void UserMouseLeave()
        {
            Image image = this.Focused && UserFocusedImage != null ? UserFocusedImage : UserMouseLeaveImage;
            if (image != null) this.BackgroundImage = image;
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            UserMouseMove();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            UserMouseLeave();
            base.OnMouseLeave(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            if (UserFocusedImage != null) this.BackgroundImage = UserFocusedImage;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            UserMouseLeave();
        }
    }
}
