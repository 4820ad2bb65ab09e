/*
 * Caption metrics for visual-style windows, with a transparent background; ThemedBorderMetrics
 * builds on it. Caption-button and frame-border sizes are computed from SystemInformation on first
 * use and then cached.
 */
using System.Drawing;
using System.Windows.Forms;

internal class VisualStyleMetrics : FormMetricsBase
{
    public VisualStyleMetrics(Form form) : base(form)
    {
    }

    public override Color GetBackgroundColor()
    {
        return Color.Transparent;
    }

    public override Size GetBaseCaptionButtonSize()
    {
        if (this.captionButtonSize == Size.Empty)
        {
            if (this.IsToolWindow())
            {
                // The base result is already 1 pixel narrower and 4 shorter than the system
                // tool-window button, so this adjustment nets 2 narrower and 2 shorter. The base
                // call also fills the cache before it is overwritten here.
                Size toolWindowSize = base.GetBaseCaptionButtonSize();
                toolWindowSize.Height += 2;
                toolWindowSize.Width -= 1;
                this.captionButtonSize = toolWindowSize;
            }
            else
            {
                Size captionSize = SystemInformation.CaptionButtonSize;
                captionSize.Height -= 2;
                captionSize.Width -= 2;
                this.captionButtonSize = captionSize;
            }
        }
        return this.captionButtonSize;
    }

    public override Size GetFrameBorderSize()
    {
        if (this.borderSize == Size.Empty)
        {
            // Both sizable styles grow FrameBorderSize by 1 pixel each way; all other styles grow
            // Border3DSize by 2.
            switch (this.form.FormBorderStyle)
            {
                case FormBorderStyle.Sizable:
                case FormBorderStyle.SizableToolWindow:
                    this.borderSize = new Size(SystemInformation.FrameBorderSize.Width + 1, SystemInformation.FrameBorderSize.Height + 1);
                    break;

                default:
                    this.borderSize = new Size(SystemInformation.Border3DSize.Width + 2, SystemInformation.Border3DSize.Height + 2);
                    break;
            }
        }
        return this.borderSize;
    }
}
