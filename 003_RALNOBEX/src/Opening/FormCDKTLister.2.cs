/*
 * Shows a grid of rows loaded from CDKTDataAccess for the current subsidiary and opens a
 * FormCDKT0Lister as its detail view. Each override sets one base property (columns, table or
 * child form) and then calls the base method, so the base class reads the value just set.
 */
namespace RALNOBEX.Opening
{
    using RALNOBEX;
    using RALNOBEX.Controls;
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormCDKTLister : FormOpenningLister
    {
        /// <summary>
        /// Created once per form and reused on every refresh.
        /// </summary>
        private CDKTDataAccess ObjCDKT = new CDKTDataAccess();
        private IContainer components;

        public FormCDKTLister()
        {
            this.InitializeComponent();
        }

        public FormCDKTLister(bool pb_CheckDetailMost) : base(pb_CheckDetailMost)
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            base.ClientSize = new Size(0x31a, 0x214);
            this.Name = "FormCDKTLister";
            this.Text = "FormCDKTLister";
            base.TextStringID = 0x351;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Each entry holds the field name, header text, data type, numeric format (null for
            // text), a false flag and a column width. Headers join two text resources with " - ";
            // the period-end headers also insert "31/12/" and the enterprise opening year, so an
            // opening date in 2020 gives "…31/12/2020 - …".
            base.LocalColNames = new object[][] { 
                new object[] { "MainAccount", EZInstance.GetTextString(0x42d, false) + " - " + EZInstance.GetTextString(0x139, true), EZInstance.DataTypes.String, null, false, 60 }, new object[] { "ForeignAccount", EZInstance.GetTextString(0x42d, false) + " - " + EZInstance.GetTextString(0x4a0, true), EZInstance.DataTypes.String, null, false, 300 }, new object[] { "BeginBalanceDebit", EZInstance.GetTextString(0x587, false) + " - " + EZInstance.GetTextString(0x27e, true), EZInstance.DataTypes.Number, EZInstance.TextNumericFormat.LocalAmount, false, 110 }, new object[] { "BeginBalanceCredit", EZInstance.GetTextString(0x587, false) + " - " + EZInstance.GetTextString(0x27f, true), EZInstance.DataTypes.Number, EZInstance.TextNumericFormat.LocalAmount, false, 110 }, new object[] { "YearAccumulatedDebit", EZInstance.GetTextString(0x7b6, false) + " - " + EZInstance.GetTextString(0x27e, true), EZInstance.DataTypes.Number, EZInstance.TextNumericFormat.ForeignAmount, false, 110 }, 
                new object[] { "YearAccumulatedCredit", EZInstance.GetTextString(0x7b6, false) + " - " + EZInstance.GetTextString(0x27f, true), EZInstance.DataTypes.Number, EZInstance.TextNumericFormat.ForeignAmount, false, 110 }, 
                new object[] { "PeriodEndBalanceDebit", EZInstance.GetTextString(0x3b3, false) + "31/12/" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + " - " + EZInstance.GetTextString(0x27e, true), EZInstance.DataTypes.Number, EZInstance.TextNumericFormat.LocalAmount, false, 110 }, new object[] { "PeriodEndBalanceCredit", EZInstance.GetTextString(0x3b3, false) + "31/12/" + EZInstance.OpeningDateOfEnterprise.Year.ToString() + " - " + EZInstance.GetTextString(0x27f, true), EZInstance.DataTypes.Number, EZInstance.TextNumericFormat.LocalAmount, false, 110 }
             };
            // Runs after LocalColNames is assigned so the base builds columns from this list.
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // Queried again on every refresh, so the grid follows whichever subsidiary is current
            // at that moment.
            base.LocalTable = this.ObjCDKT.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnShowDetail()
        {
            // A new detail form is built on each call rather than reused.
            base.LocalChildForm = new FormCDKT0Lister(true);
            base.OnShowDetail();
        }
    }
}
