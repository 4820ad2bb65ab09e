/*
 * Reuses the FormMetricsBase measurements unchanged, for windows drawn without visual styles.
 */
using System.Windows.Forms;

internal sealed class ClassicMetrics : FormMetricsBase
{
    public ClassicMetrics(Form form) : base(form)
    {
    }
}
