// A stand-in for the Stimulsoft report engine, not the real engine: pages, bands, texts and primitives
// as plain objects. They hold what the program sets; nothing here lays out or draws them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;

namespace Stimulsoft.Report.Components
{
    /// <summary>What every page, band, text and primitive has. Positions are in the report's units.</summary>
    public abstract class StiComponent
    {
        private static int lastNumber;
        private StiPage page;

        /// <summary>A new component is named after its kind and a running number, e.g. Text12.</summary>
        protected StiComponent()
        {
            Name = GetType().Name.Substring(3) + Interlocked.Increment(ref lastNumber);
        }

        protected StiComponent(RectangleD rect) : this()
        {
            Left = rect.X;
            Top = rect.Y;
            Width = rect.Width;
            Height = rect.Height;
        }

        public string Name { get; set; }

        public virtual double Left { get; set; }

        public virtual double Top { get; set; }

        public virtual double Width { get; set; }

        public virtual double Height { get; set; }

        public StiContainer Parent { get; set; }

        /// <summary>The page set, else the page of the parent.</summary>
        public StiPage Page
        {
            get { return page ?? (this as StiPage) ?? (Parent != null ? Parent.Page : null); }
            set { page = value; }
        }

        public StiReport Report
        {
            get { return Page != null ? Page.OwnerReport : null; }
        }
    }

    /// <summary>A component that holds other components: a page or a band.</summary>
    public abstract class StiContainer : StiComponent
    {
        protected StiContainer()
        {
            Components = new StiComponentsCollection(this);
            Border = StiBorder.Default();
        }

        protected StiContainer(RectangleD rect) : base(rect)
        {
            Components = new StiComponentsCollection(this);
            Border = StiBorder.Default();
        }

        public StiComponentsCollection Components { get; private set; }

        public StiBorder Border { get; set; }

        public StiBrush Brush { get; set; }
    }

    /// <summary>The components of a page or band; an added component without a parent gets this one.</summary>
    public class StiComponentsCollection : IEnumerable
    {
        private readonly List<StiComponent> items = new List<StiComponent>();
        private readonly StiContainer owner;

        internal StiComponentsCollection(StiContainer owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public StiComponent this[int index]
        {
            get { return items[index]; }
        }

        public void Add(StiComponent component)
        {
            if (component.Parent == null && !(component is StiPage))
                component.Parent = owner;
            items.Add(component);
        }

        public void Remove(StiComponent component)
        {
            items.Remove(component);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>A page. Its default size is A4 (21 x 29.7, in centimetres); Width and Height are the
    /// page size less the margins.</summary>
    public class StiPage : StiContainer
    {
        public StiPage()
        {
            PageWidth = 21;
            PageHeight = 29.7;
            Watermark = new StiWatermark();
        }

        internal StiReport OwnerReport { get; set; }

        public StiMargins Margins { get; set; }

        public double PageWidth { get; set; }

        public double PageHeight { get; set; }

        public override double Width
        {
            get { return PageWidth - Margins.Left - Margins.Right; }
            set { PageWidth = value + Margins.Left + Margins.Right; }
        }

        public override double Height
        {
            get { return PageHeight - Margins.Top - Margins.Bottom; }
            set { PageHeight = value + Margins.Top + Margins.Bottom; }
        }

        public PaperKind PaperSize { get; set; }

        public StiPageOrientation Orientation { get; set; }

        public StiWatermark Watermark { get; private set; }
    }

    public class StiWatermark
    {
        public string Text { get; set; }

        public int Angle { get; set; }

        public Font Font { get; set; }
    }

    public class StiReportTitleBand : StiContainer
    {
    }

    public class StiHeaderBand : StiContainer
    {
    }

    /// <summary>A band printed once for each row of its data source.</summary>
    public class StiDataBand : StiContainer
    {
        public string DataSourceName { get; set; }
    }

    public class StiPageFooterBand : StiContainer
    {
        public StiPageFooterBand(RectangleD rect) : base(rect)
        {
        }
    }

    public class StiReportSummaryBand : StiContainer
    {
    }

    /// <summary>A text box. BeforePrint is raised for each row its data band prints (see StiReport.Render).</summary>
    public class StiText : StiComponent
    {
        public StiText(RectangleD rect) : base(rect)
        {
            Text = string.Empty;
            Border = StiBorder.Default();
            Conditions = new List<StiCondition>();
        }

        public event EventHandler BeforePrint;

        public StiExpression Text { get; set; }

        public Font Font { get; set; }

        public StiBrush Brush { get; set; }

        public StiBrush TextBrush { get; set; }

        public StiBorder Border { get; set; }

        public StiMargins Margins { get; set; }

        public StiTextHorAlignment HorAlignment { get; set; }

        public StiVertAlignment VertAlignment { get; set; }

        public StiFormatService TextFormat { get; set; }

        public bool HideZeros { get; set; }

        public bool CanGrow { get; set; }

        public bool GrowToHeight { get; set; }

        public bool WordWrap { get; set; }

        public bool ShrinkFontToFit { get; set; }

        public StiTextQuality TextQuality { get; set; }

        public List<StiCondition> Conditions { get; private set; }

        /// <summary>A copy with its own border and conditions; it keeps the name and the BeforePrint handlers.</summary>
        public object Clone()
        {
            StiText copy = (StiText)MemberwiseClone();
            copy.Border = Border != null ? Border.Copy() : null;
            copy.Conditions = Conditions.ConvertAll(condition => condition.Copy());
            return copy;
        }

        internal void RaiseBeforePrint()
        {
            EventHandler handler = BeforePrint;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>A text's expression, as written (e.g. "{Table.Column}"); it converts to and from string.</summary>
    public class StiExpression
    {
        private readonly string value;

        private StiExpression(string value)
        {
            this.value = value;
        }

        public static implicit operator StiExpression(string value)
        {
            return new StiExpression(value);
        }

        public static implicit operator string(StiExpression expression)
        {
            return expression != null ? expression.value : null;
        }

        public override string ToString()
        {
            return value;
        }
    }

    /// <summary>A highlight: where the expression holds, the text takes these colours and font.</summary>
    public class StiCondition
    {
        private readonly string expression;
        private readonly Color backColor;
        private readonly Font font;
        private readonly bool enabled;

        public StiCondition(string expression, Color textColor, Color backColor, Font font, bool enabled)
        {
            this.expression = expression;
            TextColor = textColor;
            this.backColor = backColor;
            this.font = font;
            this.enabled = enabled;
        }

        public Color TextColor { get; set; }

        internal StiCondition Copy()
        {
            return (StiCondition)MemberwiseClone();
        }
    }

    public struct StiMargins
    {
        public StiMargins(double left, double right, double top, double bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public double Left { get; private set; }

        public double Right { get; private set; }

        public double Top { get; private set; }

        public double Bottom { get; private set; }
    }

    /// <summary>A line or rectangle drawn across bands; point primitives refer to it by Guid.</summary>
    public abstract class StiLinePrimitive : StiComponent
    {
        protected StiLinePrimitive(RectangleD rect) : base(rect)
        {
        }

        public Color Color { get; set; }

        public string Guid { get; set; }

        public double Right
        {
            get { return Left + Width; }
        }

        public double Bottom
        {
            get { return Top + Height; }
        }
    }

    public class StiVerticalLinePrimitive : StiLinePrimitive
    {
        public StiVerticalLinePrimitive(RectangleD rect) : base(rect)
        {
        }
    }

    public class StiRectanglePrimitive : StiLinePrimitive
    {
        public StiRectanglePrimitive(RectangleD rect) : base(rect)
        {
        }
    }

    /// <summary>Where a line primitive starts or ends, inside a band.</summary>
    public abstract class StiPointPrimitive : StiComponent
    {
        public string ReferenceToGuid { get; set; }
    }

    public class StiStartPointPrimitive : StiPointPrimitive
    {
    }

    public class StiEndPointPrimitive : StiPointPrimitive
    {
    }

    public enum StiTextQuality
    {
        Standard,
        Wysiwyg
    }

    public enum StiPageOrientation
    {
        Portrait,
        Landscape
    }
}
