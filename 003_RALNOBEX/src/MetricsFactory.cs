/*
 * Picks the metrics class for the owner form from the current theme. Flat captions are checked
 * first, then visual styles on OS major version above 6, then any other visual styles, and classic
 * otherwise. Each call returns a new instance.
 */
using System.Windows.Forms;

internal sealed class MetricsFactory
{
    private readonly Form toggleForm;
    public MetricsFactory(Form form)
    {
        this.toggleForm = form;
    }

    public FormMetrics CreateMetrics()
    {
        if (DesktopWindowManager.IsFlatCaptionTheme())
        {
            return new FlatCaptionMetrics(this.toggleForm);
        }
        if (Application.RenderWithVisualStyles && (DesktopWindowManager.OsMajorVersion > 6))
        {
            return new VisualStyleMetrics(this.toggleForm);
        }
        if (Application.RenderWithVisualStyles)
        {
            return new ThemedBorderMetrics(this.toggleForm);
        }
        return new ClassicMetrics(this.toggleForm);
    }
}
