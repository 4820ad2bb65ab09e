/*
 * Computes, on demand, the caption-bar sizes that place ActiveMenuForm's button window over an
 * owner form. These are whether a caption bar exists, the width taken by the system caption
 * buttons, the frame border and a button offset. Values combine the owner's border style and its
 * ControlBox, MinimizeBox, MaximizeBox and HelpButton settings with SystemInformation, and each is
 * cached in a field on first use. Subclasses override single getters for other themes and share
 * these cache fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class FormMetricsBase : FormMetrics
{
    protected Form form;
    /// <summary>
    /// Nullable, so that a value not yet computed can be told apart from false.
    /// </summary>
    protected bool? captionBarCache;
    protected bool? toolWindowCache;
    protected Color backColor;
    protected Point offset;
    protected Size buttonsSize;
    protected Size borderSize;
    protected Size captionButtonSize;

    public FormMetricsBase(Form form)
    {
        this.backColor = Color.Empty;
        // Point(0,0) equals Point.Empty, so GetButtonsOffset returns 0,0 unless a subclass
        // computes another offset.
        this.offset = new Point(0, 0);
        this.buttonsSize = Size.Empty;
        this.borderSize = Size.Empty;
        this.captionButtonSize = Size.Empty;
        this.form = form;
    }

    protected bool IsToolWindow()
    {
        if (!this.toolWindowCache.HasValue)
        {
            this.toolWindowCache = new bool?((this.form.FormBorderStyle == FormBorderStyle.FixedToolWindow) || (this.form.FormBorderStyle == FormBorderStyle.SizableToolWindow));
        }
        return this.toolWindowCache.Value;
    }

    public virtual Color GetBackgroundColor()
    {
        if (this.backColor == Color.Empty)
        {
            this.backColor = Color.FromKnownColor(KnownColor.Control);
        }
        return this.backColor;
    }

    public bool HasCaptionBar()
    {
        // Computed once per instance. There is no caption bar when the border style is None, or
        // when there is no control box and the text is null or empty. Later changes to Text or
        // ControlBox go unseen until ActiveMenuForm builds new metrics.
        if (!this.captionBarCache.HasValue)
        {
            if (((!this.form.ControlBox) && ((this.form.Text == null) || (this.form.Text.Length <= 0))) || (this.form.FormBorderStyle == FormBorderStyle.None))
            {
                this.captionBarCache = new bool?(false);
            }
            else
            {
                this.captionBarCache = new bool?(true);
            }
        }
        return this.captionBarCache.Value;
    }

    public virtual Size GetButtonsSize()
    {
        // Counts the system caption buttons and multiplies by the base width: close only gives 1
        // (2 with help), otherwise 3 with a control box and 0 without. For example, 3 × 30 = 90. A
        // 0×0 result equals Size.Empty and is recomputed on each call.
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
                    this.buttonsSize = new Size(0, 0);
                }
            }
            else
            {
                int num;
                if ((!this.form.MaximizeBox) && (!this.form.MinimizeBox) && (this.form.ControlBox))
                {
                    num = this.form.HelpButton ? 2 : 1;
                }
                else
                {
                    num = this.form.ControlBox ? 3 : 0;
                }
                this.buttonsSize = new Size(num * this.GetBaseCaptionButtonSize().Width, this.GetBaseCaptionButtonSize().Height);
            }
        }
        return this.buttonsSize;
    }

    public virtual Point GetButtonsOffset()
    {
        return this.offset;
    }

    public virtual Size GetFrameBorderSize()
    {
        if (this.borderSize == Size.Empty)
        {
            // Sizable styles start from FrameBorderSize and all others from Border3DSize, each
            // enlarged by fixed pixel amounts.
            switch (this.form.FormBorderStyle)
            {
                case FormBorderStyle.SizableToolWindow:
                    this.borderSize = new Size(SystemInformation.FrameBorderSize.Width + 2, SystemInformation.FrameBorderSize.Height + 2);
                    break;

                case FormBorderStyle.Sizable:
                    this.borderSize = new Size(SystemInformation.FrameBorderSize.Width, SystemInformation.FrameBorderSize.Height + 2);
                    break;

                case FormBorderStyle.FixedToolWindow:
                    this.borderSize = new Size(SystemInformation.Border3DSize.Width + 3, SystemInformation.Border3DSize.Height + 3);
                    break;

                default:
                    this.borderSize = new Size(SystemInformation.Border3DSize.Width + 1, SystemInformation.Border3DSize.Height + 3);
                    break;
            }
        }
        return this.borderSize;
    }

    public virtual Size GetBaseCaptionButtonSize()
    {
        if (this.captionButtonSize == Size.Empty)
        {
            if (this.IsToolWindow())
            {
                // Tool windows use the system tool-window button size, made 1 pixel narrower and 4
                // pixels shorter.
                Size toolWindowCaptionButtonSize = SystemInformation.ToolWindowCaptionButtonSize;
                toolWindowCaptionButtonSize.Height -= 4;
                toolWindowCaptionButtonSize.Width -= 1;
                this.captionButtonSize = toolWindowCaptionButtonSize;
            }
            else
            {
                // Height is the caption height minus twice the thicker of the two border heights,
                // minus 1; for example, 23 − 2 × 2 − 1 = 18.
                this.captionButtonSize = new Size(SystemInformation.CaptionButtonSize.Width, (SystemInformation.CaptionHeight - (2 * Math.Max(SystemInformation.BorderSize.Height, SystemInformation.Border3DSize.Height))) - 1);
            }
        }
        return this.captionButtonSize;
    }
}
