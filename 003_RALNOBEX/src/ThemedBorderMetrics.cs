/*
 * Takes the visual-style metrics but reports the ActiveBorder color and a frame border two pixels
 * wider. The base call fills the shared borderSize cache, which is then overwritten with the
 * widened size.
 */
using System.Drawing;
using System.Windows.Forms;

internal sealed class ThemedBorderMetrics : VisualStyleMetrics
{
    public ThemedBorderMetrics(Form form) : base(form)
    {
    }

    public override Color GetBackgroundColor()
    {
        if (this.backColor == Color.Empty)
        {
            this.backColor = Color.FromKnownColor(KnownColor.ActiveBorder);
        }
        return this.backColor;
    }

    public override Size GetFrameBorderSize()
    {
        if (this.borderSize == Size.Empty)
        {
            this.borderSize = new Size(base.GetFrameBorderSize().Width + 2, base.GetFrameBorderSize().Height);
        }
        return this.borderSize;
    }
}
