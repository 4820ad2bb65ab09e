/*
 * Dialog that collects an object code and name, a debit and a credit account, and a description.
 * Callers may preset fields through the properties, whose setters also fill the controls. After OK
 * (button or Ctrl+Enter) the same properties hold the values read back from the controls, and
 * Ib_Accepted is true. Cancel closes without touching them.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	public partial class FormVCT02HDMaker : RALNOBEX.Controls.FormControl
	{
		public FormVCT02HDMaker()
		{
			this.InitializeComponent();
		}

		public bool Ib_Accepted
		{
			get { return bAccepted; }
			set { bAccepted = value; }
		}

		public object Is_Ma_Dt
		{
			get { return strMaDT; }
			set { strMaDT = value; txtCreditAccountID.Value = value; }
		}

		public object Is_Ten_Dt
		{
			get { return strTenDT; }
			set { strTenDT = value; txtCreditAccName.Value = value; }
		}

		public object Is_Dia_Chi
		{
			// The address is not stored; it is read from the object lookup control each time, so
			// it follows whatever code is in that box.
			get { return txtCreditAccountID.GetFieldData("ADDRESS"); }
		}

		public object Is_Tk_No
		{
			get { return strTKNo; }
			// The account is assigned first so the lookup can supply the matching name for the
			// read-only box.
			set { strTKNo = value; txtDebitAccountID.Value = value; txtDebitAccName.Value = txtDebitAccountID.GetFieldData("EZ_ACCOUNTING_ACCOUNT_NAME"); }
		}

		public object Is_Tk_Co
		{
			get { return strTKCo; }
			set { strTKCo = value; txtItemCode.Value = value; txtItemName.Value = txtItemCode.GetFieldData("EZ_ACCOUNTING_ACCOUNT_NAME"); }
		}

		public object Is_Dien_Giai
		{
			get { return strDG; }
			set { strDG = value; txtDescription.Value = value; }
		}

		#region User menthods
		/// <summary>
		/// Each setter also writes its value back into the same control.
		/// </summary>
		private void cmdOK()
		{
			Ib_Accepted = true;
			Is_Ma_Dt = txtCreditAccountID.Value;
			Is_Ten_Dt = txtCreditAccName.Value;
			Is_Tk_No = txtDebitAccountID.Value;
			Is_Tk_Co = txtItemCode.Value;
			Is_Dien_Giai = txtDescription.Value;
		}
		#endregion

		#region Control events
		private void btnOK_Click(object sender, EventArgs e)
		{
			cmdOK();
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter acts like OK, but the key is still passed on to the base handler
			// afterwards.
			if (keyData == (Keys.Control | Keys.Enter))
			{
				this.cmdOK();
				this.Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#region User fiels
		private bool bAccepted = false;
		private object strMaDT;
		private object strTenDT;
		private object strTKNo;
		private object strTKCo;
		private object strDG;
		#endregion
	}
}
