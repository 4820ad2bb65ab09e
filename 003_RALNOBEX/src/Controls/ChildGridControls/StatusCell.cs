/*
 * Turns a cell value into an image, chosen by the StatusField of the owning StatusColumn. Fields 0
 * and 2 read the value as bool, and field 1 reads it as an int status of 0, 1 or 2. Null, DBNull
 * and any unmatched case give no image.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.Controls.ChildGridControls
{
    public class StatusCell : DataGridViewImageCell
    {
        public StatusCell()
        {
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            Object fmtValue = null;
            // A null reference or DBNull gives no image.
            if (value == null || value == DBNull.Value)
                return fmtValue;
            // The owning column must be a StatusColumn, or the as-cast gives null and the property
            // access throws. With field 0, true shows the CheckOff image and false shows CheckOn.
            if ((this.DataGridView.Columns[this.ColumnIndex] as StatusColumn).StatusField == 0)
            {
                if ((bool)value)
                    fmtValue = Resources2.CheckOff();
                else
                    fmtValue = Resources2.CheckOn();
            }
            else if ((this.DataGridView.Columns[this.ColumnIndex] as StatusColumn).StatusField == 1)
            {
                // The value must be a boxed int, or the cast throws. Values other than 0, 1 and 2
                // leave fmtValue null, so no image is drawn.
                if ((int)value == 0)
                    fmtValue = Resources2.StatusP();
                else if ((int)value == 1)
                    fmtValue = Resources2.StatusO();
                else if ((int)value == 2)
                    fmtValue = Resources2.StatusC();
            }
            else if ((this.DataGridView.Columns[this.ColumnIndex] as StatusColumn).StatusField == 2)
            {
                // With field 2, true maps to Impossible and false to Availability. A StatusField
                // above 2 matches no branch and gives null.
                if ((bool)value)
                    fmtValue = Resources2.Impossible();
                else
                    fmtValue = Resources2.Availability();
            }
            return fmtValue;
        }
    }
}
