/*
 * Shows a grid of records fetched through CDVTDataAccess for the current subsidiary, and opens
 * FormCDVT0Lister for details. Each override fills a base-class property (the columns, the table
 * or the child form) and then calls the base method, so the base always works on what was just
 * set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDVTLister : FormOpenningLister
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One data-access object is kept for the form's life and reused on every refresh.
        /// </summary>
        private CDVTDataAccess moAccessLayer = new CDVTDataAccess();

        #region Constructors

        public FormCDVTLister()
        {
            InitializeComponent();
        }

        public FormCDVTLister(Boolean pb_CheckDetailMost): base(pb_CheckDetailMost)
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Event Procedures

        protected override void OnGenerateColumns()
        {
            // Each entry holds a field name, header text, symbol, numeric format (null for text
            // columns), a flag and a column width. The quantity column binds to "Quantity" when
            // DoubleQuantityColumns is set and to "Quantity1" otherwise.
            object[][] loLocalColNames =
            {
                new object[] {"ItemCode", EZInstance.GetTextString(419, false) + "-" + EZInstance.GetTextString(644, true), "symBar", null, false, 80},
                new object[] {"ItemName", EZInstance.GetTextString(419, false) + "-" + EZInstance.GetTextString(1184, true), "symBar", null, false, 300},
                // Khác tỷ lệ chuyển đổi => Mở 2 cột Số lượng
                new object[] {EZInstance.DoubleQuantityColumns ? "Quantity" : "Quantity1", EZInstance.GetTextString(443, false) + "-" + EZInstance.GetTextString(335, true), "symNum", EZInstance.TextNumericFormat.Quantity, false, 90},
                new object[] {"LocalAmount", EZInstance.GetTextString(443, false) + "-" + EZInstance.GetTextString(337, true), "symNum", EZInstance.TextNumericFormat.LocalAmount, false, 110}
            };
            LocalColNames = loLocalColNames;
            base.OnGenerateColumns();
        }

        protected override void OnRefresh()
        {
            // The table is reloaded before base.OnRefresh, so the base binds the fresh rows.
            LocalTable = moAccessLayer.GetDataTable(EZInstance.Subsidiary);
            base.OnRefresh();
        }

        protected override void OnShowDetail()
        {
            // A new child form is created for each detail request rather than reused.
            LocalChildForm = new FormCDVT0Lister(true);
            base.OnShowDetail();
        }

        #endregion Event Procedures

        #region Custom Procedures

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCDVTLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 528);
            this.Name = "FormCDVTLister";
            this.Text = "FormCDVTLister";
            this.TextStringID = 973;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Custom Procedures

        #region Dispose Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose Resources
    }
}
