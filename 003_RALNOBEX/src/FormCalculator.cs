using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// The user's calculator (EZInstance.UserCalculator, F5 in the main window): an always-on-top
    /// tool window. Enter works out the arithmetic typed in (+ - * / and brackets) and shows it
    /// rounded to the user's CalculatorDecimals. Escape hides the window, so the same instance
    /// comes back with its text. Its place on screen is kept in the settings.
    /// </summary>
    public class FormCalculator : Form
    {
        private TextBox textExpression;
        private Label labelResult;
        public bool ib_Disposed = false;

        public FormCalculator()
        {
            this.textExpression = new TextBox();
            this.labelResult = new Label();
            this.SuspendLayout();
            this.textExpression.Dock = DockStyle.Top;
            this.textExpression.TextAlign = HorizontalAlignment.Right;
            this.labelResult.Dock = DockStyle.Fill;
            this.labelResult.TextAlign = ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.textExpression);
            this.ClientSize = new Size(220, 44);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(EZInstance.CalculatorLeftPosition, EZInstance.CalculatorTopPosition);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The control the calculator was opened from.
        /// </summary>
        public object CurrentControl { get; set; }

        /// <summary>
        /// Starts the expression with the value of the control the calculator was opened from;
        /// null keeps the last expression.
        /// </summary>
        public void SetTextValue(object value)
        {
            if (value != null)
            {
                this.textExpression.Text = value.ToString();
                this.labelResult.Text = string.Empty;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            this.ib_Disposed = true;
            base.OnHandleDestroyed(e);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            // Saved with the other settings by EZInstance.OnSave.
            EZInstance.CalculatorLeftPosition = this.Left;
            EZInstance.CalculatorTopPosition = this.Top;
            base.OnLocationChanged(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 is WM_KEYDOWN.
            if (msg.Msg == 0x100 && keyData == Keys.Escape)
            {
                this.Hide();
                return true;
            }
            if (msg.Msg == 0x100 && keyData == Keys.Enter)
            {
                this.labelResult.Text = Calculate(this.textExpression.Text);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// An expression that cannot be worked out gives an empty result.
        /// </summary>
        private static string Calculate(string ps_Expression)
        {
            try
            {
                decimal ld_Result = Convert.ToDecimal(new DataTable().Compute(ps_Expression, null));
                return Math.Round(ld_Result, EZInstance.CalculatorDecimals, MidpointRounding.AwayFromZero).ToString("N" + EZInstance.CalculatorDecimals);
            }
            catch (Exception ex) when (ex is InvalidExpressionException || ex is InvalidCastException || ex is OverflowException || ex is DivideByZeroException || ex is ArgumentOutOfRangeException)
            {
                return string.Empty;
            }
        }
    }
}
