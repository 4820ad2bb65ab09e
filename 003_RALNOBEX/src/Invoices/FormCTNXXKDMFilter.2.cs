/*
 * Collects a warehouse, an item and a quantity typed in one of that item's units, and converts the
 * quantity into the item's base unit. Picking an item resets the unit to its base unit. Entering
 * the unit field builds the list of allowed units from the item's record. Any change to the item,
 * the unit or the typed quantity recomputes text_Quantity through UpdateQuantity. Accepting
 * validates the input, sets CheckAccepted and closes, so callers read CheckAccepted and the Local
 * properties after the form closes.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.ZTypeSupport;
using RALNOBEX.Controls;
namespace RALNOBEX.Invoices
{
	public partial class FormCTNXXKDMFilter
	{
		/// <summary>
		/// Stays false unless ValidateData succeeds, so closing through Cancel leaves it false.
		/// </summary>
		private bool checkAccepted;

		#region Properties
		public bool CheckAccepted
		{
			get { return checkAccepted; }
			set { checkAccepted = value; }
		}

		public object LocalWarehousecode
		{
			get { return search_Warehousecode.Value; }
		}

		public object LocalItemcode
		{
			get { return search_Itemcode.Value; }
		}

		public decimal LocalQuantity
		{
			get { return text_Quantity.NumericValue; }
		}
		#endregion Properties

		#region Events
		private void Search_Itemcode_Validated(object sender, EventArgs e)
		{
			// Leaving the field without picking a different item must not reset the unit the user
			// already chose.
			if (!search_Itemcode.ValueChanged)
			{
				return;
			}
			text_DisplayQuantityCodeConversion.Value = search_Itemcode.GetFieldData("unitcode");
			// The previous unit belongs to the previous item, so restart from the new item's base unit.
			text_QuantityCodeConversion.Value = search_Itemcode.GetFieldData("unitcode");
			UpdateQuantity();
		}

		private void Text_QuantityCodeConversion_Enter(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(search_Itemcode.Text))
			{
				return;
			}
			// With no first alternate unit only the base unit applies, so the field is fixed to it
			// and locked.
			if (string.IsNullOrEmpty(search_Itemcode.GetFieldData("unitcode1").ToString()))
			{
				text_QuantityCodeConversion.Value = search_Itemcode.GetFieldData("unitcode");
				text_QuantityCodeConversion.ReadOnly = true;
				return;
			}
			// Absent units contribute nothing, so base "A", unitcode1 "B" and empty others give
			// the mask "A,B".
			string[] options = new string[]
			{
				GetUnitOption("unitcode", string.Empty),
				GetUnitOption("unitcode1", ","),
				GetUnitOption("unitcode2", ","),
				GetUnitOption("unitcode3", ","),
				GetUnitOption("unitcode4", ",")
			};
			text_QuantityCodeConversion.InputMask = string.Concat(options);
			text_QuantityCodeConversion.ReadOnly = false;
		}

		private void Text_QuantityCodeConversion_Validated(object sender, EventArgs e)
		{
			if (!text_QuantityCodeConversion.ValueChanged)
			{
				return;
			}
			UpdateQuantity();
		}

		private void Text_OriginalQuantity_Validated(object sender, EventArgs e)
		{
			if (!text_OriginalQuantity.ValueChanged)
			{
				return;
			}
			UpdateQuantity();
		}

		private void BtnAccept_Click(object sender, EventArgs e)
		{
			if (ValidateData())
			{
				Close();
			}
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter accepts like the Accept button, and the key is still passed on to base
			// handling.
			if (keyData == (Keys.Control | Keys.Enter) && ValidateData())
			{
				Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion Events

		#region Methods
		/// <summary>
		/// The prefix is dropped together with an empty unit, so a missing unit leaves no stray
		/// comma in the mask.
		/// </summary>
		private string GetUnitOption(string fieldName, string prefix)
		{
			string unit = search_Itemcode.GetFieldData(fieldName).ToString();
			return string.IsNullOrEmpty(unit) ? string.Empty : prefix + unit;
		}

		private bool ValidateData()
		{
			if (string.IsNullOrEmpty(search_Warehousecode.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(67), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (string.IsNullOrEmpty(search_Itemcode.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(68), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			// Zero also results when the unit matches none of the item's units, so that case is
			// rejected here too.
			if (text_Quantity.NumericValue <= 0)
			{
				MessageBox.Show(EZInstance.GetTextString(69), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			CheckAccepted = true;
			return true;
		}

		private void UpdateQuantity()
		{
			object unit = text_QuantityCodeConversion.Value;
			decimal factor = 0;
			// The base unit has factor 1, and each alternate unit uses its own stored factor. A
			// unit matching none of them leaves the factor at 0.
			if (unit.Equals(search_Itemcode.GetFieldData("unitcode")))
			{
				factor = 1;
			}
			else if (unit.Equals(search_Itemcode.GetFieldData("unitcode1")))
			{
				factor = (decimal)search_Itemcode.GetFieldData("unitfactor1");
			}
			else if (unit.Equals(search_Itemcode.GetFieldData("unitcode2")))
			{
				factor = (decimal)search_Itemcode.GetFieldData("unitfactor2");
			}
			else if (unit.Equals(search_Itemcode.GetFieldData("unitcode3")))
			{
				factor = (decimal)search_Itemcode.GetFieldData("unitfactor3");
			}
			else if (unit.Equals(search_Itemcode.GetFieldData("unitcode4")))
			{
				factor = (decimal)search_Itemcode.GetFieldData("unitfactor4");
			}
			// A positive factor multiplies and a negative one divides by its magnitude. Typing 10
			// with factor 12 gives 120, with factor -4 gives 2.5, and with factor 0 gives 0.
			decimal quantity = factor > 0
				? text_OriginalQuantity.NumericValue * factor
				: (factor < 0 ? text_OriginalQuantity.NumericValue / Math.Abs(factor) : 0);
			// Midpoints round away from zero, so 2.5 at zero quantity decimals becomes 3.
			text_Quantity.Value = decimal.Round(quantity, EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
		}
		#endregion Methods
	}
}
