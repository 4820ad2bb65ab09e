/*
 * Edits one record of a header-and-detail list: the header is shown in text boxes and the detail
 * lines, each a code, a name and a percentage in ty_le, sit in a grid bound to mtDetailTable.
 * OnShow copies the current row into the boxes, OnReset loads or creates the detail table and
 * binds it, and OnSave writes the boxes back into a row and hands it to mcOther.SaveRowHS together
 * with the detail table. The grid's leave events grow or trim the detail lines, and the import
 * button refills them from the first sheet of an .xls workbook through Excel interop.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Threading;
using NorvaVel;
                                    
namespace RALNOBEX.Lists
{
    public partial class FormDmPBHSCTEditor : RALNOBEX.Controls.FormListEditor
    {
        #region -- Private Declares --

        /// <summary>
        /// Data access object shared by OnReset, which loads detail lines through it, and OnSave,
        /// which saves the header and detail through it.
        /// </summary>
        private DmPBCTDataAccess mcOther = new DmPBCTDataAccess();
        /// <summary>
        /// Null until the first OnReset; OnReset replaces it, the grid events and the Excel import
        /// add rows to it, and OnSave passes it to SaveRowHS.
        /// </summary>
        private DataTable mtDetailTable;

        #endregion

        #region -- Public Constructors --

        public FormDmPBHSCTEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the titles and column
            // headers that the designer code sets.
            this.setTextStringResource();
        }
        public FormDmPBHSCTEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.setTextStringResource();
        }

        #endregion


        #region -- Customized Functions --

        private void setTextStringResource()
        {
            // Replaces the designer's placeholder titles with strings looked up by ID.
            AddTitleText = EZInstance.GetTextString(1161);
            EditTitleText = EZInstance.GetTextString(1162);

            //Detail title
            this.ColCode.HeaderText = EZInstance.GetTextString(954, false) + " - " + EZInstance.GetTextString(644, true);
            this.ColName.HeaderText = EZInstance.GetTextString(954, false) + " - " + EZInstance.GetTextString(1184, true);
            this.ColTyLe.HeaderText = EZInstance.GetTextString(1075, true);
        }

        #endregion


        #region -- Override Form Functions --

        public override void OnShow()
        {
            // The box-to-column pairing is not one-to-one by name (Ma_PhanBo goes to txtMa_HangSX,
            // Ma_HangSX to txtMa_CongDoan); OnSave writes the same pairing back, so both must
            // change together.
            txtMa_HangSX.Value = LocalCurrentRow["Ma_PhanBo"];
            txtTen_HangSX.Value = LocalCurrentRow["Ten_PhanBo"];
            txtMa_PhanBo.Value = LocalCurrentRow["ma_ct"];
            // The name comes from the record txtMa_PhanBo looked up (field ten_ct), not from a
            // column of the current row.
            txtTen_PhanBo.Value = txtMa_PhanBo.GetFieldData("ten_ct");
            txtMa_Loai4.Value = LocalCurrentRow["Ma_Loai4"];
            txtTen_Loai4.Value = LocalCurrentRow["Ten_Loai4"];
            txtMa_CongDoan.Value = LocalCurrentRow["Ma_HangSX"];
            txtTen_CongDoan.Value = txtMa_CongDoan.GetFieldData("Ten_HangSX");

            // Called after the boxes are filled.
            base.OnShow();
        }

        protected override void OnReset()
        {
            // New record: the table is fetched once with -1, then on later resets it is reused and
            // emptied, leaving a single line with ty_le 0 for the user to type into.
            if (NewChecked)
            {
                if (mtDetailTable == null)
                {
                    mtDetailTable = mcOther.GetDetailTableHS(-1);
                }
                DataRow poNewRow = mtDetailTable.NewRow();
                poNewRow["ty_le"] = 0;
                mtDetailTable.Rows.Clear();
                mtDetailTable.Rows.Add(poNewRow);
            }
            else
            {
                // Existing record: the detail lines are reloaded by the row's Id on every reset,
                // replacing the earlier table.
                mtDetailTable = mcOther.GetDetailTableHS(LocalCurrentRow["Id"]);
            }
            // The table's own name is given as the data member.
            grdDetail.DataSource = new BindingSource(mtDetailTable, mtDetailTable.TableName);

            base.OnReset();
        }

        //
        // Hàm này xảy ra lúc nhấn nút Save, mọi dữ liệu kiểm tra đúng mới OK, 
        // cần xử lý pahier lỗi thì gọi hàm MessageBox và return false, 
        // dữ liệu đúng cần xử lý thêm thì viết, để khai báo this.UserDefined3 = Dữ liệu mong muốn. 
        public override bool OnSave()
        {
            // Only these two codes are required; the check reads Text, not Value.
            if (string.IsNullOrEmpty(txtMa_HangSX.Text) ||
                string.IsNullOrEmpty(txtMa_CongDoan.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow poRow;
            if (NewChecked)
            {
                // A new row is not added to LocalTable until the save succeeds, so a failed save
                // leaves LocalTable without it.
                poRow = LocalTable.NewRow();
            }
            else
            {
                poRow = LocalCurrentRow;
            }

            poRow["Ma_DVCS"] = EZInstance.Subsidiary;
            poRow["Ma_PhanBo"] = txtMa_HangSX.Value;
            poRow["Ten_PhanBo"] = txtTen_HangSX.Value;
            poRow["ma_ct"] = txtMa_PhanBo.Value;
            poRow["Ma_Loai4"] = txtMa_Loai4.Value;
            poRow["Ten_Loai4"] = txtTen_Loai4.Value;
            poRow["Ma_HangSX"] = txtMa_CongDoan.Value;
            poRow["UserDefined3"] = UserDefined3;

            if(!mcOther.SaveRowHS(NewChecked, poRow, mtDetailTable))
            {
                // For an existing row the edits made above are rolled back; a new row is simply
                // dropped.
                if (!NewChecked) poRow.RejectChanges();
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (NewChecked)
            {
                LocalTable.Rows.Add(poRow);
            }
            LocalCurrentRow = poRow;
            // Marks every row of LocalTable, including the one just saved, as unchanged.
            LocalTable.AcceptChanges();
            txtMa_HangSX.Focus();

            return base.OnSave();
        }

        #endregion


        #region -- Private Form Events --

        private void grdDetail_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            // Moves on when the grid has one line, the current line has a code, or the editing
            // control has text; otherwise the line counts as blank. For example, with three lines
            // and an empty code on the last, the focus goes back to the header and that line is
            // deleted.
            if (grdDetail.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row["ma_ct"].ToString()) ||
                !string.IsNullOrEmpty(ActiveControl.Text))
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            }
            else
            {
                txtMa_HangSX.Focus();
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }
        private void grdDetail_CellRightLeaved(object sender, EventArgs e)
        {
            // When a new line was appended the cursor goes to its first cell; otherwise it moves
            // to the first cell of the next line.
            if (CheckDetailRow(false))
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                grdDetail.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
            }
        }
        private bool CheckDetailRow(bool baSheetAdded)
        {
            //
            // Hàm này để bắt lỗi, kiểm tra dữ liệu mỗi khi người dùng dời khỏi cell, hoặc rời khỏi rows, có xử lý
            //
            if (grdDetail.CurrentRow == null || grdDetail.CurrentRow.DataBoundItem == null)
            {
                return false;
            }

            DataRow poRow = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;

            //
            // tạo một dòng sẵn sàng nếu người dùng nhập liệu rồi
            //
            if (grdDetail.CurrentRow.Index != grdDetail.Rows.Count - 1)
            {
                return false;
            }

            // Commits the pending cell edit before the table changes.
            grdDetail.EndEdit();
            DataRow poNewRow = mtDetailTable.NewRow();
            poNewRow["ty_le"] = 0;
            mtDetailTable.Rows.Add(poNewRow);
            BindingSource oBindingSource = grdDetail.DataSource as BindingSource;
            // Moves the binding's current position onto the appended line.
            oBindingSource.Position += 1;
            return true;
        }

        #endregion

        private void btnImToRowArea_Click(object sender, EventArgs e)
        {

            OpenFileDialog objDialog = new OpenFileDialog();
            objDialog.InitialDirectory = string.Empty;
            objDialog.Filter = "Excel Files (*.xls)|*.xls";
            objDialog.CheckFileExists = true;

            objDialog.ShowDialog();

            // A cancelled dialog leaves FileName empty, so nothing is imported.
            if (!string.IsNullOrEmpty(objDialog.FileName) && File.Exists(objDialog.FileName))
            {
                LoadDataFromExcel(objDialog.FileName);
            }


        }

        private bool LoadDataFromExcel(string strPatch)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Luu lai format
            string strDateSeparator = Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string strDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string strGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            string strNegativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
            int intNegativeNumberDesign = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            string strMoneyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
            string strMoneyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator;
            CultureInfo currentCultureInfo = Thread.CurrentThread.CurrentCulture;


            // Uses en-US with "." as the decimal separator, so a cell value of 12.5 becomes the
            // text "12.5" and Decimal.Parse reads it back as 12.5 whatever the user's regional
            // settings are.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = "-";
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = ",";


            // Starts at 1 and is increased before each read, so sheet row 1 is skipped as a header
            // and data is read from row 2.
            int intRecord = 1;
            Microsoft.Office.Interop.Excel.Range oRng = null;
            Array oMyvalues = null;

            // The existing detail lines are cleared only when the grid has a current bound line.
            if (grdDetail.CurrentRow != null && grdDetail.CurrentRow.DataBoundItem != null)
            {
                NorvaVel.NorvaVel.DataTableDeleteAllRows(mtDetailTable);
            }

            // Import to grid
            try
            {
                Microsoft.Office.Interop.Excel.Workbook wb = excelApp.Workbooks.Open(strPatch);
                Microsoft.Office.Interop.Excel.Sheets objSheets = wb.Sheets;
                Microsoft.Office.Interop.Excel.Worksheet objSheet = (Microsoft.Office.Interop.Excel.Worksheet)objSheets.get_Item(1);

                while (true)
                {
                    intRecord++;

                    // The Value of a multi-cell range is a 1-based two-dimensional array, so
                    // GetValue(1, 1) is column A and GetValue(1, 3) is column C; only columns A to
                    // C are used.
                    oRng = objSheet.get_Range("A" + intRecord.ToString(), "G" + intRecord.ToString());
                    oMyvalues = (Array)oRng.Cells.Value;

                    // Stops at the first row whose column A or C is blank: if rows 2 to 5 are
                    // filled and A6 is empty, four lines are imported.
                    if (oMyvalues.GetValue(1, 1) == null || string.IsNullOrEmpty(oMyvalues.GetValue(1, 1).ToString().Trim()) ||
                        oMyvalues.GetValue(1, 3) == null || string.IsNullOrEmpty(oMyvalues.GetValue(1, 3).ToString().Trim()))
                    {
                        break;
                    }
                                        
                    DataRow nRow = mtDetailTable.NewRow();
                    nRow["ma_ct"] = oMyvalues.GetValue(1, 1).ToString().Trim();
                    nRow["ten_ct"] = oMyvalues.GetValue(1, 2) == null ? String.Empty : oMyvalues.GetValue(1, 2).ToString().Trim();
                    // A non-numeric value in column C throws here and ends in the catch block.
                    nRow["ty_le"] = Decimal.Parse(oMyvalues.GetValue(1, 3).ToString().Trim());

                    mtDetailTable.Rows.Add(nRow);
                }
            } catch
            {
                // Lines added before the failure stay in mtDetailTable; the message shows
                // intRecord, the sheet row that was being read.
                Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = strDateSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = strDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = strGroupSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = strNegativeSign;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = intNegativeNumberDesign;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = strMoneyDecimalSeparator;
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = strMoneyGroupSeparator;
                // Puts the saved culture object back as the thread's culture.
                Thread.CurrentThread.CurrentCulture = currentCultureInfo;
                excelApp.Quit();
                MessageBox.Show(EZInstance.GetTextString(230) + '\n' + intRecord.ToString() + ". ", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Phuc hoi lai qui uoc
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = strDateSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = strDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = strGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = strNegativeSign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = intNegativeNumberDesign;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = strMoneyDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = strMoneyGroupSeparator;
            Thread.CurrentThread.CurrentCulture = currentCultureInfo;
            // The success message comes before the workbooks are closed and Excel quits.
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);


            excelApp.Workbooks.Close();
            excelApp.Quit();

            return true;
        }    

    }
}
