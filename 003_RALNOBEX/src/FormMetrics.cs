using System.Drawing;

/// <summary>
/// Sizes and colours of an owner form's caption that ActiveMenuForm and its buttons lay out by;
/// MetricsFactory picks the implementation for the current theme.
/// </summary>
internal interface FormMetrics
{
    bool HasCaptionBar();

    Color GetBackgroundColor();

    Size GetButtonsSize();

    Point GetButtonsOffset();

    Size GetFrameBorderSize();

    Size GetBaseCaptionButtonSize();
}
