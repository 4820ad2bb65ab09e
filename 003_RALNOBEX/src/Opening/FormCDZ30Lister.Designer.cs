using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDZ30Lister : RALNOBEX.Controls.FormOpenningLister
    {
        private System.ComponentModel.IContainer components = null;     // Required designer variable.

        private CDZDataAccess moCDZDataAccess = new CDZDataAccess();    // Acceso a los datos

        public FormCDZ30Lister()
        {
            InitializeComponent();
        }

        public FormCDZ30Lister(bool pb_CheckDetailMost, Object poUserDefined1, Object poUserDefined2, Object poUserDefined3)
            : base(pb_CheckDetailMost, poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)                 // Clean up any resources being used.
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDZ30Lister
            //
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Name = "FormCDZ30Lister";
            this.Text = "Cuentas por cobrar";
            this.TextStringID = 982;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void OnGenerateColumns()              // No modificar el nombre de los campos
        {
            if (LocalParentRow == null)
            {
                Text = EZInstance.GetTextString(983);
            }
            else
            {
                Text =  EZInstance.GetTextString(984) +":\t" +
                        LocalParentRow["CODMONEDA"].ToString() +"\t" +
                        LocalParentRow["REFERENCIA"].ToString();
            }
            LocalColNames = new Object[][]
            {
                new Object[] {"CODCLIENTE", EZInstance.GetTextString(504, false) + "~" + EZInstance.GetTextString(644, true), "System.String", null, false, 80},
                new Object[] {"DESCRIPCION", EZInstance.GetTextString(504, false) + "~" + EZInstance.GetTextString(1184, true), "System.String", null, false, 300},
                new Object[] {"MONTODOCUMENTO", EZInstance.GetTextString(986, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
            };
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()                     // Mostrar los datos del registro seleccionado
        {
            if (LocalParentRow == null)
            {
                // Lista de origen
                LocalTable = moCDZDataAccess.GetDataTable(EZInstance.Subsidiary, ((DateTime)UserDefined1).AddDays(-1), UserDefined3, "");
            }
            else
            {
                // Lista de referencia
                LocalTable = moCDZDataAccess.GetDataTable(EZInstance.Subsidiary, ((DateTime)UserDefined1).AddDays(-1), UserDefined3, LocalParentRow["CODMONEDA"]);
            }
            base.OnRefresh();
        }
        protected override void OnAdd()                         // Pareja debe de estar habilitada y no presentarse el cierre
        {
            if (((DateTime)UserDefined1 != EZInstance.OpeningDateOfEnterprise) ||
                ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            LocalFormEditor = new FormCDZ3Editor(UserDefined1, UserDefined2, UserDefined3);
            base.OnAdd();
        }
        protected override void OnEdit()                        // Pareja debe de estar habilitada y no presentarse el cierre
        {
            if (((DateTime)UserDefined1 != EZInstance.OpeningDateOfEnterprise) ||
                ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            LocalFormEditor = new FormCDZ3Editor(UserDefined1, UserDefined2, UserDefined3);
            base.OnEdit();
        }
        protected override void OnDelete()
        {
            if (((DateTime)UserDefined1 != EZInstance.OpeningDateOfEnterprise) ||
                ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise) || ((DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Uso la rejilla para borrar
            if (DataGridBrowser.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DataRow moRow;
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count != 0)
            {
                foreach (DataGridViewRow dgvr in DataGridBrowser.SelectedRows)
                {
                    moRow = ((DataRowView)dgvr.DataBoundItem).Row;
                    if (moCDZDataAccess.Delete(moRow["ID"]))
                    {
                        LocalTable.Rows.Remove(moRow);
                    }
                }
            }
            else
            {
                moRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
                if (moCDZDataAccess.Delete(moRow["ID"]))
                {
                    LocalTable.Rows.Remove(moRow);
                }
            }
            LocalTable.AcceptChanges();
        }
    }
}
