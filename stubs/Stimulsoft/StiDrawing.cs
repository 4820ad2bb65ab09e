// A stand-in for the Stimulsoft report engine, not the real engine: the drawing types (sizes, borders,
// brushes, alignments) the program sets on pages, bands and texts. They only hold values.
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public struct RectangleD
    {
        internal readonly double X;
        internal readonly double Y;
        internal readonly double Width;
        internal readonly double Height;

        public RectangleD(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    /// <summary>What a Brush or TextBrush accepts.</summary>
    public abstract class StiBrush
    {
    }

    public class StiSolidBrush : StiBrush
    {
        internal readonly Color Color;

        public StiSolidBrush(Color color)
        {
            Color = color;
        }
    }

    public class StiBorder
    {
        private readonly double size;
        private readonly bool dropShadow;
        private readonly double shadowSize;
        private readonly StiBrush shadowBrush;

        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            Side = side;
            Color = color;
            this.size = size;
            Style = style;
            this.dropShadow = dropShadow;
            this.shadowSize = shadowSize;
            this.shadowBrush = shadowBrush;
        }

        public StiBorderSides Side { get; set; }

        public Color Color { get; set; }

        public StiPenStyle Style { get; set; }

        /// <summary>The border a new page, band or text starts with: no sides, a thin black line.</summary>
        internal static StiBorder Default()
        {
            return new StiBorder(StiBorderSides.None, Color.Black, 1, StiPenStyle.Solid, false, 0, null);
        }

        internal StiBorder Copy()
        {
            return (StiBorder)MemberwiseClone();
        }
    }

    public enum StiBorderSides
    {
        None,
        All
    }

    public enum StiPenStyle
    {
        Solid,
        None
    }

    public enum StiTextHorAlignment
    {
        Left,
        Center,
        Right
    }

    public enum StiVertAlignment
    {
        Center
    }
}
