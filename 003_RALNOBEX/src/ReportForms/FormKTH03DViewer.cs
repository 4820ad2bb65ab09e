using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using static RALNOBEX.PublicClass;
using Stimulsoft.Report.Print;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Báo cáo tổng hợp nhập/xuất/tồn
    /// </summary>
    public partial class FormKTH03DViewer : FormReportViewer
    {
        #region Constructions

        /// <summary>
		/// Thực hiện khởi tạo form báo cáo tổng hợp nhập/xuất/tồn
		/// </summary>
        public FormKTH03DViewer()
        {
            InitializeComponent();
            
            // Khởi tạo và gán giá trị mặc định cho
            // ngày bắt đầu và ngày kết thúc
            txtStartDate.Value = EZInstance.StartWorkingDate;
            // The default range is the shared working dates, which OnMakeReport overwrites each
            // time a report is made.
            txtEndDate.Value = EZInstance.EndWorkingDate;
        }

        #endregion

        #region Overriding

        /// <summary>
        /// Thực hiện khởi tạo tên cột theo ngôn ngữ báo cáo
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Khởi tạo danh sách trường ngôn ngữ
            DynamicLanguageColumns.Clear();
            // F15 carries the local-language name and F16 the foreign-language name. Both are also
            // merged into the object filter text that Print sends to the report.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "F15"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "F16"));

            // Khởi tạo danh sách trường dữ liệu
            LocalColNames = new object[][]
			{
				new object[]{ "ObjectCode", EZInstance.GetTextString(463, false) + " / " + EZInstance.GetTextString(644, true), "StringAlignment", null },
                new object[]{ "F15", EZInstance.GetTextString(463, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(622, true), "StringAlignment", null },
                new object[]{ "F16", EZInstance.GetTextString(463, false) + " / " + EZInstance.GetTextString(1184, false) + " / " + EZInstance.GetTextString(623, true), "StringAlignment", null },
                new object[]{ "Description", EZInstance.GetTextString(463, false) + " / " + EZInstance.GetTextString(334, true), "StringAlignment", null },                    
                new object[]{ "I_Total", EZInstance.GetTextString(989, false) + " / " + EZInstance.GetTextString(1326, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_TotalOther", EZInstance.GetTextString(989, false) + " / " + EZInstance.GetTextString(1327, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_TotalTax", EZInstance.GetTextString(989, false) + " / " + EZInstance.GetTextString(1951, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_TotalCost", EZInstance.GetTextString(989, false) + " / " + EZInstance.GetTextString(424, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_Quantity", EZInstance.GetTextString(989, false) + " / " + EZInstance.GetTextString(447, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "E_Quantity", EZInstance.GetTextString(548, true), "NumericAlignment", EZInstance.TextNumericFormat.Quantity },                
                new object[]{ "I_OtherTotal", EZInstance.GetTextString(1952, false) + " / " + EZInstance.GetTextString(1326, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_OtherTotalOther", EZInstance.GetTextString(1952, false) + " / " + EZInstance.GetTextString(1327, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_OtherTotalTax", EZInstance.GetTextString(1952, false) + " / " + EZInstance.GetTextString(1951, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "I_OtherTotalCost", EZInstance.GetTextString(1952, false) + " / " + EZInstance.GetTextString(424, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "E_Total", EZInstance.GetTextString(336, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalPrice },
                new object[]{ "I_QuantityView", EZInstance.GetTextString(337, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "C_Total", EZInstance.GetTextString(1332, false) + " / " + EZInstance.GetTextString(1326, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "C_TotalOther", EZInstance.GetTextString(1332, false) + " / " + EZInstance.GetTextString(1327, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "C_TotalTax", EZInstance.GetTextString(1332, false) + " / " + EZInstance.GetTextString(1951, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "C_TotalCost", EZInstance.GetTextString(1332, false) + " / " + EZInstance.GetTextString(424, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "C_Quantity", EZInstance.GetTextString(1332, false) + " / " + EZInstance.GetTextString(447, true), "NumericAlignment", EZInstance.TextNumericFormat.LocalAmount }
			};

            // Gọi hàm xử lý mặc định
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Thực hiện tạo dữ liệu cho báo cáo theo yêu cầu của người dùng
        /// </summary>
        protected override void OnMakeReport()
        {
            // Lưu giá trị ngày bắt đầu và ngày kết thúc
            EZInstance.StartWorkingDate = (DateTime) txtStartDate.Value;
            // The chosen range is written back to the shared working dates. The constructor reads
            // these dates, so the next report form opens with this range.
            EZInstance.EndWorkingDate = (DateTime) txtEndDate.Value;

            // Lấy giới hạn báo cáo theo ngày
            DateTimeString = EZInstance.GetReportString(273) + " : " +
                string.Format("{0:dd/MM/yyyy}", txtStartDate.Value) + " : " +
                EZInstance.GetReportString(1322) + " : " +
                string.Format("{0:dd/MM/yyyy}", txtEndDate.Value);

            // Định nghĩa đối tượng truy xuất database
            ReportDataAccess reportDAC = new ReportDataAccess();

            // Thực hiện lấy dữ liệu
            LocalTable = reportDAC.KTH03C_Get(EZInstance.Subsidiaries,
                txtStartDate.Value, txtEndDate.Value, txtItemCode2.Value, txtItemCode.Value,
                EZInstance.DefLanguage);

            // Gọi hàm xử lý mặc định
            base.OnMakeReport();
        }

        /// <summary>
        /// Thực hiện ghi nhận in ấn của người dùng
        /// </summary>
        /// <param name="pb_Printed">Đã thực hiện in hay chỉ xem xét</param>
        protected override void OnPrint(bool pb_Printed)
        {
            // Kiểm tra nếu không có dữ liệu
            if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0)
                return;

            // Kiểm tra nếu báo cáo này chỉ được chọn 1 phần tử
            if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
            {
                // Only summary rows whose Type1 is "1" are printed or previewed. Other rows are
                // skipped without any message; the designer shows exactly those rows in bold. This
                // branch also handles previews, so a preview shows only the current row even when
                // several rows are selected.
                if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Type1"].ToString() == "1")
                {
                    // A null printer setting tells Print to use the report's parameterless Print
                    // call instead of settings chosen here.
                    Print(pb_Printed, null, ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row);
                }
            }
            // Nếu chọn nhiều thì mở hộp thoại chọn tham số trong trường hợp in ấn
            else
            {
                // Định nghĩa hộp thoại chọn tham số ngày
                PrintDialog pPrintDialog = new PrintDialog();
                // This uses the newer-style print dialog, because on some 64-bit Windows systems
                // the older dialog does not appear at all.
                pPrintDialog.UseEXDialog = true;
                // If the dialog is cancelled, the whole batch stops and no selected row is
                // printed.
                if (pPrintDialog.ShowDialog() != DialogResult.OK)
                    return;

                // Nếu có thực hiện lấy các tham số
                System.Drawing.Printing.PrinterSettings pPrinterSetting = pPrintDialog.PrinterSettings;

                // Lấy danh sách dòng được chon
                foreach (DataGridViewRow saved in DataGridBrowser.SelectedRows)
                {
                    // Lấy dòng dữ liệu
                    if (((DataRowView)saved.DataBoundItem).Row["Type1"].ToString() == "1")
                    {
                        // The user is asked for printer settings only once, and those same
                        // settings are reused for every qualifying selected row. Each row produces
                        // its own separate print job.
                        Print(pb_Printed, pPrinterSetting, ((DataRowView)saved.DataBoundItem).Row);
                    }
                }
            }
        }

        /// <summary>
        /// This is called once per row. The shared parameters and the date range are sent first,
        /// then this row's filter text and amounts, and only then is the report printed or shown.
        /// That order means each output carries only rSource's values.
        /// </summary>
        private void Print(bool pb_Printed, System.Drawing.Printing.PrinterSettings printerSetting, DataRow rSource)
        {
            // Khởi tạo tham số trên báo cáo
            UpdateParameters();

            // Gửi tham số cho báo cáo
            OnSendParameters();

            // Lấy giới hạn báo cáo theo mã
            StimulReport["ObjectFilter"] = EZInstance.GetReportString(1691) + " : " +
                EZInstance.MergeReportString(rSource["F15"].ToString(), rSource["F16"].ToString()) + "; " +
                rSource["ObjectCode"].ToString();

            // Gán số liệu cho báo cáo
            StimulReport["I_Quantity"] = rSource["I_Quantity"].Equals(DBNull.Value) ? 0m : rSource["I_Quantity"];
            // A DBNull amount is sent as decimal 0 rather than DBNull. For example, a row with no
            // inbound total shows 0 on the report.
            StimulReport["I_Total"] = rSource["I_Total"].Equals(DBNull.Value) ? 0m : rSource["I_Total"];
            StimulReport["I_TotalOther"] = rSource["I_TotalOther"].Equals(DBNull.Value) ? 0m : rSource["I_TotalOther"];
            StimulReport["I_TotalTax"] = rSource["I_TotalTax"].Equals(DBNull.Value) ? 0m : rSource["I_TotalTax"];
            StimulReport["I_TotalCost"] = rSource["I_TotalCost"].Equals(DBNull.Value) ? 0m : rSource["I_TotalCost"];

            // The other-inbound amounts get the same rule: DBNull becomes 0.
            StimulReport["I_OtherTotal"] = rSource["I_OtherTotal"].Equals(DBNull.Value) ? 0m : rSource["I_OtherTotal"];
            StimulReport["I_OtherTotalOther"] = rSource["I_OtherTotalOther"].Equals(DBNull.Value) ? 0m : rSource["I_OtherTotalOther"];
            StimulReport["I_OtherTotalTax"] = rSource["I_OtherTotalTax"].Equals(DBNull.Value) ? 0m : rSource["I_OtherTotalTax"];
            StimulReport["I_OtherTotalCost"] = rSource["I_OtherTotalCost"].Equals(DBNull.Value) ? 0m : rSource["I_OtherTotalCost"];

            StimulReport["I_QuantityView"] = rSource["I_QuantityView"].Equals(DBNull.Value) ? 0m : rSource["I_QuantityView"];
            // Gán số liệu cho báo cáo

            StimulReport["C_Quantity"] = rSource["C_Quantity"].Equals(DBNull.Value) ? 0m : rSource["C_Quantity"];
            // The closing amounts also turn DBNull into 0, so a row with no closing balance
            // reports C_Total as 0.
            StimulReport["C_Total"] = rSource["C_Total"].Equals(DBNull.Value) ? 0m : rSource["C_Total"];
            StimulReport["C_TotalOther"] = rSource["C_TotalOther"].Equals(DBNull.Value) ? 0m : rSource["C_TotalOther"];
            StimulReport["C_TotalTax"] = rSource["C_TotalTax"].Equals(DBNull.Value) ? 0m : rSource["C_TotalTax"];
            StimulReport["C_TotalCost"] = rSource["C_TotalCost"].Equals(DBNull.Value) ? 0m : rSource["C_TotalCost"];
            // Nếu thực hiện in ấn
            if (pb_Printed)
            {
                // The printer setting is null on the single-row path and comes from the dialog on
                // the multi-row path.
                if (printerSetting == null)
                    StimulReport.Print();
                else
                    StimulReport.Print(false, printerSetting);
            }
            // Nếu không chỉ hiển thị xem xét
            else
            {
                // This is reached only from the single-row branch, because the multi-row branch
                // runs only when pb_Printed is true.
                StimulReport.Show();
            }
        }

        /// <summary>
        /// Thực hiện gửi tham số này đến báo cáo
        /// </summary>
        protected override void OnSendParameters()
        {
            // Các trường thông tin cở bản
            StimulReport["DateTimeString"] = DateTimeString;
        }

        #endregion
    }
}
