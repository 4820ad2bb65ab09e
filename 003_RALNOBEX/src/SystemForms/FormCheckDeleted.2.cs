/*
 * Shows, in a fixed-size dialog that Escape closes, a read-only grid of item codes taken from a
 * DataTable handed in by the caller. The constructor localizes the single column's header and
 * turns off column generation; setting LocalTable then binds the grid to the table, and the
 * designer's one column draws its cells from ItemCode.
 */
using System.Windows.Forms;
using System.Data;

using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public partial class FormCheckDeleted : RALNOBEX.Controls.FormControl
    {
        #region Constructors

        public FormCheckDeleted()
        {
            InitializeComponent();

            cColumn.HeaderText = EZInstance.GetTextString(601, true);

            // Without this, binding would add one grid column per table field next to the
            // designer's column.
            gridControl1.AutoGenerateColumns = false;
        }

        #endregion

        #region Properties

        public DataTable LocalTable
        {
            set
            {
                localTable = value;
                // Binds to the table itself, with no data member.
                gridControl1.DataSource = new BindingSource(localTable, string.Empty);
                // Columns[0] is the only column the designer adds, so the ItemCode field is the
                // one value each row shows.
                gridControl1.Columns[0].DataPropertyName = "ItemCode";
            }
        }

        #endregion

        #region Other Events

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        DataTable localTable;
    }
}
