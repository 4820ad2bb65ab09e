/*
 * Turns a stored status value into an image, choosing the image set from the owning StatusColumn's
 * StatusField. Modes 0 and 2 expect a boxed bool and mode 1 a boxed int of 0, 1 or 2; null,
 * DBNull, other ints and other modes give no image.
 */
namespace RALNOBEX.Controls.ChildGridControls {
    using System.Windows.Forms;
    using System.ComponentModel;

    public class StatusCell : DataGridViewImageCell {

        public StatusCell() {
        }
        
        protected override object GetFormattedValue(object value, int rowIndex,
            ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context) {
                object img = null;

            if (value == null || value == System.DBNull.Value) { 
                return img;
            }
            
            // The owning column is cast to StatusColumn, so a StatusCell in any other column
            // throws InvalidCastException here.
            if( ((StatusColumn)this.DataGridView.Columns[this.ColumnIndex]).StatusField == 0 ){
                if ((bool)value) {
                    img = imglst.OKImage();
                }else {
                    img = imglst.NotOKImage();
                }
            }else if (((StatusColumn)this.DataGridView.Columns[this.ColumnIndex]).StatusField == 1) {
                // Unboxing needs the exact type, so a boxed long or byte in mode 1 throws; an int
                // of 3 matches no branch and leaves img null.
                if ((int)value == 0) {
                    img = imglst.UnStarImage();
                } else if ((int)value == 1) {
                    img = imglst.StarImage();
                } else if ((int)value == 2) {
                    img = imglst.BoldStarImage();
                }
            }else if (((StatusColumn)this.DataGridView.Columns[this.ColumnIndex]).StatusField == 2) {
                if ((bool)value) {
                    img = imglst.GreenCheckImage();
                }else {
                    img = imglst.RedCheckImage();
                }
            }

            return img;
        }


    }
}
