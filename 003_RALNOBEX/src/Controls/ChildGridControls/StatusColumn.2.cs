/*
 * An image column whose StatusField mode picks the image set its StatusCell cells show; the
 * template is passed to the base constructor and cells are centered.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;

    public class StatusColumn : DataGridViewColumn {
        /// <summary>
        /// Mode 0 by default, the bool OK/NotOK set in StatusCell.
        /// </summary>
        private int statusField = 0;

        public StatusColumn() :base(new StatusCell()){
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DefaultCellStyle = dataGridViewCellStyle;
        }

        /// <summary>
        /// Hidden from the property grid, so the mode has to be set in code.
        /// </summary>
        [Browsable(false)]
        public int StatusField {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        public override DataGridViewCell CellTemplate {
            get {
                return base.CellTemplate;
            }
            // Rejects null or any non-StatusCell value with ArgumentException.
            set {
                if (value == null || !(value is StatusCell)) {
                    throw new ArgumentException("Must be a StatusCell");
                }
            }
        }
    }
}
