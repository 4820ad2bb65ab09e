/*
 * A WinForms text box that hands its trimmed text to bindings as Value, with DBNull standing in
 * for an empty box. OnEnter saves Value into OldValue, and ValueChanged compares the two until the
 * next entry. The constructor builds two hidden buttons that dock inside the box. The "..." button
 * passes its click and mouse-up on to the box's own events. The "T" button puts a translation of
 * the text into TargetTranslatorTextBox.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
	/// <summary>
	/// Text box of the forms: Value reads the trimmed text (DBNull when empty), OldValue holds the
	/// value at entry, and an optional button inside the box raises ButtonInTextboxClicked.
	/// </summary>
	[ToolboxBitmap(typeof(TextBox))]
	[DefaultProperty("Value")]
	public class TextControl : TextBox
	{
		/// <summary>The name field of a lookup's found row (GetFieldData), as the report viewers read it.</summary>
		public const string TextNameField = "LocalName";

		#region Variables
		/// <summary>
		/// Stays null until the box is first entered; because Value never returns null,
		/// ValueChanged is true before any entry, even for an empty box.
		/// </summary>
		private object ii_OldValue = null;
		private bool bolCheckTextSearched = false;
		private bool bolFollowedSystemFont = true;
		private bool bolTranslatorReversed = false;
		private string is_FieldName = string.Empty;
		/// <summary>
		/// The setter calls OnForeColorChanged only when the new colour differs from the stored
		/// one.
		/// </summary>
		private Color dblDisabledForeColor = Color.Blue;
		private EZInstance.TextControlLength ienum_UserTextLength = EZInstance.TextControlLength.None;
		private EZInstance.TextControlTrimMode ienum_UserTrimMode = EZInstance.TextControlTrimMode.Right;
		private TextBox io_TargetTranslatorTextBox = null;
		private Button ibtn_Button;
		private Button ibtn_Translator;

		public event EventHandler ButtonInTextboxClicked;
		public event MouseEventHandler ButtonInTextboxMouseUp;
		#endregion

		public TextControl()
		{
			// Both buttons live in the box's own Controls, docked right and hidden; ButtonIsShowed
			// and ButtonTranslatorIsShowed only toggle their Visible flags.
			ibtn_Button = NewButton("...");
			ibtn_Button.Click += new EventHandler(ButtonInTextbox_Click);
			ibtn_Button.MouseUp += new MouseEventHandler(ButtonInTextbox_MouseUp);
			ibtn_Translator = NewButton("T");
			ibtn_Translator.Click += new EventHandler(ButtonTranslator_Click);
		}

		private Button NewButton(string ps_Text)
		{
			Button lbtn = new Button();
			lbtn.Text = ps_Text;
			lbtn.Dock = DockStyle.Right;
			lbtn.Width = 18;
			// TabStop false keeps Tab from stopping on the buttons, and the default cursor
			// replaces the text box's I-beam over them.
			lbtn.TabStop = false;
			lbtn.Cursor = Cursors.Default;
			lbtn.Visible = false;
			this.Controls.Add(lbtn);
			return lbtn;
		}

		protected override void OnCreateControl()
		{
			// With FollowedSystemFont false, the font set in the designer is kept.
			if (this.bolFollowedSystemFont == true)
			{
				this.Font = EZInstance.SystemFont;
			}
			base.OnCreateControl();
		}

		protected override void OnEnter(EventArgs e)
		{
			// Taken on every entry, so ValueChanged measures against the value at the last entry:
			// entering with "ABC " under Right trim stores "ABC".
			OldValue = Value;
			base.OnEnter(e);
		}

		#region Properties
		/// <summary>
		/// The text trimmed as UserTrimMode says; DBNull when that is empty. Null and DBNull clear it.
		/// </summary>
		[Bindable(true)]
		[Category("Text settings")]
		public object Value
		{
			get
			{
				string ls_Text = TrimText(this.Text);
				// Whitespace-only text trims to nothing and reads as DBNull; under Left trim, "ab
				// " keeps its trailing space.
				if (ls_Text.Length == 0) return DBNull.Value;
				return ls_Text;
			}
			set
			{
				// Anything else goes through Convert.ToString, so a number is written in the
				// current culture's format.
				if (value == null || value.Equals(DBNull.Value))
					this.Text = string.Empty;
				else
					this.Text = Convert.ToString(value);
			}
		}

		[Browsable(false)]
		public object OldValue
		{
			get { return ii_OldValue; }
			set { ii_OldValue = value; }
		}

		/// <summary>
		/// Gets value to identify value changed since the control was entered.
		/// </summary>
		[Browsable(false)]
		public bool ValueChanged
		{
			// Strings compare by content and DBNull.Value is a single instance. So OldValue "A"
			// and text "A  " under Right trim count as unchanged, and empty against empty does
			// too.
			get { return !object.Equals(this.OldValue, this.Value); }
		}

		[DefaultValue(false)]
		[Category("Text settings")]
		public bool CheckTextSearched
		{
			get { return bolCheckTextSearched; }
			set { bolCheckTextSearched = value; }
		}

		[DefaultValue("")]
		[Category("Text settings")]
		public string FieldName
		{
			get { return is_FieldName; }
			set { is_FieldName = value; }
		}

		[DefaultValue(true)]
		public bool FollowedSystemFont
		{
			get { return this.bolFollowedSystemFont; }
			set { this.bolFollowedSystemFont = value; }
		}

		/// <summary>
		/// Sets MaxLength to the width of the kind of field: codes 4, numbers and units 20, item
		/// codes 32, item descriptions 128, invoice descriptions 254. None leaves MaxLength as is.
		/// </summary>
		[DefaultValue(EZInstance.TextControlLength.None)]
		[Category("Text settings")]
		[RefreshProperties(RefreshProperties.All)]
		public EZInstance.TextControlLength UserTextLength
		{
			get { return ienum_UserTextLength; }
			set
			{
				ienum_UserTextLength = value;
				// Only the six kinds listed change MaxLength; for any other kind, only the stored
				// kind changes.
				switch (value)
				{
					case EZInstance.TextControlLength.InvoiceCode: this.MaxLength = 4; break;
					case EZInstance.TextControlLength.InvoiceNumber: this.MaxLength = 20; break;
					case EZInstance.TextControlLength.ItemCode: this.MaxLength = 32; break;
					case EZInstance.TextControlLength.ItemUnit: this.MaxLength = 20; break;
					case EZInstance.TextControlLength.ItemDescription: this.MaxLength = 128; break;
					case EZInstance.TextControlLength.InvoiceDescription: this.MaxLength = 254; break;
				}
			}
		}

		[DefaultValue(EZInstance.TextControlTrimMode.Right)]
		[Category("Text settings")]
		public EZInstance.TextControlTrimMode UserTrimMode
		{
			get { return ienum_UserTrimMode; }
			set { ienum_UserTrimMode = value; }
		}

		[Category("Text settings")]
		[DefaultValue(typeof(Color), "Blue")]
		[Description("To get or set disabled color.")]
		public Color DisabledForeColor
		{
			get { return this.dblDisabledForeColor; }
			set
			{
				if (this.dblDisabledForeColor != value)
				{
					this.dblDisabledForeColor = value;
					this.OnForeColorChanged(EventArgs.Empty);
				}
			}
		}

		[DefaultValue(false)]
		[Category("Text settings")]
		public bool ButtonIsShowed
		{
			get { return ibtn_Button.Visible; }
			set { ibtn_Button.Visible = value; }
		}

		[DefaultValue(false)]
		[Category("Translator settings")]
		public bool ButtonTranslatorIsShowed
		{
			get { return ibtn_Translator.Visible; }
			set { ibtn_Translator.Visible = value; }
		}

		/// <summary>
		/// The box the translation of this text goes to.
		/// </summary>
		[DefaultValue(null)]
		[Category("Translator settings")]
		public TextBox TargetTranslatorTextBox
		{
			get { return io_TargetTranslatorTextBox; }
			set { io_TargetTranslatorTextBox = value; }
		}

		/// <summary>
		/// False translates from the source language to the target language, true the other way.
		/// </summary>
		[DefaultValue(false)]
		[Category("Translator settings")]
		public bool TranslatorReversed
		{
			get { return bolTranslatorReversed; }
			set { bolTranslatorReversed = value; }
		}
		#endregion

		#region Functions
		private string TrimText(string ps_Text)
		{
			// Any trim mode other than Left, Right or All returns the text untouched.
			switch (ienum_UserTrimMode)
			{
				case EZInstance.TextControlTrimMode.Left: return ps_Text.TrimStart();
				case EZInstance.TextControlTrimMode.Right: return ps_Text.TrimEnd();
				case EZInstance.TextControlTrimMode.All: return ps_Text.Trim();
			}
			return ps_Text;
		}

		private void ButtonInTextbox_Click(object sender, EventArgs e)
		{
			if (ButtonInTextboxClicked != null) ButtonInTextboxClicked(this, e);
		}

		private void ButtonInTextbox_MouseUp(object sender, MouseEventArgs e)
		{
			// The point is given in this text box's coordinates.
			if (ButtonInTextboxMouseUp != null)
				ButtonInTextboxMouseUp(this, new MouseEventArgs(e.Button, e.Clicks, e.X + ibtn_Button.Left, e.Y + ibtn_Button.Top, e.Delta));
		}

		private void ButtonTranslator_Click(object sender, EventArgs e)
		{
			// The guards run in order and leave silently. There must be a target box, the target
			// must not be read-only, and this text must not be blank. Then the internet check must
			// pass, and both language codes must be non-empty.
			if (io_TargetTranslatorTextBox == null || io_TargetTranslatorTextBox.ReadOnly || this.Text.Trim().Length == 0) return;
			if (!GoogleTranslator.Translator.IsConnectedToInternet()) return;
			// Reversed swaps the pair: it translates from LocalTargetLanguage to
			// LocalSourceLanguage.
			string ls_Source = bolTranslatorReversed ? EZInstance.LocalTargetLanguage : EZInstance.LocalSourceLanguage;
			string ls_Target = bolTranslatorReversed ? EZInstance.LocalSourceLanguage : EZInstance.LocalTargetLanguage;
			if (string.IsNullOrEmpty(ls_Source) || string.IsNullOrEmpty(ls_Target)) return;
			GoogleTranslator.Translator lo_Translator = new GoogleTranslator.Translator();
			// The wait cursor is set only after every guard has passed; finally restores it even
			// when Translate throws, though the exception still leaves the handler.
			Cursor = Cursors.WaitCursor;
			try
			{
				string ls_Translation = lo_Translator.Translate(this.Text.Trim(), ls_Source, ls_Target);
				// When the translator reports an Error, the target box is left as it was and only
				// the message is shown.
				if (lo_Translator.Error == null)
					io_TargetTranslatorTextBox.Text = ls_Translation;
				else
					MessageBox.Show(lo_Translator.Error.Message, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
