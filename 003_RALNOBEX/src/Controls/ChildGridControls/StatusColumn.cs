/*
 * Image column whose cells are StatusCell. Its StatusField selects how StatusCell maps each value
 * to an image.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Security.Permissions;
using static RALNOBEX.EZInstance;


namespace RALNOBEX.Controls.ChildGridControls
{
    public class StatusColumn : DataGridViewColumn
    {
        /// <summary>
        /// Defaults to 0, which is the bool mapping in StatusCell. StatusCell also handles 2, which
        /// has no EZStatusType member.
        /// </summary>
        private int statusField;

        /// <summary>
        /// The StatusField values by meaning: a locked flag, a post status.
        /// </summary>
        public enum EZStatusType
        {
            Lock = 0,
            Post = 1
        }

        /// <summary>
        /// The template StatusCell is passed to the base constructor. Every cell is centred by
        /// default through the style object, despite its name.
        /// </summary>
        public StatusColumn() : base(new StatusCell())
        {
            DataGridViewCellStyle defaultHeaderStyle = new DataGridViewCellStyle();
            defaultHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DefaultCellStyle = defaultHeaderStyle;
        }

        [Browsable(false)]
        public int StatusField
        {
            get { return statusField; }
            // Only the stored field changes; nothing is invalidated. Cells show the new mapping
            // when they next repaint.
            set
            {
                if (statusField != value)
                {
                    statusField = value;
                }
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for UI is a StatusCell or derivative of one.
                if (value == null ||
                    !(value is StatusCell))
                {
                    throw new ArgumentException ("Cell template must not null and must be a StatusCell");
                }
            }
        }
    }
}
