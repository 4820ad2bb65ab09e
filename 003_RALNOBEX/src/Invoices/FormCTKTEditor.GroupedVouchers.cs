/*
 * Builds a new two-sided voucher in this editor from a table of source rows, in two variants with
 * the same shape. Each method replaces the form's master row and detail data set with fresh ones
 * from dataAccess, calls InitializeNewInvoice, and stamps the given date. It then groups the
 * non-deleted source rows into a temporary keyed DataTable that sums an amount per key. Each group
 * with an amount becomes a debit and a credit detail line with consecutive RecordKey values, each
 * passed through LoadAccountDefaults, and the master totals are set to the running sum.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// Collapses charge rows into one amount per distinct Nguoi, Phong, Day, DayNgang and Dot
        /// combination, then posts each combination as a debit against Nguoi and a credit against
        /// Phong for that amount.
        /// </summary>
        private void BuildVoucherFromCharges(DateTime ngay, DataTable tbl)
        {
            // The master row and detail data set are fetched with the same key and assigned before
            // InitializeNewInvoice runs, so that call works on the new objects.
            LocalMasterRow = dataAccess.GetMasterDataRow(StringDecryptor.Get(-1796304757));
            LocalDetailDataSet = dataAccess.GetDetailDataSet(StringDecryptor.Get(-1796304757));
            InitializeNewInvoice();
            // Posted and UsageDate are written after initialization, so the caller's ngay is the
            // last value set on both.
            LocalMasterRow["Posted"] = ngay;
            LocalMasterRow["UsageDate"] = ngay;

            DataTable table = new DataTable();
            DataColumn column1 = new DataColumn("Nguoi", typeof(String));
            table.Columns.Add(column1);
            DataColumn column2 = new DataColumn("Phong", typeof(String));
            table.Columns.Add(column2);
            DataColumn column3 = new DataColumn("Day", typeof(String));
            table.Columns.Add(column3);
            DataColumn column4 = new DataColumn("DayNgang", typeof(String));
            table.Columns.Add(column4);
            DataColumn column5 = new DataColumn("Dot", typeof(String));
            table.Columns.Add(column5);
            DataColumn column6 = new DataColumn("VATAmount", typeof(decimal));
            table.Columns.Add(column6);


            // The five text columns form the primary key, so Rows.Find returns the running group
            // for a source row; VATAmount is the only value that accumulates.
            table.PrimaryKey = new DataColumn[] { table.Columns[0], table.Columns[1], table.Columns[2], table.Columns[3], table.Columns[4] };

            // Rows marked Deleted are skipped because reading their current values would throw.
            foreach (DataRow row in tbl.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    object[] rowkey = new object[] { row["Nguoi"], row["Phong"], row["Day"], row["DayNgang"], row["Dot"]};
                    DataRow grow = table.Rows.Find(rowkey);
                    if (grow != null)
                    {
                        // The four KhoanThu columns are cast directly to decimal, so a DBNull in
                        // any of them throws InvalidCastException instead of counting as zero.
                        // Example: rows with 10, 20, 0, 0 and 5, 0, 0, 5 under one key give a
                        // group total of 40.
                        grow["VATAmount"] = (decimal)grow["VATAmount"] + (decimal)row["KhoanThu1"] + (decimal)row["KhoanThu2"] + (decimal)row["KhoanThu3"] + (decimal)row["KhoanThu4"];
                    }
                    else
                    {
                        grow = table.NewRow();
                        grow["Nguoi"] = row["Nguoi"];
                        grow["Phong"] = row["Phong"];
                        grow["Day"] = row["Day"];
                        grow["DayNgang"] = row["DayNgang"];
                        grow["Dot"] = row["Dot"];
                        grow["VATAmount"] = (decimal)row["KhoanThu1"] + (decimal)row["KhoanThu2"] + (decimal)row["KhoanThu3"] + (decimal)row["KhoanThu4"];
                        table.Rows.Add(grow);
                    }
                }
            }

            // With no groups, the detail table and master totals are left as they are; only the
            // fresh master row and its dates have been set.
            if (table.Rows.Count > 0)
            {
                decimal tong = 0;
                int i = 0;
                // Existing detail lines are cleared so the voucher holds only the generated pairs.
                LocalDetailTable.Rows.Clear();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        tong = tong + ((decimal)row["VATAmount"]);
                        i++;

                        // Each group yields a pair: odd RecordKey i is the debit on Nguoi and i+1
                        // the credit on Phong, so keys run 1, 2, 3, 4 and so on. Both lines put
                        // the same amount in DrLcy and VATAmount, in the default currency with
                        // rate and factor 1.
                        DataRow row2 = NewDetailRow();
                        row2["RecordKey"] = i;
                        row2["DrCr"] = "D";
                        row2["ContractCode"] = row["Nguoi"];
                        row2["CurrencyCode"] = EZInstance.DefaultCurrency;
                        row2["ExchangeRate"] = 1;
                        row2["AmountFactor"] = 1;
                        row2["DrLcy"] = row["VATAmount"];
                        row2["VATAmount"] = row["VATAmount"];
                        row2["Day"] = row["Day"];
                        row2["DayNgang"] = row["DayNgang"];
                        row2["Dot"] = row["Dot"];
                        LoadAccountDefaults(row2, false);
                        LocalDetailTable.Rows.Add(row2);

                        i++;
                        row2 = NewDetailRow();
                        row2["RecordKey"] = i;
                        row2["DrCr"] = "C";
                        row2["ContractCode"] = row["Phong"];
                        row2["CurrencyCode"] = EZInstance.DefaultCurrency;
                        row2["ExchangeRate"] = 1;
                        row2["AmountFactor"] = 1;
                        row2["DrLcy"] = row["VATAmount"];
                        row2["VATAmount"] = row["VATAmount"];
                        row2["Day"] = row["Day"];
                        row2["DayNgang"] = row["DayNgang"];
                        row2["Dot"] = row["Dot"];
                        LoadAccountDefaults(row2, false);
                        LocalDetailTable.Rows.Add(row2);
                    }
                }
                // All three totals equal the sum of group amounts, counted once per pair; for the
                // 40 example they would be 40.
                LocalMasterRow["TotalAmount"] = tong;
                LocalMasterRow["AmountLcy"] = tong;
                LocalMasterRow["TotalVatAmount"] = tong;
            }
        }

        /// <summary>
        /// Nets advance rows per ContractCode, Day, DayNgangTU and DotTU, taking DrCr "D" as
        /// positive and any other value as negative. It then posts each nonzero net against
        /// EZInstance.Account413 on the opposite side.
        /// </summary>
        private void BuildVoucherFromAdvances(DateTime ngay, DataTable tbl)
        {
            LocalMasterRow = dataAccess.GetMasterDataRow(StringDecryptor.Get(-1796304757));
            LocalDetailDataSet = dataAccess.GetDetailDataSet(StringDecryptor.Get(-1796304757));
            InitializeNewInvoice();
            LocalMasterRow["Posted"] = ngay;
            LocalMasterRow["UsageDate"] = ngay;


            DataTable table = new DataTable();
            DataColumn column1 = new DataColumn("ContractCode", typeof(String));
            table.Columns.Add(column1);
            DataColumn column2 = new DataColumn("Day", typeof(String));
            table.Columns.Add(column2);
            DataColumn column3 = new DataColumn("DayNgangTU", typeof(String));
            table.Columns.Add(column3);
            DataColumn column4 = new DataColumn("DotTU", typeof(String));
            table.Columns.Add(column4);
            DataColumn column5 = new DataColumn("NguoiTU", typeof(String));
            table.Columns.Add(column5);
            DataColumn column6 = new DataColumn("VATAmount", typeof(decimal));
            table.Columns.Add(column6);

            // NguoiTU is stored but is not part of the key, so when several source rows share a
            // key, the group keeps the NguoiTU of the first row met.
            table.PrimaryKey = new DataColumn[] { table.Columns[0], table.Columns[1], table.Columns[2], table.Columns[3] };

            foreach (DataRow row in tbl.Rows)
            {
                // Rows with a DBNull or zero amount are skipped and never create a group.
                if (row.RowState != DataRowState.Deleted && row["VATAmount"] != DBNull.Value && (decimal)row["VATAmount"] != 0)
                {
                    object[] rowkey = new object[] { row["ContractCode"], row["Day"], row["DayNgangTU"], row["DotTU"]};
                    DataRow grow = table.Rows.Find(rowkey);
                    if (grow != null)
                    {
                        // Example: under one key, a D row of 100 and a C row of 30 net to 70; a
                        // lone C row of 50 under another key nets to -50.
                        grow["VATAmount"] = (decimal)grow["VATAmount"] + (row["DrCr"].Equals("D") ? (decimal)row["VATAmount"] : (-(decimal)row["VATAmount"]));
                    }
                    else
                    {
                        grow = table.NewRow();

                        grow["ContractCode"] = row["ContractCode"];
                        grow["Day"] = row["Day"];
                        grow["DayNgangTU"] = row["DayNgangTU"];
                        grow["DotTU"] = row["DotTU"];
                        grow["NguoiTU"] = row["NguoiTU"];
                        grow["VATAmount"] = (row["DrCr"].Equals("D") ? (decimal)row["VATAmount"] : (-(decimal)row["VATAmount"]));
                        table.Rows.Add(grow);
                    }
                }
            }

            // Two passes write all negative groups before all positive ones; a group netting to
            // exactly zero is written in neither pass.
            if (table.Rows.Count > 0)
            {
                decimal tong = 0;
                int i = 0;
                LocalDetailTable.Rows.Clear();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["VATAmount"] != DBNull.Value && (decimal)row["VATAmount"] < 0)
                    {
                        tong = tong - ((decimal)row["VATAmount"]);
                        i++;

                        // A negative net is flipped to a positive amount. The debit goes to
                        // Account413 without grouping columns, and the credit goes to the group's
                        // ContractCode with them. For the -50 group: RecordKey 1 debits Account413
                        // by 50, RecordKey 2 credits ContractCode by 50, and tong becomes 50.
                        DataRow row2 = NewDetailRow();
                        row2["RecordKey"] = i;
                        row2["DrCr"] = "D";
                        row2["ContractCode"] = EZInstance.Account413;
                        row2["CurrencyCode"] = EZInstance.DefaultCurrency;
                        row2["ExchangeRate"] = 1;
                        row2["AmountFactor"] = 1;
                        row2["DrLcy"] = (-(decimal)row["VATAmount"]);
                        row2["VATAmount"] = (-(decimal)row["VATAmount"]);
                        LoadAccountDefaults(row2, false);
                        LocalDetailTable.Rows.Add(row2);

                        i++;
                        row2 = NewDetailRow();
                        row2["RecordKey"] = i;
                        row2["DrCr"] = "C";
                        row2["ContractCode"] = row["ContractCode"];
                        row2["CurrencyCode"] = EZInstance.DefaultCurrency;
                        row2["ExchangeRate"] = 1;
                        row2["AmountFactor"] = 1;
                        row2["DrLcy"] = (-(decimal)row["VATAmount"]);
                        row2["VATAmount"] = (-(decimal)row["VATAmount"]);
                        row2["Day"] = row["Day"];
                        row2["DayNgangTU"] = row["DayNgangTU"];
                        row2["DotTU"] = row["DotTU"];
                        row2["NguoiTU"] = row["NguoiTU"];
                        LoadAccountDefaults(row2, false);
                        LocalDetailTable.Rows.Add(row2);
                    }
                }
                // i and tong carry over from the first pass, so RecordKey keeps climbing. For the
                // 70 group: RecordKey 3 debits ContractCode by 70, and RecordKey 4 credits
                // Account413 by 70.
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["VATAmount"] != DBNull.Value && (decimal)row["VATAmount"] > 0)
                    {
                        tong = tong + ((decimal)row["VATAmount"]);
                        i++;

                        DataRow row2 = NewDetailRow();
                        row2["RecordKey"] = i;
                        row2["DrCr"] = "D";
                        row2["ContractCode"] = row["ContractCode"];
                        row2["CurrencyCode"] = EZInstance.DefaultCurrency;
                        row2["ExchangeRate"] = 1;
                        row2["AmountFactor"] = 1;
                        row2["DrLcy"] = row["VATAmount"];
                        row2["VATAmount"] = row["VATAmount"];
                        row2["Day"] = row["Day"];
                        row2["DayNgangTU"] = row["DayNgangTU"];
                        row2["DotTU"] = row["DotTU"];
                        row2["NguoiTU"] = row["NguoiTU"];
                        LoadAccountDefaults(row2, false);
                        LocalDetailTable.Rows.Add(row2);

                        i++;
                        row2 = NewDetailRow();
                        row2["RecordKey"] = i;
                        row2["DrCr"] = "C";
                        row2["ContractCode"] = EZInstance.Account413;
                        row2["CurrencyCode"] = EZInstance.DefaultCurrency;
                        row2["ExchangeRate"] = 1;
                        row2["AmountFactor"] = 1;
                        row2["DrLcy"] = row["VATAmount"];
                        row2["VATAmount"] = row["VATAmount"];
                        LoadAccountDefaults(row2, false);
                        LocalDetailTable.Rows.Add(row2);

                    }
                }

                // tong adds the absolute value of every net, so the example totals 120 rather than
                // the signed 20.
                LocalMasterRow["TotalAmount"] = tong;
                LocalMasterRow["AmountLcy"] = tong;
                LocalMasterRow["TotalVatAmount"] = tong;
            }
        }
    }
}
