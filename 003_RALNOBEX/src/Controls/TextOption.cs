/*
 * Turns a text box into a selector over a fixed, comma-separated list of values. Setting InputMask
 * splits the list into two tables keyed by position, and KeyOrder holds the position of the entry
 * being shown. The Text override keeps KeyOrder in step with the shown text and refuses any value
 * outside the list while one is set. Space moves to the next entry, a letter jumps to the next
 * entry starting with it, and Delete and Backspace are swallowed, so the text is never edited
 * freely.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace RALNOBEX.Controls
{
	/// <summary>
	/// Summary description for TextOption.
	/// </summary>
	public class TextOption : TextControl
	{
		#region Variables&Properties
		/// <summary>
		/// Position in KeyTable of the entry being shown; every selection move goes through
		/// KeyOrder.
		/// </summary>
		protected int ii_KeyOrder;
		/// <summary>
		/// Both tables are keyed by list position from 0. FirstTable holds each entry's uppercased
		/// first character (empty for an empty entry) and KeyTable the entry itself.
		/// </summary>
		protected Hashtable FirstTable = new Hashtable();
		protected Hashtable KeyTable = new Hashtable();
		private string f_InputMask = string.Empty;
		protected string is_LastInputMask = string.Empty;

		public TextOption()
		{
			this.TextAlign = HorizontalAlignment.Center;

			this.GotFocus +=new EventHandler(TextOption_GotFocus);
		}
		
		private void TextOption_GotFocus(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(InputMask))
				this.SelectionStart = 0;
		}

		/// <summary>
		/// Comma-separated list of the values the control cycles through.
		/// </summary>
		[Category("Text option settings")]
		public string InputMask 
		{
			get 
			{
				return f_InputMask;
			}
			set 
			{
				if(value != f_InputMask)
				{
					f_InputMask = value;
					// Rebuilding starts from empty tables, since Hashtable.Add throws on a key
					// that is already present.
					if (FirstTable.Count > 0)
					{
						FirstTable.Clear();
						KeyTable.Clear();
					}
					int liIndex = 0; 
					string ls_ShowMask =  f_InputMask.Trim();
					if (ls_ShowMask.Length == 0)
						return;
					string ls_ReturnMask = ls_ShowMask;
					// Each pass takes the text before the first comma. For "Yes, No, Maybe" it
					// adds 0 "Yes" and 1 "No" and leaves "Maybe" to be added after the loop, while
					// ls_ReturnMask keeps "Yes".
					while (ls_ShowMask.Contains(","))
					{
						string ls_KeyString = ls_ShowMask.Substring(0, ls_ShowMask.IndexOf(",")).Trim();
						ls_ShowMask = ls_ShowMask.Substring(ls_ShowMask.IndexOf(",") + 1, 
							ls_ShowMask.Length - ls_ShowMask.IndexOf(",") - 1).Trim();
						if (liIndex == 0)
						{
							ls_ReturnMask = ls_KeyString;
						}
						FirstTable.Add(liIndex, ls_KeyString.Length > 0 ? ls_KeyString.Substring(0, 1).ToUpper() : string.Empty);
						KeyTable.Add(liIndex, ls_KeyString);
						liIndex++;
					}
					FirstTable.Add(liIndex, ls_ShowMask.Length > 0 ? ls_ShowMask.Substring(0, 1).ToUpper() : string.Empty);
					KeyTable.Add(liIndex, ls_ShowMask);

					// Text that matches an entry keeps its position; otherwise the first entry is
					// shown. The Text setter accepts it because f_InputMask is already set and
					// KeyTable is filled.
					if (!string.IsNullOrEmpty(this.Text) && KeyTable.ContainsValue(this.Text))
					{
						for (int liKeyIndex = 0; liKeyIndex < KeyTable.Count; liKeyIndex++)
						{
							if ((string) KeyTable[liKeyIndex] == this.Text)
							{
								this.KeyOrder = liKeyIndex;
								break;
							}
						}
					}
					else
					{
						Text = ls_ReturnMask;
						this.KeyOrder = 0;
					}
				}
			}
		}

		protected int KeyOrder
		{
			get {return ii_KeyOrder;}
			set {ii_KeyOrder = value;}
		}
		#endregion

		#region Functions
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (string.IsNullOrEmpty(f_InputMask))
				return;

			// Only a character whose uppercase form is some entry's first letter, or Backspace,
			// gets through, so letter matching ignores case.
			if (!this.ReadOnly && 
				(this.FirstTable.ContainsValue(e.KeyChar.ToString().ToUpper()) 
				|| e.KeyChar.ToString() == ((Char)Keys.Back).ToString()))
			{}
			else
			{
				e.Handled = true;
				return;
			}

			if (!ReadOnly && FirstTable.ContainsValue(e.KeyChar.ToString().ToUpper()))
			{
				Text = SearchString(e.KeyChar.ToString().ToUpper());
				e.Handled = true;
			}
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (!string.IsNullOrEmpty(f_InputMask))
			{
				// Returning true marks the key as handled, so Delete and Backspace never change
				// the chosen entry.
				if (keyData == Keys.Delete || keyData == Keys.Back)
				{
					return true;
				}
				else if (!this.ReadOnly && keyData == Keys.Space)
				{
					this.Text = SearchString();
					return true;
				}
				else
					return base.ProcessCmdKey(ref msg, keyData);
			}
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}

		public string SearchString()
		{
			// Steps to the next entry and wraps; with three entries, position 2 goes back to 0.
			if ( KeyOrder == KeyTable.Count - 1)
			{
				KeyOrder = 0;
			}
			else
			{
				KeyOrder += 1;
			}
			return (string)KeyTable[KeyOrder];
		}

		public string SearchString(string ps_String)
		{
			int li_SelectIndex = -1;
		
			// The search starts after the current entry and wraps round, but it never tests the
			// current entry itself. With "Yes, No, Nil" on "No" (1), pressing N gives "Nil" (2);
			// pressing N again from the last position scans 0 and 1 and returns "No".
			if ( KeyOrder == FirstTable.Count - 1)
			{
				for (int liIndex = 0; liIndex < FirstTable.Count - 1; liIndex ++)
				{
					if ((string)FirstTable[liIndex] == ps_String) 
					{
						li_SelectIndex = liIndex;
						break;
					}
				}
			}
			else
			{
				Hashtable lh_CutHashtable = new Hashtable();
				for (int liIndex = KeyOrder + 1; liIndex < FirstTable.Count; liIndex ++)
				{
					lh_CutHashtable.Add(liIndex, FirstTable[liIndex]);
				}
				for (int liIndex = KeyOrder + 1 ; liIndex < FirstTable.Count; liIndex ++)
				{
					if ((string)lh_CutHashtable[liIndex] == ps_String) 
					{
						li_SelectIndex = liIndex;
						break;
					}
				}
				if (li_SelectIndex == -1)
				{
					for (int liIndex = 0; liIndex < this.KeyOrder ; liIndex ++)
					{
						if ((string)FirstTable[liIndex] == ps_String) 
						{
							li_SelectIndex = liIndex;
							break;
						}
					}
				}
			}

			// With no match, KeyOrder is unchanged and the current entry is returned.
			if (li_SelectIndex != -1)
			{
				KeyOrder = li_SelectIndex;
			}
			return (string)KeyTable[KeyOrder];
		}
		#endregion

		//=============================================================================================
		// Extended Functions
		//=============================================================================================
		public override string Text
		{
			get {return base.Text;}
			set
			{
				// While a list is set, a value outside it is refused with a message and the text
				// stays as it was.
				if(!InputMask.Equals(string.Empty) && !KeyTable.ContainsValue(value))
				{
					MessageBox.Show("Index Is Out Of Range On Property Set By PBSO.\nPlease Check Again.",
						EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// KeyOrder follows the first entry equal to the value, so duplicate entries select
				// the lower position.
				for (int liIndex = 0; liIndex < KeyTable.Count; liIndex ++)
				{
					if ((string)KeyTable[liIndex] == value)
					{
						KeyOrder = liIndex;
						break;
					}
				}
				base.Text = value;
			}
		}

		public void ResetValue()
		{
			// The mask is cleared first so the empty text skips the list check in the Text setter;
			// the tables keep their entries.
			this.f_InputMask = string.Empty;
			this.Text = string.Empty;
		}
	}
}
