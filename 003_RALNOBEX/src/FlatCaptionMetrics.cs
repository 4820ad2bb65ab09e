/*
 * Supplies caption-bar measurements for flat-caption themes, which ActiveMenuForm uses to size and
 * place its button window. Each getter computes its value on first use from the owner's border
 * style, caption-button settings and SystemInformation, then caches it. The frame border keeps
 * separate caches for the maximized and normal states, because the owner's state can change while
 * this object lives.
 */
using System.Drawing;
using System.Windows.Forms;

internal sealed class FlatCaptionMetrics : FormMetricsBase
{
    private Size maximizedBorderSize;
    private Size normalBorderSize;
    public FlatCaptionMetrics(Form form) : base(form)
    {
        // Size.Empty marks a cache as unfilled, so a computed 0×0 size cannot be told apart from
        // it and would be recomputed on every call.
        this.maximizedBorderSize = Size.Empty;
        this.normalBorderSize = Size.Empty;
    }

    public override Color GetBackgroundColor()
    {
        return Color.Transparent;
    }

    public override Size GetButtonsSize()
    {
        // Outside tool windows the width is the caption buttons plus a fixed 33-pixel margin. A
        // tool window without a control box gets 1×0, which is not Size.Empty and so stays cached.
        if (this.buttonsSize == Size.Empty)
        {
            if (this.IsToolWindow())
            {
                if (this.form.ControlBox)
                {
                    this.buttonsSize = new Size(this.GetBaseCaptionButtonSize().Width, this.GetBaseCaptionButtonSize().Height);
                }
                else
                {
                    this.buttonsSize = new Size(1, 0);
                }
            }
            else if ((!this.form.MaximizeBox) && (!this.form.MinimizeBox) && (this.form.ControlBox))
            {
                // Close-only caption: two button widths + 7 + 33 with a help button, otherwise one
                // width + 13 + 33.
                if (this.form.HelpButton)
                {
                    this.buttonsSize = new Size((2 * this.GetBaseCaptionButtonSize().Width) + 7 + 33, this.GetBaseCaptionButtonSize().Height);
                }
                else
                {
                    this.buttonsSize = new Size(this.GetBaseCaptionButtonSize().Width + 13 + 33, this.GetBaseCaptionButtonSize().Height);
                }
            }
            else
            {
                // Minimize, maximize and close give three button widths + 33; without a control
                // box the result is just 33. For example, a 30-pixel base width gives 123.
                int num = this.form.ControlBox ? 3 : 0;
                this.buttonsSize = new Size((num * this.GetBaseCaptionButtonSize().Width) + 33, this.GetBaseCaptionButtonSize().Height);
            }
        }
        return this.buttonsSize;
    }

    public override Point GetButtonsOffset()
    {
        // offset starts as 0,0, which equals Point.Empty, so this branch runs on first use. The
        // tool-window result 0,0 is recomputed on every call, while other windows cache 0,−2,
        // lifting the buttons 2 pixels.
        if (this.offset == Point.Empty)
        {
            if (this.IsToolWindow())
            {
                this.offset = new Point(0, 0);
            }
            else
            {
                this.offset = new Point(0, -2);
            }
        }
        return this.offset;
    }

    public override Size GetFrameBorderSize()
    {
        // UpdatePosition calls this after each owner resize, and the owner can switch between
        // maximized and normal, so each state has its own cache.
        if (this.form.WindowState == FormWindowState.Maximized)
        {
            if (this.maximizedBorderSize == Size.Empty)
            {
                // Maximized values: both tool-window styles match their normal-state values,
                // Sizable uses width +2 and height 7, and every other style uses FrameBorderSize
                // width − 3 with height 2.
                switch (this.form.FormBorderStyle)
                {
                    case FormBorderStyle.FixedToolWindow:
                        this.maximizedBorderSize = new Size(SystemInformation.FrameBorderSize.Width - 8, -1);
                        break;

                    case FormBorderStyle.SizableToolWindow:
                        this.maximizedBorderSize = new Size(SystemInformation.FrameBorderSize.Width - 3, 4);
                        break;

                    case FormBorderStyle.Sizable:
                        this.maximizedBorderSize = new Size(SystemInformation.FrameBorderSize.Width + 2, 7);
                        break;

                    default:
                        this.maximizedBorderSize = new Size(SystemInformation.FrameBorderSize.Width - 3, 2);
                        break;
                }
            }
            return this.maximizedBorderSize;
        }
        if (this.normalBorderSize == Size.Empty)
        {
            // Normal-state values: Fixed3D, FixedSingle and the default case derive width from
            // Border3DSize and give height −4, which UpdatePosition adds to the owner's Top,
            // lifting the menu 4 pixels.
            switch (this.form.FormBorderStyle)
            {
                case FormBorderStyle.FixedToolWindow:
                    this.normalBorderSize = new Size(SystemInformation.FrameBorderSize.Width - 8, -1);
                    break;

                case FormBorderStyle.SizableToolWindow:
                    this.normalBorderSize = new Size(SystemInformation.FrameBorderSize.Width - 3, 4);
                    break;

                case FormBorderStyle.Sizable:
                    this.normalBorderSize = new Size(SystemInformation.FrameBorderSize.Width - 3, 1);
                    break;

                case FormBorderStyle.Fixed3D:
                    this.normalBorderSize = new Size(SystemInformation.Border3DSize.Width, -4);
                    break;

                case FormBorderStyle.FixedSingle:
                    this.normalBorderSize = new Size(SystemInformation.Border3DSize.Width - 2, -4);
                    break;

                default:
                    this.normalBorderSize = new Size(SystemInformation.Border3DSize.Width - 1, -4);
                    break;
            }
        }
        return this.normalBorderSize;
    }

    public override Size GetBaseCaptionButtonSize()
    {
        // Tool windows use the small caption button grown by 2 pixels each way; other windows use
        // the standard caption button made 1 pixel taller. GetButtonsSize multiplies this width.
        if (this.captionButtonSize == Size.Empty)
        {
            if (this.IsToolWindow())
            {
                Size smallCaptionButtonSize = SystemInformation.SmallCaptionButtonSize;
                smallCaptionButtonSize.Height += 2;
                smallCaptionButtonSize.Width += 2;
                this.captionButtonSize = smallCaptionButtonSize;
            }
            else
            {
                Size captionButtonSize = SystemInformation.CaptionButtonSize;
                captionButtonSize.Height += 1;
                this.captionButtonSize = captionButtonSize;
            }
        }
        return this.captionButtonSize;
    }
}
