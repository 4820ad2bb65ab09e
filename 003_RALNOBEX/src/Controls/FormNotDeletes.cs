/*
 * Shows a fixed-size dialog that lists rows from a given table in a read-only grid sorted by
 * TableName, with the warning text as the title.
 */
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Controls
{
	public partial class FormNotDeletes : RALNOBEX.Controls.FormControl
	{
		private DataTable LocalNotDeleteDataTable;

		/// <summary>
		/// The table must not be null, because the setter binds the grid to it.
		/// </summary>
		public FormNotDeletes(string ps_WarningMessage, DataTable po_NotDeleteDataTable)
		{
			InitializeComponent();
			SetButtonText();
			WarningMessage = ps_WarningMessage;
			// Binding happens in the NotDeleteDataTable setter, which needs a TableName column for
			// its sort.
			NotDeleteDataTable = po_NotDeleteDataTable;
		}
		/// <summary>
		/// Set controls text
		/// </summary>
		void SetButtonText()
		{
			dgvNotDelMasterOrderColumn.HeaderText = EZInstance.GetTextString(284);
			dgvPaymentNOColumn.HeaderText = EZInstance.GetTextString(270);
			ColumnClaimType.HeaderText = EZInstance.GetTextString(305);
		}
		public string WarningMessage
		{
			set
			{
				Text = value;
			}
		}
		public DataTable NotDeleteDataTable
		{
			set
			{
				LocalNotDeleteDataTable = value;
				// Only the three designer columns are shown; any other fields in the table stay
				// hidden.
				browser.AutoGenerateColumns = false;
				browser.DataSource =  new BindingSource(LocalNotDeleteDataTable, string.Empty);
				(browser.DataSource as BindingSource).Sort = "TableName";
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape closes the dialog; all other keys go to the base form.
			if(keyData == Keys.Escape)
			{
				this.Close();
				return false;
			}
			else
				return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
