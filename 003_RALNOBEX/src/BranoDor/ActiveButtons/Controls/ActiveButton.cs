using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoDor.ActiveButtons.Controls
{
    /// <summary>
    /// Title-bar button that draws itself in ButtonPaint. SetMenu recomputes the size and caption
    /// position whenever the menu, text, image or system colours change.
    /// </summary>
    public class ActiveButton : Button, IActiveMenuItem, IActiveItem
    {
        Size size;
        int imageX;
        int imageY;
        String text;
        Image image;
        /// <summary>
        /// Image offset. It becomes 4 and 2 once SetMenu has run with an image set.
        /// </summary>
        int xPad = 0;
        int yPad = 0;
        Size textSize;
        Size scaledSize;        

        FormMetrics menu;

        /// <summary>
        /// Initialises a new instance of the ActiveButton class.
        /// </summary>
        public ActiveButton()
        {
            Initialize();
        }

        #region IActiveMenuItem Members

        FormMetrics IActiveMenuItem.GetMenu()
        {
            return menu;
        }

        void IActiveMenuItem.SetMenu(FormMetrics menu)
        {
            this.menu = menu;
            // Attaching to a menu switches the base size from the caption button size to the
            // menu's base caption button size.
            SetMenu();
        }

        int IActiveMenuItem.Top
        {
            get
            {
                return base.Top;
            }
        }

        void IActiveMenuItem.SetTop(int top)
        {
            base.Top = top;
        }

        int IActiveMenuItem.Left
        {
            get
            {
                return base.Left;
            }
        }

        void IActiveMenuItem.SetLeft(int left)
        {
            base.Left = left;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the Text of the ActiveButton.
        /// </summary>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                // The caption is kept in this field rather than Control.Text. Re-running layout
                // widens the button to fit it.
                text = value;
                SetMenu();
            }
        }
        /// <summary>
        /// Gets or sets the image to show on the ActiveButton.
        /// </summary>
        public Image Image4Button
        {
            get
            {
                return image;
            }
            set
            {
                // An image adds a square of height minus 3 to the width SetMenu needs.
                image = value;
                SetMenu();
            }
        }
        /// <summary>
        /// Gets or sets the BackColor of the ActiveButton.
        /// </summary>
        public new System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // SetMenu reads this property to decide whether to take the menu's image back
                // colour.
                base.BackColor = value;
            }
        }
        #endregion

        #region IActiveItem Members

        /// <summary>
        /// Gets the location of the ActiveBotton relative to the Top edge 
        /// of the parent.
        /// </summary>
        public new int Top
        {
            get
            {
                // Read-only here; placement goes through IActiveMenuItem.SetTop and SetLeft.
                return base.Top;
            }
        }
        /// <summary>
        /// Gets the location of the ActiveButton relative to the Left edge of 
        /// the parent.
        /// </summary>
        public new int Left
        {
            get
            {
                return base.Left;
            }
        }
        /// <summary>
        /// Gets the width of the ActiveButton.
        /// </summary>
        public new int Width
        {
            get
            {
                return base.Width;
            }
        }
        /// <summary>
        /// Gets the height of the ActiveButton.
        /// </summary>
        public new int Height
        {
            get
            {
                return base.Height;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Performs the initialisation of the ActiveButton.
        /// </summary>
        protected void Initialize()
        {
            // Transparent only under Aero or visual styles; otherwise the classic Control colour.
            if (OSFeature.IsAero() || Application.RenderWithVisualStyles)
            {
                base.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                base.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            }
            // Forces regular style whatever style the inherited font had.
            Font = new Font(base.Font.FontFamily, base.Font.Size, FontStyle.Regular);
            // This only takes effect if AutoSize is on. SetMenu sets Width and Height directly.
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Paint += new PaintEventHandler(ButtonPaint);
            SystemColorsChanged += new EventHandler(ButtonSystemColorsChanged);
            // SetMenu reads Handle, so this creates the window handle during construction.
            this.SetMenu();
        }

        #endregion

        #region Event Handlers

        private void ButtonSystemColorsChanged(object sender, EventArgs e)
        {
            SetMenu();
        }

        /// <summary>
        /// Recomputes the size and caption position. Width starts at the base size, grows to fit
        /// text plus image, and drops to image plus 6 when there is no text.
        /// </summary>
        private void SetMenu()
        {
            // if the button is in a ActiveMenu
            if (menu != null)
            {
                // set the button size to the ButtonGroup size.
                size = menu.GetBaseCaptionButtonSize();
                // if no back colour is set
                if (BackColor == Color.Empty)
                {
                    // set the text back colour to the image back colour
                    BackColor = menu.GetBackgroundColor();
                }
            }
            else
            {
                // set the button size to the control size.
                size = SystemInformation.CaptionButtonSize;
            }
            // set the size of the button
            base.Width = size.Width;
            base.Height = size.Height;
            // calculate the text size
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                // ToSize truncates, so the measured size can be up to one pixel short in each
                // direction.
                textSize = g.MeasureString(Text, Font).ToSize();
            }

            int iWidth = 0;
            // if there is an image to draw
            if (Image4Button != null)
            {
                // init the image pad
                xPad = 4;
                yPad = 2;
                // init the image size as a square
                scaledSize = new Size(size.Height - 6, size.Height - 6);
                // keep track of the width
                iWidth = size.Height - 3;
            }
            else
            {
                // reset the image width
                iWidth = 0;
            }
            // if text exists
            if (!String.IsNullOrEmpty(Text))
            {
                // and exceeds the width
                if (base.Width < textSize.Width + iWidth + 6)
                {
                    // adjust the width accordingly
                    base.Width = textSize.Width + iWidth + 6;
                }
            }
            else
            {
                // reset the width to image only
                base.Width = iWidth + 6;
            }
            // get the text draw x,y coordinates
            imageX = ((base.Width - textSize.Width - iWidth) / 2) + iWidth - 1;
            imageY = ((base.Height - textSize.Height) / 2) - 1;
        }

        private void ButtonPaint(object sender, PaintEventArgs e)
        {
            // Disposed in finally even if drawing throws.
            SolidBrush b = new SolidBrush(Color.FromKnownColor(KnownColor.ControlText));
            try
            {
                if (Image4Button != null)
                {
                    // draw the image
                    e.Graphics.DrawImage(Image4Button, xPad, yPad
                        , scaledSize.Width, scaledSize.Height);
                }
                if (!String.IsNullOrEmpty(Text))
                {
                    // draw the caption
                    e.Graphics.DrawString(Text, Font, b, imageX, imageY);
                }
            }
            finally
            {
                b.Dispose();
            }
        }

        #endregion
    }
}
