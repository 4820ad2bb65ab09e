using System;
using System.Data;
using NorvaVel;

namespace RALNOBEX.Opening
{
    /// <summary>
    /// The opening Z3 list (as FormCDZ30Lister shows it) narrowed to one product: FormProductMain
    /// passes the start date, the end date and the selected product, which becomes UserDefined3.
    /// </summary>
    public class FormCDZ3ELister : RALNOBEX.Controls.FormOpenningLister
    {
        private System.ComponentModel.IContainer components = null;     // Required designer variable.

        private CDZDataAccess moCDZDataAccess = new CDZDataAccess();    // Acceso a los datos

        public FormCDZ3ELister()
        {
            InitializeComponent();
        }

        public FormCDZ3ELister(Object poUserDefined1, Object poUserDefined2, Object poUserDefined3)
            : base(false, poUserDefined1, poUserDefined2, poUserDefined3)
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDZ3ELister
            //
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Name = "FormCDZ3ELister";
            this.Text = "FormCDZ3ELister";
            this.TextStringID = 982;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            Text = EZInstance.GetTextString(983);
            LocalColNames = new Object[][]
            {
                new Object[] {"CODCLIENTE", EZInstance.GetTextString(504, false) + "~" + EZInstance.GetTextString(644, true), "System.String", null, false, 80},
                new Object[] {"DESCRIPCION", EZInstance.GetTextString(504, false) + "~" + EZInstance.GetTextString(1184, true), "System.String", null, false, 300},
                new Object[] {"MONTODOCUMENTO", EZInstance.GetTextString(986, true), "System.Decimal", EZInstance.TextNumericFormat.LocalAmount, false, 110},
            };
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The Z3 list type that FormProductMain gives FormCDZ30Lister, narrowed to the product.
            LocalTable = moCDZDataAccess.GetDataTable(EZInstance.Subsidiary, ((DateTime)UserDefined1).AddDays(-1), StringDecryptor.Get(164), UserDefined3);
            base.OnRefresh();
        }
    }
}
