/*
 * Defines a DataGridView column whose cells are OptionCell instances, with the column's option
 * settings held on its cell template. Getters read the template and throw when there is none.
 * Setters write only the template, so existing rows keep their values and rows added later inherit
 * the new ones by cloning. InputMask is the exception: after updating the template, it also hands
 * the mask to the current cell when that cell belongs to this column, which reaches an open editor
 * on that row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.Controls.ChildGridControls
{
    /// <summary>
    /// Represents option column.
    /// </summary>
    public class OptionColumn : DataGridViewColumn
    {
        /// <summary>
        /// Creates a new instance of this class
        /// </summary>
        public OptionColumn() : base()
        {
            // Rows added later clone this template, so the column's cells start as OptionCell with
            // left-aligned text.
            var _cell = new OptionCell();
            CellTemplate = _cell;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null is stored as it is, while any other cell type throws. This keeps the
                // OptionCellTemplate cast valid.
                OptionCell _celltemplate = value as OptionCell;
                if (value != null && _celltemplate == null)
                {
                    throw new InvalidCastException("Must be an OptionCell");
                }
                base.CellTemplate = value;
            }
        }

        #region Combo Column Property

        [RefreshProperties(RefreshProperties.All)]
        [Description("Get or set disabled forecolor.")]
        [DefaultValue(0)]
        [Category("Option column properties")]
        public Color DisabledForeColor
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }

                return OptionCellTemplate.DisabledForeColor;
            }
            set
            {
                // Written to the template only; rows already in the grid are neither updated nor
                // repainted.
                OptionCellTemplate.DisabledForeColor = value;
            }
        }

        [RefreshProperties(RefreshProperties.All)]
        [Category("Option column properties")]
        [DefaultValue(EZInstance.TextControlTrimMode.Right)]
        [Description("Get or set trim mode.")]
        public EZInstance.TextControlTrimMode UserTrimMode
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                return OptionCellTemplate.UserTrimMode;
            }
            set
            {
                // As with DisabledForeColor, only cells cloned from the template afterwards
                // receive the new trim mode.
                OptionCellTemplate.UserTrimMode = value;
            }
        }

        [DefaultValue(EZInstance.TextControlLength.None)]
        [Description("Get or set max text length.")]
        [Category("Option column properties")]
        [RefreshProperties(RefreshProperties.All)]
        public EZInstance.TextControlLength UserTextLength
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                return OptionCellTemplate.UserTextLength;
            }
            set
            {
                // The text length also goes only to the template, not to existing cells or to an
                // open editor.
                OptionCellTemplate.UserTextLength = value;
            }
        }

        [Category("Option column properties")]
        [Description("Get or set inputmask.")]
        [DefaultValue("")]
        [RefreshProperties(RefreshProperties.All)]
        public string InputMask
        {
            get
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                return OptionCellTemplate.InputMask;
            }
            set
            {
                if (this.CellTemplate == null)
                {
                    throw new InvalidOperationException("Could not access CellTemplate.");
                }
                // The template has no grid, so its own refresh does nothing. Only the current cell
                // below is touched, and other existing rows keep their old mask.
                OptionCellTemplate.InputMask = value;

                if (this.DataGridView != null)
                {
                    if (this.DataGridView.CurrentCell != null)
                    {
                        var cell = this.DataGridView.CurrentCell;
                        // The row index is taken from CurrentCell because SetInputMaskRowValue
                        // compares it with the editing control's row.
                        if (cell is OptionCell && cell.ColumnIndex == this.Index)
                        {
                            (cell as OptionCell).SetInputMaskRowValue(this.DataGridView.CurrentCell.RowIndex, value);
                        }
                    }
                }
            }
        }

        #endregion

        #region Privacy

        private OptionCell OptionCellTemplate
        {
            get
            {
                // The CellTemplate override admits only OptionCell or null, so this cast does not
                // throw. With no template it returns null.
                return (OptionCell)base.CellTemplate;
            }
        }

        private void SetOptionCellTemplate(OptionCell value)
        {
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(OptionCell)))
            {
                throw new InvalidCastException("Value provided for CellTemplate must be of type M7Gr.");
            }
            base.CellTemplate = value;
        }
        
        #endregion
    }
}
