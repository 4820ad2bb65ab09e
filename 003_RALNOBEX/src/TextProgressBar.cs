using System;
using System.Windows.Forms;
using System.Drawing;

internal sealed partial class TextProgressBar : ProgressBar
{
	private string displayText;

	/// <summary>
	/// UserPaint makes this OnPaint draw the bar instead of the native control;
	/// AllPaintingInWmPaint skips the separate background erase, which reduces flicker.
	/// </summary>
	public TextProgressBar()
	{
		this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
	}

	/// <summary>
	/// The text drawn in the middle of the bar; setting it redraws the bar.
	/// </summary>
	public string DisplayText
	{
		get
		{
			return this.displayText;
		}
		set
		{
			this.displayText = value;
			this.Invalidate();
		}
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		Rectangle rect = this.ClientRectangle;
		Graphics g = e.Graphics;

		ProgressBarRenderer.DrawHorizontalBar(g, rect);
		// Shrink 3 px per side so the chunks and text stay inside the bar's frame.
		rect.Inflate(-3, -3);
		// Chunk width scales with Value/Maximum: Value 50 of Maximum 100 on a 194 px inner width
		// fills 97 px.
		if (this.Value > 0)
		{
			// As we doing this ourselves we need to draw the chunks on the progress bar
			Rectangle clip = new Rectangle(rect.X, rect.Y, (int)Math.Round(((float)this.Value / this.Maximum) * rect.Width), rect.Height);
			ProgressBarRenderer.DrawHorizontalChunks(g, clip);
		}

		// Set the Display text (Progress %)
		string text = DisplayText;

		// A new font is built from the app settings on every paint and disposed at the end of the
		// block.
		using (Font f = new Font(RALNOBEX.EZInstance.FontName, RALNOBEX.EZInstance.FontSize))
		{
			SizeF len = g.MeasureString(text, f);
			// Calculate the location of the text (the middle of progress bar)
			Point location = new Point(Convert.ToInt32((rect.Width / 2) - len.Width / 2), Convert.ToInt32((rect.Height / 2) - len.Height / 2 + 4));
			// Draw the percentage text
			g.DrawString(text, f, System.Drawing.Brushes.Red, location);
		}
	} //end OnPaint
}
