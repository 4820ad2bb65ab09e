using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
	/// <summary>
	/// Summary description for TextNumeric.
	/// </summary>
	[ToolboxBitmap(typeof(TextBox))]
	[DefaultProperty("NumericValue")]
	[DefaultEvent("NumericValueChanged")]
	public class TextNumeric : TextBox
	{
		#region Field and Variable Declarations
		private System.ComponentModel.Container components = null;
		private int	ii_LostFocusScale = 2;		/// The scale to use when a control loses focus.
		private decimal id_Scale;				/// The number that is displayed, unformatted.
		private decimal id_Number;				/// The current numeric value.
		private int	ii_InFocusScale = 2;		/// The scale to use when a control gains focus.
		private int	ii_numeric_precision = 10;	/// The overall precision of the number.
		/// <summary>
		/// While true, FormatNumeric returns at once, so text written by the formatting code itself
		/// is not reparsed and reformatted. Set it before such writes and clear it after.
		/// </summary>
		private bool ib_disableTextChange = false;
		private bool bolAllowNegative = true;
		public event EventHandler NumericValueChanged;
		private bool bolZeroIsShown = false;
		private bool bolZeroIsValid = true;
		private bool bolFollowedSystemFont = true;
		private bool bolCheckMovable = true;
		private EZInstance.TextNumericFormat ienum_UserTextNumericFormat = EZInstance.TextNumericFormat.None;
		private object ii_OldValue = null;
		private Color dblDisabledForeColor = Color.Blue;
		private Color dblDisabledBackColor = Color.White;
		#endregion

		#region Constructors
		public TextNumeric()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.TextAlign = HorizontalAlignment.Right;
			// Set before the handlers are attached, so this "0" does not pass through
			// FormatNumeric.
			this.Text = "0";

			this.Enter +=		new System.EventHandler(TextNumeric_Enter);
			this.TextChanged +=	new System.EventHandler(FormatNumeric);
			this.KeyDown +=		new System.Windows.Forms.KeyEventHandler(TextNumeric_KeyDown);
			this.KeyPress +=	new System.Windows.Forms.KeyPressEventHandler(TextNumeric_KeyPress);
			this.Validating +=	new System.ComponentModel.CancelEventHandler(TextNumeric_Validating);
			this.Leave +=		new System.EventHandler(TextNumeric_Leave);
		}
		#endregion

		protected override void OnCreateControl()
		{
			if (this.bolFollowedSystemFont == true)
			{
				this.Font = EZInstance.SystemFont;
			}
			// Shows the starting text in the lost-focus format before the control is first
			// displayed.
			this.TextNumeric_Leave();
			base.OnCreateControl();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		[DefaultValue(true)]
		public bool FollowedSystemFont
		{
			get
			{
				return this.bolFollowedSystemFont;
			}
			set
			{
				this.bolFollowedSystemFont = value;
			}
		}

		#region Properties

		[DefaultValue(EZInstance.TextNumericFormat.None)]
		[Category("Numeric settings")]
		[Description("Get or set numeric format.")]
		[RefreshProperties(RefreshProperties.All)]
		public EZInstance.TextNumericFormat UserTextNumericFormat
		{
			get
			{
				return this.ienum_UserTextNumericFormat;
			}
			set
			{
				if (this.ienum_UserTextNumericFormat != value)
				{
					this.ienum_UserTextNumericFormat = value;
					this.ApplyNumericFormat();
				}
			}
		}

		[DefaultValue(false)]
		[Category("Numeric settings")]
		public bool ZeroIsShown
		{
			get
			{
				return this.bolZeroIsShown;
			}
			set
			{
				this.bolZeroIsShown = value;
			}
		}

		[DefaultValue(true)]
		[Category("Numeric settings")]
		public bool ZeroIsValid
		{
			get
			{
				return this.bolZeroIsValid;
			}
			set
			{
				this.bolZeroIsValid = value;
			}
		}

		/// <summary>
		/// Total width of the formatted, displayed number; spaces count as a position.
		/// </summary>
		[DefaultValue(10)]
		[Category("Numeric settings")]
		public int NumericPrecision
		{
			get
			{
				return ii_numeric_precision;
			}
			set
			{
				if (value < 0)
				{
					MessageBox.Show("Index Out Of Range, Your Value Is Negative", "TextNumeric Class", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return ;
				}
				// Lowering precision below the focus scale pulls the focus scale down to the same
				// number.
				if (value < NumericScaleOnFocus)
				{
					NumericScaleOnFocus = value;
				}
				ii_numeric_precision = value;
			}
		}

		/// <summary>
		/// A positive integer value of the number of digits to show after the decimal point while focus is in the control.
		/// </summary>
		[DefaultValue(2)]
		[Category("Numeric settings")]
		[RefreshProperties(RefreshProperties.All)]
		public int NumericScaleOnFocus
		{
			get
			{
				return ii_InFocusScale;
			}
			set
			{
				if (value < 0)
				{
					MessageBox.Show("Index Out Of Range, Your Value Is Negative", "TextNumeric Class", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return ;
				}
				// Scale must stay below precision, leaving at least one integer position.
				if (value >= NumericPrecision)
				{
					MessageBox.Show("Index Out Of Range, Value Is Greater Than Precision", "TextNumeric Class", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return ;
				}
				ii_InFocusScale = value;
				if (ii_InFocusScale > 0)
				{
					// Changing the scale replaces the current text with zero at the new width,
					// e.g. scale 3 gives "0.000" where the separator is '.'.
					this.Text = "0" + DecimalSymbol() + new String(Convert.ToChar("0"),ii_InFocusScale);
				}
				else
				{
					this.Text = "0";
				}
			}
		}

		/// <summary>
		/// A positive integer value of the number of digits to show after the decimal point while focus is out of the control.
		/// </summary>
		[DefaultValue(2)]
		[Category("Numeric settings")]
		[RefreshProperties(RefreshProperties.All)]
		public int NumericScaleOnLostFocus
		{
			get
			{
				return ii_LostFocusScale;
			}
			set
			{
				if (value < 0)
				{
					MessageBox.Show("Index Out Of Range, Your Value Is Negative", "TextNumeric Class", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return ;
				}
				if (value >= NumericPrecision)
				{
					MessageBox.Show("Index Out Of Range, Value Is Greater Than Precision", "TextNumeric Class", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return ;
				}
				ii_LostFocusScale = value;
			}
		}

		/// <summary>
		/// Returns the systems decimal character entered through the Control Panel Regional Settings.
		/// </summary>
		/// <returns>String</returns>
		string DecimalSymbol()
		{
			return System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		}

		/// <summary>
		/// Returns the systems thousands separator character entered through the Control Panel Regional Settings.
		/// </summary>
		/// <returns>String</returns>
		string SecondSymbol()
		{
			return System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
		}

		/// <summary>
		/// AcceptsNegativeNumbers.  Set to True/False.  If True the control will allow a negative number (preceding minus symbol).  
		/// </summary>
		[DefaultValue(true)]
		[Category("Numeric settings")]
		public bool AllowNegative
		{
			get
			{
				return this.bolAllowNegative;
			}
			set
			{
				this.bolAllowNegative = value;
			}
		}

		[Category("Numeric settings")]
		[DefaultValue(true)]
		[Description("Indicates if it is movable cell.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool CheckMovable
		{
			get
			{
				return this.bolCheckMovable;
			}
			set
			{
				this.bolCheckMovable = value;
			}
		}

		/// <summary>
		/// Gets the value of the control currently formatted as the specified data type.
		/// </summary>
		[Category("Numeric settings")]
		[Bindable(true)]
		public object Value
		{
			get
			{
				// Value reports DBNull whenever the displayed number is zero, so a zero and an
				// empty box read the same to data binding.
				if (this.id_Scale.Equals(0)) return DBNull.Value; 
				return this.id_Number;
			}
			set
			{
				// Null, DBNull, an int zero and an empty string all clear the control to zero.
				if (value == null || value.Equals(DBNull.Value) || value.Equals(0) || value.Equals(string.Empty))
				{
					if (ZeroIsShown)
					{
						this.Text = Convert.ToString(0);
					}
					else
					{
						// The guard keeps FormatNumeric from turning the empty text back into "0".
						this.ib_disableTextChange = true;
						this.Text = string.Empty;
						this.ib_disableTextChange = false;
					}
					this.id_Number = Convert.ToDecimal(0);
					this.id_Scale = Convert.ToDecimal(0);
					this.OnNumericValueChanged(new System.EventArgs());
				}
				else if (!value.Equals(this.id_Number))
				{
					// Cleared so the new text is reformatted by FormatNumeric.
					this.ib_disableTextChange = false;
					this.Text = Convert.ToString(value);
					this.id_Number = Convert.ToDecimal(value);
					this.OnNumericValueChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Gets the value of the control currently formatted as the specified data type.
		/// </summary>
		[Category("Numeric settings")]
		[Bindable(true)]
		public decimal NumericValue
		{
			get
			{
				return this.id_Number;
			}
			set
			{
				if (value.Equals(0))
				{
					if (ZeroIsShown)
					{
						this.Text = Convert.ToString(0);
					}
					else
					{
						this.ib_disableTextChange = true;
						this.Text = string.Empty;
						this.ib_disableTextChange = false;
					}
					this.id_Number = Convert.ToDecimal(0);
					this.id_Scale = Convert.ToDecimal(0);
					this.OnNumericValueChanged(new System.EventArgs());
				}
				else if (!value.Equals(this.id_Number))
				{
					this.ib_disableTextChange = false;
					this.Text = Convert.ToString(value);
					this.id_Number = Convert.ToDecimal(value);
					this.OnNumericValueChanged(new System.EventArgs());
				}
			}
		}

		/// <summary>
		/// Gets value to identify value changed.
		/// </summary>
		[Description("Indicating value has been changed.")]
		[Category("Numeric settings")]
		[RefreshProperties(RefreshProperties.All)]
		[Browsable(false)]
		public bool ValueChanged
		{
			get
			{
				// Compares with the value captured on Enter; a zero reads as DBNull on both sides.
				return (!object.Equals(this.OldValue, this.Value));
			}
		}

		#endregion

		#region Events
		/// <summary>
		/// Occurs when the focus leaves this control.
		/// </summary>
		private void TextNumeric_Leave(object sender, System.EventArgs e)
		{
			this.TextNumeric_Leave();
		}

		private void TextNumeric_Leave()
		{
			ib_disableTextChange = true;
			if(string.Empty == this.Text)
			{
				id_Scale = 0;
			}
			else
			{
				// Convert.ToDecimal parses with the current culture and accepts group separators,
				// so formatted text such as "1,234.50" reads back.
				id_Scale = Convert.ToDecimal(Text);
			}
			// A zero is shown as an empty box unless ZeroIsShown.
			if (!ZeroIsShown && (id_Scale == 0))
			{
				this.Text = string.Empty;
				ib_disableTextChange = false;
				return;
			}
			// display all decimal places regardless of whether the decimal field has Zeroes
			else if (ii_LostFocusScale != 0) // Makes the control behave differently if the decimal places equal 0
			{
				Text = FormatNumber();
			}
			else if (this.Text.IndexOf('-') < 0)
			{
				Text = FormatNumber();
			}
			else if (this.Text == EZInstance.NegativeSign)
			{
				this.Text = string.Empty;
			}
			else
				Text = FormatNumber();
			ib_disableTextChange = false;
		}

		public object OldValue
		{
			get	{ return ii_OldValue; }
			set
			{	
				if (ii_OldValue != value)
				{ ii_OldValue = value; }
			}
		}

		/// <summary>
		/// Occurs when the focus comes to this control.
		/// </summary>
		private void TextNumeric_Enter(object sender, System.EventArgs e)
		{
			ib_disableTextChange = true;
			// Captures the value at entry for ValueChanged.
			OldValue = Value;
			// Starts from the unformatted number so the focus format replaces the lost-focus one.
			Text = Convert.ToString(id_Scale);
			//display all decimal places regardless of whether the decimal field has Zeroes
			if(ii_InFocusScale != 0) // Makes the control behave differently if the decimal places equal 0
			{
				Text = FormatNumber();
			}
			else if (this.Text.IndexOf('-') < 0)
			{
				Text = FormatNumber();
			}
			else if(this.Text == EZInstance.NegativeSign)
			{
				this.Text = string.Empty;
			}
			else
				Text = FormatNumber();
			ib_disableTextChange = false;
		}

		/// <summary>
		/// Occurs when the text of this control is changed.
		/// </summary>
		private void FormatNumeric(object sender, System.EventArgs e)
		{
			/// If SelectionStart is -1, this control has invisible, disabled or not yet loaded.
			if (this.ib_disableTextChange || this.SelectionStart == -1)
				return ;

			this.ib_disableTextChange = true;
			int base_position = 0;
			bool bDecimalChunk = false;

			// Avoid Null Error in Textbox
			if (string.Empty == this.Text.Trim())
			{
				this.Text = "0";
				this.SelectionStart = this.Text.Length;
			}

			// Deleting the first digit of "1,234.00" leaves ",234.00"; the leading group separator
			// is dropped before parsing.
			if (Text.Substring(0, 1) == this.SecondSymbol())
				Text = Text.Substring(1);

			//to maintain cursor position after re-formatting the TextNumeric string
			//this checks for placement within the decimal chunk of the string and whether the string has decimal portion
			//If the scale option is '0', then calculates the position from the end.
			if (ii_InFocusScale != 0)
			{
				// The caret is remembered either as sitting just before the decimal separator or
				// as an index from the left. With scale 0 it is kept as an offset from the end, so
				// typing at the end of "1234" leaves the caret at the end of "1,234".
				if(this.SelectionStart == Text.IndexOf(DecimalSymbol()))
					bDecimalChunk = true;
				else
					base_position = this.SelectionStart;
			}
			else if (Text.Length < this.SelectionStart)
			{
				base_position = this.SelectionStart;
			}
			else
				base_position = Text.Length - this.SelectionStart;

			// Text that fails to parse is replaced by "0".
			try
			{
				id_Scale = Convert.ToDecimal(Text);
				// Value's setter raises NumericValueChanged when the number differs from the
				// stored one.
				Value = Convert.ToDecimal(Text);
			}
			catch
			{
				Text = "0";
				id_Scale = Convert.ToDecimal(Text);
				Value = Convert.ToDecimal(Text);
			}
			//display all decimal places regardless of whether the decimal field has Zeroes
			if(Focused)
			{
				if(ii_InFocusScale != 0) // Makes the control behave differently if the decimal places equal 0
				{
					Text = FormatNumber();
				}
				else if (this.Text.IndexOf('-') < 0)
				{
					Text = FormatNumber();
				}
				else if(this.Text.Equals('-'))
				{
					this.Text = string.Empty;
				}	
				else
					Text = FormatNumber();
			}
			else
			{
				if (ii_LostFocusScale != 0) // Makes the control behave differently if the decimal places equal 0
				{
					Text = FormatNumber();
				}
				else if (this.Text.IndexOf('-') < 0)
				{
					Text = FormatNumber();
				}
				else if(this.Text.Equals('-'))
				{
					this.Text = string.Empty;
				}
				else
					Text = FormatNumber();
			}

			// reset the cursor position (if the cursor is in the decimal chunk of the string then set the position to the start of it)
			if (ii_InFocusScale != 0)
			{
				if(bDecimalChunk)
					this.SelectionStart = Text.IndexOf(DecimalSymbol());
				else
					this.SelectionStart = base_position;
			}
			else if (Text.Length <= base_position)
			{
				this.SelectionStart = base_position;
			}
			else
				this.SelectionStart = Text.Length - base_position;

			ib_disableTextChange = false;
		}

		/// <summary>
		/// Occurs when a key is pressed while focus is on this control.
		/// </summary>
		private void TextNumeric_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Valid only when control is editable and enabled
			if (this.ReadOnly || !this.Enabled)
				return;

			bool bDecimalChunk = false;
			if (ii_InFocusScale != 0)
			{
				// True when the caret sits just before the decimal separator.
				bDecimalChunk = (this.SelectionStart == Text.IndexOf(DecimalSymbol()));
			}
			Keys key = e.KeyCode;
			double selectedNumber;
			if (key == Keys.Delete)
			{
				if (bDecimalChunk)
				{
					//If the delete is pressed toward the end of the number, then that zero is removed
					//and the cursor remains over the decimal portion.
					SelectionStart = Text.IndexOf(DecimalSymbol()) + 1;
					e.Handled = true;
					return;
				}
				if (Text.IndexOf('-') < 0)
				{
					///////////////
					// No Negative
					///////////////
					if (this.SelectionLength == Text.Length) // If selected whole text
					{
						Text = "0";
						SelectionStart = 1;
						e.Handled = true;
						return;
					}
				}
				else
				{
					/////////////////
					// With Negative
					/////////////////
					if (this.SelectionLength == Text.Length) // If selected whole text
					{
						Text = "0";
						SelectionStart = 1;
						e.Handled = true;
						return;
					}
					else if (this.SelectionLength > 0 && this.SelectedText != "-" && double.TryParse(this.SelectedText, out selectedNumber) && selectedNumber == Math.Abs(Convert.ToDouble(Text))) // If selected parts of text
					{
						Text = "0";
						SelectionStart = 1;
						e.Handled = true;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Occurs when a key is pressed while focus is on this control.
		/// </summary>
		private void TextNumeric_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Valid only when control is editable and enabled
			if (this.ReadOnly || !this.Enabled)
				return;

			bool flag = false;
			bool bolValid = false;

			bool bDecimalChunk = false;
			char inputChar;
			bolValid = true;

			if(e.KeyChar.Equals('-') && AllowNegative) 
			{
                int cursorPos = 0;
				if (this.Text.IndexOf('-') < 0) // if no '-' is found
				{
					cursorPos = SelectionStart;
					
					if (System.Convert.ToDecimal(Text) != 0)
					{
						Text = EZInstance.NegativeSign + Text; //if text is "zero" then don't show "-" i.e text should be "0" and not "-0":
						// Moves the caret right so it stays by the same digit after the sign is
						// added.
						SelectionStart = cursorPos+1; // update cursor position
					}
				}
				else
				{
					// toggles between the negative and positive values. 
					int selLength = SelectionLength;
					if (selLength == 0)
					{
						cursorPos = SelectionStart;
						Text = System.Convert.ToString(Convert.ToDecimal(Text)*-1);
						// Negating drops the minus sign; FormatNumeric reformats the result, and
						// the caret moves one left for the removed sign.
						SelectionStart = Math.Max(0, cursorPos-1);
					}
					else
					{
						if (SelectionLength == TextLength)
						{
							Text = EZInstance.ZeroSign;
						}
					}
				}
                e.Handled = true;
				return;
			}
			else if(e.KeyChar.Equals('+')) 
			{
				// '+' only removes a minus; it is never inserted.
				if(Text.IndexOf('-') >= 0) // if '-' is found
				{
					// toggle between the negative and positive values
					int selLength = SelectionLength;
					if (selLength == 0)
					{
						int cursorPos = SelectionStart;
						Text = System.Convert.ToString(Convert.ToDecimal(Text)*-1);
						SelectionStart = Math.Max(0, cursorPos-1);
						e.Handled = true;
					}
					else if (this.TextLength == this.SelectionLength)
					{
						Text = "0";
						e.Handled = true;
					}
				}
                e.Handled = true;
				return;
			}
				


			if (ii_InFocusScale != 0)
			{
				// Unlike KeyDown, this is true when the caret is just after the separator, where
				// Backspace would reach it.
				bDecimalChunk = (SelectionStart == Text.IndexOf(DecimalSymbol())+1);
			}
			if(e.KeyChar == (char)(Keys.Back))
			{
				if(bDecimalChunk)
				{
					//If the BackSpace is pressed towards the beginning of the string, then the zero to the left is deleted.
					// this displays the decimal portion prefaced by a zero i.e. ".003" becomes "0.003"
					SelectionStart = Text.IndexOf(DecimalSymbol());
					e.Handled = true;
				}

				if (this.SelectionLength == Text.Length) // If selected whole text
				{
					Text = "0";
					SelectionStart = 1;
					e.Handled = true;
				}
				inputChar = e.KeyChar;
				if(inputChar.Equals(null))
					e.Handled = true;
				return;
			}

			// Only digits and the culture's decimal separator get past this point; sign keys are
			// handled above.
			string s = "0123456789" + DecimalSymbol();

			if(s.IndexOf(e.KeyChar) < 0) // This only allows a number to be entered
			{
				e.Handled = true;
				return;
			}

			if (ii_InFocusScale != 0)
			{
				flag = (SelectionStart < Text.IndexOf(DecimalSymbol())+1);
			}

			inputChar = e.KeyChar;
			// The separator is never typed into the text, which already has one. Typing it left of
			// the separator moves the caret into the fraction.
			if(inputChar.ToString() == DecimalSymbol() || e.KeyChar.ToString() == ".")
			{
				if(flag)
				{
					// If the decimal point is entered towards the far left on the string
					SelectionStart = Text.IndexOf(DecimalSymbol())+1;
					SelectionLength = 0;
				}
				e.Handled = true;
				return;
			}
			else if (ii_InFocusScale != 0 && this.SelectionStart == Text.Length)
			{
				e.Handled = true;
				return;
			}

			if(ii_InFocusScale != 0)
			{
				if(Text.IndexOf('-') < 0)
				{
					// A key is accepted while the part before the decimal separator is shorter
					// than precision minus scale, group separators included; a minus sign gets one
					// more place. With precision 10 and scale 2, "1,234,567" has 9 characters and
					// blocks further digits.
					bolValid = Text.Substring(0, Text.IndexOf(DecimalSymbol())).Length < ii_numeric_precision-ii_InFocusScale;
				}
				else
				{
					bolValid = Text.Substring(0, Text.IndexOf(DecimalSymbol())).Length < ii_numeric_precision-ii_InFocusScale+1;
				}
			}
			else
			{
				if (Text.IndexOf('-') < 0)
				{
					bolValid = Text.Length < ii_numeric_precision;
				}
				else
				{
					bolValid = Text.Length < ii_numeric_precision + 1;
				}
			}

            if (ii_InFocusScale != 0) //decimals allowed
            { 
				// A leading zero is dropped on reformat, so "07.00" becomes "7.00".
				if (Text.Substring(0,1) == "0" && this.SelectionStart != 0) //if the 1st value is zero then the input is accepted
				{
					bolValid = true;
				}
				if (this.SelectionLength > 0) // if the params ae sent thru code and the whole string is highlighted then override the prev condition.
				{
                    bolValid = true;
                    
				}

            }
            else //decimals not allowed
            {
				if (Text.Substring(0,1) == "0")
				{
					if (this.SelectionStart == Text.Length || this.SelectionLength == 1) //if the curor is at the end of the string, or if the selectionlength=1, then ok
					{
						bolValid = true;
					}
				}
				if (this.SelectionLength > 0) // if the params ae sent thru code and the whole string is highlighted then override the prev condition.
				{
					bolValid = true;
				}

			}

			if (ii_InFocusScale != 0) //decimals allowed
			{
				// With decimals shown, the width limit holds only left of the separator. A digit
				// typed in the fraction is inserted and the reformat rounds it back to the scale.
				if(flag && !bolValid) // Valid numeric field
				{
					e.Handled = true;
					return;
				}
			}
			else //decimals not allowed
			{
				if (!bolValid)
				{
					e.Handled = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// Occurs when the value of the Value or Tag property is changed.
		/// </summary>
		protected void OnNumericValueChanged(EventArgs e) 
		{
			if (NumericValueChanged != null) 
			{
				NumericValueChanged(this, e);
			}
		}

		/// <summary>
		/// Formats the decimal portion of the number.
		/// </summary>
		/// <returns>the number as a string formatted properly.</returns>
		protected string FormatNumber()
		{
			// Builds a custom .NET format with precision minus scale integer positions, the last
			// one '0' and the rest '#', grouped in threes. Precision 10 with scale 2 gives
			// "##,###,##0.00". The ',' and '.' print the current culture's group and decimal
			// separators. Integer digits beyond the '#' positions are still printed, so only
			// KeyPress limits the width.
			StringBuilder sb = new StringBuilder();
			int iCounter = 1;
			long iMod = 0;
			// integer part of the format
			if(Focused)
			{
				for(;iCounter <= this.ii_numeric_precision - ii_InFocusScale; iCounter++)
				{
					if(iCounter == 1)
						sb.Insert(0, '0');
					else
						sb.Insert(0, '#');

					Math.DivRem(iCounter, 3, out iMod);
					if(iMod == 0 && (iCounter + 1 <= ii_numeric_precision - ii_InFocusScale) )
						sb.Insert(0, ',');
				}
			
				iCounter = 1;
				if(ii_InFocusScale > 0)
				{
					sb.Append('.');
					for(;iCounter <= ii_InFocusScale; iCounter++)
						sb.Append('0');
				}
			}
			else
			{
				for(;iCounter <= this.ii_numeric_precision - ii_LostFocusScale; iCounter++)
				{
					if(iCounter == 1)
						sb.Insert(0, '0');
					else
						sb.Insert(0, '#');

					Math.DivRem(iCounter, 3, out iMod);
					if(iMod == 0 && (iCounter + 1 <= ii_numeric_precision - ii_LostFocusScale) )
						sb.Insert(0, ',');
				}
			
				iCounter = 1;
				if(ii_LostFocusScale > 0)
				{
					sb.Append('.');
					for(;iCounter <= ii_LostFocusScale; iCounter++)
						sb.Append('0');
				}
			}

			if (string.IsNullOrEmpty(Text)) Text = "0";

			// The text is parsed with the current culture and rounded to the scale of the format,
			// e.g. "1.923" at scale 2 shows as "1.92".
			return Convert.ToDecimal(this.Text).ToString(sb.ToString());
		}

		/// <summary>
		/// Occurs when the control validation fails.
		/// </summary>
		private void TextNumeric_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Leaving with a zero or empty value is refused only when ZeroIsValid is false.
			// CheckMovable false keeps focus in the control whenever validation runs.
			if ( (Text.Equals(string.Empty) || this.Value.Equals(DBNull.Value)
				 || Convert.ToDecimal(Value).Equals(Convert.ToDecimal(0))) && !ZeroIsValid)
				e.Cancel=true;

			if (this.CheckMovable == false)
				e.Cancel=true;
		}


		/// <summary>
		/// Processes a command key.
		/// </summary>
		/// <param name="msg">A System.Windows.Forms.Message, passed by reference, that represents the Win32 message to process.</param>
		/// <param name="keyData">One of the System.Windows.Forms.Keys values that represents the key to process.</param>
		/// 
		/// <returns>
		/// true if the character was processed by the control; otherwise, false.
		/// </returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.V | Keys.Control) && !this.ReadOnly && this.Enabled)
			{
				if (!string.IsNullOrEmpty(PublicClass.GetFormattedStringFromText(true,Clipboard.GetText())))
				{
					Text = PublicClass.GetFormattedStringFromText(true,Clipboard.GetText());
				}
			}
			else if (keyData == (Keys.C | Keys.Control))
			{
				// Copies the displayed, formatted text, group separators included.
				Clipboard.SetText(Text);
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Applies the precision and scales of the selected numeric format.
		/// </summary>
		private void ApplyNumericFormat()
		{
			// With NumberDigits zero no format is applied and current settings stay.
			if (EZInstance.NumberDigits == 0) return;

			int decimals;
			switch (this.UserTextNumericFormat)
			{
				case EZInstance.TextNumericFormat.Quantity:
					decimals = EZInstance.QuantityDecimals;
					break;
				case EZInstance.TextNumericFormat.NormQuantity:
					decimals = EZInstance.NormQuantity;
					break;
				case EZInstance.TextNumericFormat.RatioQuantity:
					decimals = EZInstance.RatioFormat;
					break;
				case EZInstance.TextNumericFormat.LocalPrice:
					decimals = EZInstance.LCPriceDecimals;
					break;
				case EZInstance.TextNumericFormat.ForeignPrice:
					decimals = EZInstance.FCPriceDecimals;
					break;
				case EZInstance.TextNumericFormat.LocalAmount:
					decimals = EZInstance.LCAmountDecimals;
					break;
				case EZInstance.TextNumericFormat.ForeignAmount:
					decimals = EZInstance.FCAmountDecimals;
					break;
				case EZInstance.TextNumericFormat.Percent:
					decimals = EZInstance.PercentDecimals;
					break;
				case EZInstance.TextNumericFormat.ExchangeRate:
					decimals = EZInstance.ExchangeFormat;
					break;
				case EZInstance.TextNumericFormat.IntNumber:
					decimals = 0;
					break;
				default:
					return;
			}

			// Precision is set first because the scale setters reject any scale not below the
			// current precision. NumberDigits 12 with 4 decimals gives precision 16 and both
			// scales 4. Setting the focus scale also resets the text to zero.
			this.NumericPrecision = EZInstance.NumberDigits + decimals;
			this.NumericScaleOnFocus = decimals;
			this.NumericScaleOnLostFocus = decimals;
		}

		[Category("Numeric settings")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(typeof(Color),"Blue")]
		[Description("To get or set disabled color.")]
		public Color DisabledForeColor
		{
			get
			{
				return this.dblDisabledForeColor;
			}
			set
			{
				if (this.dblDisabledForeColor != value)
				{
					this.dblDisabledForeColor = value;
					this.OnForeColorChanged(EventArgs.Empty);
				}
			}
		}

		[Category("Numeric settings")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(typeof(Color),"White")]
		[Description("To get or set disabled color.")]
		public Color DisabledBackColor
		{
			get
			{
				return this.dblDisabledBackColor;
			}
			set
			{
				if (this.dblDisabledBackColor != value)
				{
					this.dblDisabledBackColor = value;
					this.OnBackColorChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This hides Enabled rather than overriding it, so the color notifications fire only when
		/// set through a TextNumeric reference.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				if (Enabled != value)
				{
					base.Enabled = value;
					this.OnForeColorChanged(EventArgs.Empty);
					this.OnBackColorChanged(EventArgs.Empty);
				}
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged (e);
			this.Invalidate();
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged (e);
			this.Invalidate();
		}
	}
}

/// <summary>
/// CLASS: TextNumeric
///
/// USED FOR: TextBox that only accepts decimal values.
///
/// WHAT IT DOES: This control provides the standard properties of the TextBox class and adds
///				  a few other properties that control how much precision (in place-value terms) a
///				  value is permitted to have, how many decimal places the value will be formatted in
///				  while in or out of this control's context.
///
/// QUICK TIME HIGHLIGHTS: This control has four properties:
///						* NumericPrecision(total width of the formatted, displayed number; spaces count as a position)
///						* NumericScaleOnFocus(the number of digits to show after the decimal point while focus is in 
///							the control)
///						* NumericScaleOnLostFocus(the number of digits to show after the decimal point while focus is 
///							out of the control)
///						* NumericValue(the value of the number in the control)
///				Please note: if the Text of the control is set elsewhere in your app, assure that you set
///				the value of NumericValue afterward to keep it current.
/// </summary>
