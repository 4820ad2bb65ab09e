using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using Stimulsoft.Report;
using System.Globalization;
using System.IO;
using Stimulsoft.Report.Dictionary;
using System.Runtime.Serialization;
using Stimulsoft.Report.Engine;

namespace RALNOBEX.ReportForms
{
    public partial class FormKQT09Viewer : FormControl
    {
        #region Variables && Constructors

        // Tạo Binding source theo Data Member từ Data table cho trước
        private BindingSource CreateBindingSource(DataTable dt, string sDataMember)
        {
            DataRow[] rArr = dt.Select(sDataMember, "RowOrder");
            DataTable dtChild = dt.Clone();
            if (rArr.Length > 0)
            {
                foreach (DataRow r in rArr)
                {
                    dtChild.ImportRow(r);
                }
            }
            BindingSource bs = new BindingSource();
            bs.DataMember = dtChild.TableName;
            bs.DataSource = dtChild;
            return bs;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Firstly, handle the case that the drop down list is visible
            if (IsDropDownListVisibled)
                return base.ProcessCmdKey(ref msg, keyData);
            // Ctrl+ Back Space
            // View the report
            if ((keyData == (Keys.Control |
                            Keys.LButton |
                            Keys.MButton |
                            Keys.Back))
                && btnFind.Enabled)
            {
                pDisplayData();
                return true;
            }

            // Ctrl+ F3
            if ((keyData == (Keys.Control |
                            Keys.F3))
                && btnView.Enabled)
            {
                return true;
            }

            // F7
            // Print report
            if ((keyData == (Keys.F7))
                && btnRefresh.Enabled)
            {
                btnRefresh.PerformClick();
                return true;
            }

            // Ctrl+F7
            // Print to Excel
            if ((keyData == (Keys.Control |
                            Keys.F7))
                && btnSave.Enabled)
            {
                btnSave.PerformClick();
                return true;
            }

            // Ctrl+F4
            // Drill down
            if ((keyData == (Keys.Control |
                            Keys.F4))
                && btnSwitch.Visible && btnSwitch.Enabled)
            {
                pDrillDown();
                return true;
            }
            // Ctrl+F5
            if ((keyData == (Keys.Control |
                            Keys.F5))
                && btnDelete.Visible && btnDelete.Enabled)
            {
                return true;
            }
            
            // Shift+F3
            if ((keyData == (Keys.Shift |
                            Keys.F3))
                && btnNew.Visible && btnNew.Enabled)
            {
                return true;
            }

            // Escape
            // Close the Current form
            // Đóng form
            if ((keyData == Keys.Escape)
                 && btnExit.Enabled)
            {
                Close();
                return true;
            }

            // F12
            // Chức năng tạo lưới
            if (keyData == Keys.F12)
            {
                pMainFunction();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Hien thi bao cao
        /// </summary>
        private void toolStripButtonDisplayData_Click(object sender, EventArgs e)
        {
            pDisplayData();
        }

        /// <summary>
        /// Hien thi bao cao
        /// </summary>
        private void pDisplayData()
        {
            if ((DateTime)dat_tuyen_khai.Value > (DateTime)txtFromDate.Value)
            {
                dat_tuyen_khai.Value = txtFromDate.Value;
            }

            EZInstance.StartWorkingDate = (DateTime)txtFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtToDate.Value;

            dt = db.KQT09_Get(EZInstance.Subsidiaries, this.txtFromDate.Value, this.txtToDate.Value, this.dat_tuyen_khai.Value, EZInstance.UserName, EZInstance.DefLanguage);
            gridControl1.DataSource = CreateBindingSource(dt, "DataMember = 'Grid1'");
            gridControl2.DataSource = CreateBindingSource(dt, "DataMember = 'Grid2'");
            gridControl10.DataSource = CreateBindingSource(dt, "DataMember = 'Grid31'");
            gridControl3.DataSource = CreateBindingSource(dt, "DataMember = 'Grid3'");
            gridControl11.DataSource = CreateBindingSource(dt, "DataMember = 'Grid20'");
            gridControl8.DataSource = CreateBindingSource(dt, "DataMember = 'Grid10'");
            gridControl12.DataSource = CreateBindingSource(dt, "DataMember = 'Grid21'");
            gridControl15.DataSource = CreateBindingSource(dt, "DataMember = 'Grid36'");
            gridControl14.DataSource = CreateBindingSource(dt, "DataMember = 'Grid22'");
            gridControl13.DataSource = CreateBindingSource(dt, "DataMember = 'Grid32'");
            gridControl16.DataSource = CreateBindingSource(dt, "DataMember = 'Grid37'");
            gridControl7.DataSource = CreateBindingSource(dt, "DataMember = 'Grid15'");
            gridControl17.DataSource = CreateBindingSource(dt, "DataMember = 'Grid38'");
            gridControl18.DataSource = CreateBindingSource(dt, "DataMember = 'Grid39'");
            gridControl19.DataSource = CreateBindingSource(dt, "DataMember = 'Grid17'");
            gridControl5.DataSource = CreateBindingSource(dt, "DataMember = 'Grid6'");
            gridControl9.DataSource = CreateBindingSource(dt, "DataMember = 'Grid7'");
            gridControl20.DataSource = CreateBindingSource(dt, "DataMember = 'Grid33'");
            gridControl21.DataSource = CreateBindingSource(dt, "DataMember = 'Grid11'");
            gridControl4.DataSource = CreateBindingSource(dt, "DataMember = 'Grid12'");
            gridControl24.DataSource = CreateBindingSource(dt, "DataMember = 'Grid4'");
            gridControl23.DataSource = CreateBindingSource(dt, "DataMember = 'Grid5'");
            gridControl22.DataSource = CreateBindingSource(dt, "DataMember = 'Grid23'");
            gridControl25.DataSource = CreateBindingSource(dt, "DataMember = 'Grid13'");
            gridControl29.DataSource = CreateBindingSource(dt, "DataMember = 'Grid35'");
            gridControl26.DataSource = CreateBindingSource(dt, "DataMember = 'Grid25'");
            gridControl6.DataSource = CreateBindingSource(dt, "DataMember = 'Grid19'");
            gridControl27.DataSource = CreateBindingSource(dt, "DataMember = 'Grid24'");
            gridControl30.DataSource = CreateBindingSource(dt, "DataMember = 'Grid14'");
            gridControl32.DataSource = CreateBindingSource(dt, "DataMember = 'Grid27'");
            gridControl33.DataSource = CreateBindingSource(dt, "DataMember = 'Grid26'");
            gridControl31.DataSource = CreateBindingSource(dt, "DataMember = 'Grid16'");
            gridControl35.DataSource = CreateBindingSource(dt, "DataMember = 'Grid29'");
            gridControl34.DataSource = CreateBindingSource(dt, "DataMember = 'Grid28'");
            gridControl28.DataSource = CreateBindingSource(dt, "DataMember = 'Grid42'");
        }

        /// Phím tắt F4
        private void toolStripButtonDrillDown_Click(object sender, EventArgs e)
        {
            pDrillDown();
        }

        /// <summary>
        /// Tính tổng các ô đang chọn
        /// </summary>
        private void toolStripButtonCalTotals_Click(object sender, EventArgs e)
        {
            fnCalTotals();
        }

        /// <summary>
        /// Chức năng in Excel
        /// </summary>
        private void toolStripButtonPrintExcel_Click(object sender, EventArgs e)
        {
            pPrintExcel();
        }

        /// <summary>
        ///  Su kien khi chon bao cao can in
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
                return;

            pPrintReport(true);
        }


        /// <summary>
        ///  Su kien khi su bao cao can xem
        /// </summary>
        private void toolStripButtonViewReport_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
                return;

            pPrintReport(false);
        }

        /// <summary>
        /// Chức năng đóng form
        /// </summary>
        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            pExit();
        }

        // Điều chỉnh chiều cao lưới theo số dòng
        private void gridControl_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            int iHeight = grid.ColumnHeadersHeight + (int)Math.Ceiling((decimal)grid.ColumnHeadersHeight / 23) + 1;
            foreach (DataGridViewRow row in grid.Rows)
            {
                iHeight += row.Height;
            }
            grid.Height = iHeight;
        }

        /// Phím tắt F4
        private void pDrillDown()
        {
            FormKQT09Lister fp = new FormKQT09Lister();
            fp.Show();
        }

        /// Phím tắt F12
        private void pMainFunction()
        {
            FormKQT09OneLister fp = new FormKQT09OneLister();
            fp.Show();
        }

        /// <summary>
        /// Button thể hiện tổng of list các cột
        /// </summary>
        private void fnCalTotals()
        {
            if (ActiveGridBrowser == null 
                || ActiveGridBrowser.CurrentCell == null 
                || (ActiveGridBrowser.SelectedCells.Count == 1 
                && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Int32"
                && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.String"
                && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal"
                && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Double"
                && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Single"
                && ActiveGridBrowser.CurrentCell.ValueType.ToString() != "System.Decimal"))
                return;

            decimal dTongCong = 0;
            int iNumericScaleOnFocus = 0;
            
            if (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] is NumericColumn)
            {
                iNumericScaleOnFocus = (ActiveGridBrowser.Columns[ActiveGridBrowser.CurrentCell.ColumnIndex] as NumericColumn).NumericScaleOnFocus;
            }

            if (ActiveGridBrowser.SelectedCells.Count == 1)
            {
                for (int i = 0; i < ActiveGridBrowser.Rows.Count; i++)
                {
                    DataGridViewCell oDGVCell = this.ActiveGridBrowser[ActiveGridBrowser.CurrentCell.ColumnIndex, i];
                    if (!(oDGVCell.Value.Equals(DBNull.Value)))
                    {
                        try
                        {
                            dTongCong += (decimal)oDGVCell.Value;
                        }
                        catch
                        {
                            dTongCong += Convert.ToDecimal(oDGVCell.Value);
                        }
                    }
                }
            }
            else
            {
                foreach (DataGridViewCell oDGVCell in this.ActiveGridBrowser.SelectedCells)
                {
                    if (!(oDGVCell.Value.Equals(DBNull.Value)))
                    {
                        if (oDGVCell.ValueType.ToString() == "System.Int32"
                                    || oDGVCell.ValueType.ToString() == "System.String"
                                    || oDGVCell.ValueType.ToString() == "System.Decimal"
                                    || oDGVCell.ValueType.ToString() == "System.Double"
                                    || oDGVCell.ValueType.ToString() == "System.Single"
                                    || oDGVCell.ValueType.ToString() == "System.Decimal")
                        {
                            try
                            {
                                dTongCong += (decimal)oDGVCell.Value;
                            }
                            catch
                            {
                                dTongCong += Convert.ToDecimal(oDGVCell.Value);
                            }
                        }
                    }
                }
            }
            MessageBox.Show("Total: " + dTongCong.ToString("N" + iNumericScaleOnFocus.ToString()), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Chức năng in Excel
        /// </summary>
        private void pPrintExcel()
        {
            RALNOBEX.Controls.FormExportToExcel frm = new RALNOBEX.Controls.FormExportToExcel(this.Text, ActiveGridBrowser);
            frm.Show();
        }

        /// <summary>
        /// Xem bao cao
        /// </summary>
        private void pPrintReport(bool _bButton)
        {
            if (StiReport == null)
                return;

            if (dt != null)
            {
                StiReport.DataStore.Clear();
                StiReport.RegData(this.ReportFile, dt);
                pLoadReportVariables();
                pSetReportParameters();
                System.Windows.Forms.Application.DoEvents();

                if (_bButton == true)
                {
                    // In trực tiêp
                    StiReport.Print();
                    return;
                }

                StiReport.Show();
            }
        }

        // Nut thay doi bao cao
        private void pDesignReport()
        {
            if (EZInstance.CheckTrialVersion || StiReport == null)
                return;

            StiReport.Load(EZInstance.UserReportPath + ReportFile + ".mrt");
            StiReport.Design();
            StiReport = null;
        }

        // Tham số kỳ báo cáo
        private void pSetReportParameters()
        {
            StiReport[""] = "" + string.Format("", txtFromDate.Value) + "" + string.Format("", txtToDate.Value);
            StiReport[""] = EZInstance.TaxCodeOfEnterprise;
            StiReport[""] = EZInstance.DefaultCurrency;
        }

        // Nạp mẫu báo cáo và các biến chung
        private void pLoadReportVariables()
        {
            if (StiReport != null)
            {
                StiReport.Load(EZInstance.UserReportPath + ReportFile + ".mrt");
                StiReport = PublicClass.ReportRepairer(StiReport);

                StiReport.Compile();
                // Co ky hieu Cty, Read file hinh anh
                if (StiReport.Dictionary.Variables.Contains("ImagePath"))
                    if (EZInstance.LogoOfEnterpriese != null)
                        StiReport["ImagePath"] = EZInstance.LogoOfEnterpriese;

                // Cho co chu trinh phien ban Dung thu
                StiReport["DEMOString"] = EZInstance.DEMOString;

                // Cho phep co Datetime/ Khong Datetime hien thi len report
                StiReport["ShowDateTime"] = EZInstance.ShowDateTime == 2 || EZInstance.ShowDateTime == 3;

                // Chieu de in hoa
                StiReport["ReportTitle"] = ReportTitle.ToUpper();

                if (!string.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper())
                {
                    StiReport["ParentNameOfEnterprise"] = EZInstance.NameOfParentEnterprise;
                    StiReport["NameOfEnterprise"] = EZInstance.NameOfEnterprise;
                    StiReport["AddressOfEnterprise"] = EZInstance.AddressOfEnterprise;
                }
                else
                {
                    StiReport["ParentNameOfEnterprise"] = EZInstance.NameOfEnterprise;
                    StiReport["NameOfEnterprise"] = EZInstance.AddressOfEnterprise;
                }

                StiReport["NumberDecimalSeparator"] = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                StiReport["NumberGroupSeparator"] = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
                StiReport["QuantityDecimals"] = EZInstance.QuantityDecimals;
                StiReport["NormQuantity"] = EZInstance.NormQuantity;
                StiReport["RatioFormat"] = EZInstance.RatioFormat;
                StiReport["NumberNegativePattern"] = NumberFormatInfo.CurrentInfo.NumberNegativePattern;
                StiReport["LCPriceDecimals"] = EZInstance.LCPriceDecimals;
                StiReport["FCPriceDecimals"] = EZInstance.FCPriceDecimals;
                StiReport["ExchangeFormat"] = EZInstance.ExchangeFormat;
                StiReport["LCAmountDecimals"] = EZInstance.LCAmountDecimals;
                StiReport["FCAmountDecimals"] = EZInstance.FCAmountDecimals;
                StiReport["Director_Position"] = EZInstance.Director_Position;
                StiReport["Chief_Accountant_Position"] = EZInstance.Chief_Accountant_Position;
                StiReport["Cashier_Position"] = EZInstance.Cashier_Position;
                StiReport["Stock_Keeper_Position"] = EZInstance.Stock_Keeper_Position;
                StiReport["Accountant_Position"] = EZInstance.Creator_Position_Report;
                StiReport["Name_Signature"] = EZInstance.Name_Signature;
                StiReport["Name_Signature_Stemp"] = EZInstance.Name_Signature_Stemp;
                StiReport["DateTime_String"] = EZInstance.DateTime_String;

                // Bien so cho chu ky thay nhung dac thu khac
                if (StiReport.Dictionary.Variables.Contains("PercentDecimals"))
                {
                    StiReport["PercentDecimals"] = EZInstance.PercentDecimals;
                }

                if (StiReport.Dictionary.Variables.Contains("ShowSignatures"))
                {
                    StiReport["ShowSignatures"] = EZInstance.ShowSignatures;
                }

                if (StiReport.Dictionary.Variables.Contains("Director_Name"))
                {
                    StiReport["Director_Name"] = EZInstance.Director_Name;
                }

                if (StiReport.Dictionary.Variables.Contains("Chief_Accountant"))
                {
                    StiReport["Chief_Accountant"] = EZInstance.Chief_Accountant;
                }

                if (StiReport.Dictionary.Variables.Contains("Cashier_Name"))
                {
                    StiReport["Cashier_Name"] = EZInstance.Cashier_Name;
                }

                if (StiReport.Dictionary.Variables.Contains("Stock_Keeper"))
                {
                    StiReport["Stock_Keeper"] = EZInstance.Stock_Keeper;
                }

                if (StiReport.Dictionary.Variables.Contains("Accountant_Name"))
                {
                    StiReport["Accountant_Name"] = EZInstance.FullName;
                }

                if (StiReport.Dictionary.Variables.Contains("ImagePath"))
                    if (EZInstance.LogoOfEnterpriese != null)
                        StiReport["ImagePath"] = EZInstance.LogoOfEnterpriese;

                if (StiReport.Dictionary.Variables.Contains("TaxCodeOfEnterprise"))
                {
                    StiReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
                }

                if (StiReport.Dictionary.Variables.Contains("PhoneNumbers"))
                {
                    StiReport["PhoneNumbers"] = EZInstance.PhoneNumbers;
                }

                if (StiReport.Dictionary.Variables.Contains("FaxNumbers"))
                {
                    StiReport["FaxNumbers"] = EZInstance.FaxNumbers;
                }

                if (StiReport.Dictionary.Variables.Contains("WebsiteAddress"))
                {
                    StiReport["WebsiteAddress"] = EZInstance.WebsiteAddress;
                }

                if (StiReport.Dictionary.Variables.Contains("EmailAddress"))
                {
                    StiReport["EmailAddress"] = EZInstance.EmailAddress;
                }

                if (StiReport.Dictionary.Variables.Contains("BankAccount"))
                {
                    StiReport["BankAccount"] = EZInstance.BankAccount;
                }

                if (StiReport.Dictionary.Variables.Contains("BankName"))
                {
                    StiReport["BankName"] = EZInstance.BankName;
                }

                if (StiReport.Dictionary.Variables.Contains("BankCapital"))
                {
                    StiReport["BankCapital"] = EZInstance.BankCapital;
                }

                // Code report serial
                if (!string.IsNullOrEmpty(ReportSerial))
                {
                    StiReport["ReportSerial"] = "Serial: " + ReportSerial;

                    if (ReportSerial.Length >= 4 && ReportSerial.Trim().ToUpper().Substring(0, 4) != "CODE")
                    {
                        StiReport["FirstRowReport"] = EZInstance.FirstRowReport;
                        StiReport["SecondRowReport"] = EZInstance.SecondRowReport;
                        StiReport["ThirdRowReport"] = EZInstance.ThirdRowReport;
                    }
                }
            }
        }

        /// <summary>
        /// Chức năng đóng form
        /// </summary>
        private void pExit()
        {
            this.Close();
        }
        #endregion

        // Trả lại report
        private StiReport StiReport
        {
            get
            {
                if (string.IsNullOrEmpty(ReportFile))
                    return null;
                else
                {
                    string sReportFile = ReportFile + ".mrt";
                    if (!System.IO.File.Exists(EZInstance.UserReportPath + sReportFile))
                        return null;
                    else
                    {
                        if (rptReport == null)
                            rptReport = new StiReport();

                        return rptReport;
                    }
                }
            }
            set
            {
                if (rptReport != value)
                {
                    rptReport = value;
                }
            }
        }

        /// <summary>
        /// Property for Form with title would be changed
        /// </summary>
        public string TitleText
        {
            set { this.Text = value; }
        }

        /// <summary>
        /// Property for Result dataset
        /// </summary>
        [Browsable(false)]
        public string ReportFile
        {
            set
            {
                if (MaNT != value)
                    MaNT = value;
            }
            get { return MaNT; }
        }

        /// <summary>
        /// Property for Result dataset
        /// </summary>
        [Browsable(false)]
        public string ReportTitle
        {
            set
            {
                if (LthucTT != value)
                    LthucTT = value;
            }
            get { return LthucTT; }
        }

        /// <summary>
        /// Property for Result dataset
        /// </summary>
        [Browsable(false)]
        public string ReportSerial
        {
            set
            {
                if (NG != value)
                    NG = value;
            }
            get { return NG; }
        }
    }
}
