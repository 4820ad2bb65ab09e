/*
 * Implements a DataGridView column whose cells must be OptionCell instances, exposing the cell's
 * disabled fore color, trim mode, text length and input mask as designer properties stored on the
 * template. A change reaches cells created from the template afterwards. Only InputMask also
 * updates an existing cell: the grid's current cell, when it sits in this column. Reading any of
 * the four without a template throws InvalidOperationException.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using EZInstance;
using System.Drawing;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class OptionColumn : DataGridViewColumn
    {
        /// <summary>
        /// Starts the column with an OptionCell template, left-aligned text and header-click
        /// sorting.
        /// </summary>
        public OptionColumn()
        {
            OptionCell cell = new OptionCell();
            this.CellTemplate = cell;
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
           this.SortMode = DataGridViewColumnSortMode.Automatic;

        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Ensure that the cell used for the template is an OptionCell.
                if (value != null &&
                    !(value is OptionCell))
                {
                    throw new InvalidCastException("Must be a OptionCell");
                }
                // A null template passes the check, after which the getters below throw
                // InvalidOperationException.
                base.CellTemplate = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(0)]
        [Description("Get or set disabled forecolor.")]
        [Category("Option column properties")]
        public Color DisabledForeColor
        {
            get
            {
                if (OptionTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return OptionTemplate().DisabledForeColor;
            }
            set
            {
                // Only the template changes; cells already in rows keep their color.
                OptionTemplate().DisabledForeColor = value;
            }
        }
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(TextControlTrimMode.Right)]
        [Description("Get or set trim mode.")]
        [Category("Option column properties")]
        public TextControlTrimMode UserTrimMode
        {
            get
            {
                if (OptionTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return OptionTemplate().UserTrimMode;
            }
            set
            {
                OptionTemplate().UserTrimMode = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue(TextControlLength.ControlLength)]
        [Category("Option column properties")]
        [Description("Get or set max text length.")]
        public TextControlLength UserTextLength
        {
            get
            {
                if (OptionTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return OptionTemplate().UserTextLength;
            }
            set
            {
                OptionTemplate().UserTextLength = value;
            }
        }
        /// <summary>
        /// The mask is stored on the template and, through SetInputMask, on the current cell, which
        /// passes it to the editor when that row is being edited.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("")]
        [Category("Option column properties")]
        [Description("Get or set inputmask.")]
        public String InputMask
        {
            get
            {
                if (OptionTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                return OptionTemplate().InputMask;
            }
            set
            {
                if (OptionTemplate() == null)
                {
                    throw new InvalidOperationException("This column has no template");
                }
                OptionTemplate().InputMask = value;
                // All four conditions must hold; other rows of this column keep their earlier
                // mask.
                if (this.DataGridView != null && this.DataGridView.CurrentCell != null && this.DataGridView.CurrentCell is OptionCell && this.DataGridView.CurrentCell.ColumnIndex == this.Index)
                {
                    (this.DataGridView.CurrentCell as OptionCell).SetInputMask(this.DataGridView.CurrentCell.RowIndex, value); ;
                }
            }
        }
        /// <summary>
        /// Returns null when no template is set; the CellTemplate setter keeps other cell types
        /// out.
        /// </summary>
        private OptionCell OptionTemplate()
        {
            return (OptionCell)this.CellTemplate;
        }
        /// <summary>
        /// Routes through CellTemplate, so its OptionCell check applies here too.
        /// </summary>
        private void OptionTemplate(OptionCell value)
        {

            OptionCell _cell;
            if (value != null && !value.GetType().IsAssignableFrom(typeof(OptionCell)))
            {
                throw new InvalidCastException("Value provided for CellTemplate must be of type DataGridViewNumericCell or derive from it.");
            }
            _cell = (OptionCell)value;
            this.CellTemplate = _cell;
        }

    }
}
