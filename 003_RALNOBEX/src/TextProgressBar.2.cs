/*
 * Draws a horizontal progress bar itself, with the filled part proportional to Value/Maximum and
 * red text from GetProgressText drawn over it, using EZInstance's font name and size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX
{
    /// <summary>
    /// Thanh tiến trình có hiển thị chữ ở giữa
    /// </summary>
    internal sealed partial class TextProgressBar : ProgressBar
    {
        private string mProgressText;

        /// <summary>
        /// Khởi tạo class
        /// </summary>
        public TextProgressBar()
        {
            // UserPaint makes WinForms call OnPaint for this control, and AllPaintingInWmPaint
            // keeps background painting inside the same pass.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Vẽ thanh tiến trình và chữ
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            Graphics graphics = e.Graphics;
            ProgressBarRenderer.DrawHorizontalBar(graphics, rect);
            // The inset is 3 pixels on each side: a 200x23 client area becomes 194x17 at (3,3).
            rect.Inflate(-3, -3);
            if (Value > 0)
            {
                // With Value 50, Maximum 100 and an inner width of 194, the chunk width is
                // round(0.5*194) = 97.
                Rectangle chunks = new Rectangle(rect.X, rect.Y, (int)Math.Round((float)Value / Maximum * rect.Width), rect.Height);
                ProgressBarRenderer.DrawHorizontalChunks(graphics, chunks);
            }
            string text = GetProgressText();
            using (Font font = new Font(EZInstance.FontName, EZInstance.FontSize))
            {
                SizeF textSize = graphics.MeasureString(text, font);
                // For a 194x17 rect and 40x15 text, x = 97-20 = 77 and y = 8-7.5+4 = 4.5, which
                // Convert.ToInt32 rounds to 4.
                Point location = new Point(Convert.ToInt32(rect.Width / 2 - textSize.Width / 2f), Convert.ToInt32(rect.Height / 2 - textSize.Height / 2f + 4f));
                graphics.DrawString(text, font, Brushes.Red, location);
            }
        }
    }
}
