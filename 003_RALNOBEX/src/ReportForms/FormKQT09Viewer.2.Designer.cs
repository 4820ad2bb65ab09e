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
                && oxb.Enabled)
            {
                pDisplayData();
                return true;
            }

            // Ctrl+ F3
            if ((keyData == (Keys.Control |
                            Keys.F3))
                && oxq.Enabled)
            {
                return true;
            }

            // F7
            // Print report
            if ((keyData == (Keys.F7))
                && oxo.Enabled)
            {
                oxo.PerformClick();
                return true;
            }

            // Ctrl+F7
            // Print to Excel
            if ((keyData == (Keys.Control |
                            Keys.F7))
                && oxn.Enabled)
            {
                oxn.PerformClick();
                return true;
            }

            // Ctrl+F4
            // Drill down
            if ((keyData == (Keys.Control |
                            Keys.F4))
                && oxe.Visible && oxe.Enabled)
            {
                pDrillDown();
                return true;
            }
            // Ctrl+F5
            if ((keyData == (Keys.Control |
                            Keys.F5))
                && oxm.Visible && oxm.Enabled)
            {
                return true;
            }
            
            // Shift+F3
            if ((keyData == (Keys.Shift |
                            Keys.F3))
                && oxk.Visible && oxk.Enabled)
            {
                return true;
            }

            // Escape
            // Close the Current form
            // Đóng form
            if ((keyData == Keys.Escape)
                 && oxs.Enabled)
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
            if ((DateTime)oxz.Value > (DateTime)oxv.Value)
            {
                oxz.Value = oxv.Value;
            }

            EZInstance.StartWorkingDate = (DateTime)oxv.Value;
            EZInstance.EndWorkingDate = (DateTime)oxx.Value;

            pgy = pgx.KQT09_Get(EZInstance.Subsidiaries, this.oxv.Value, this.oxx.Value, this.oxz.Value, EZInstance.UserName, EZInstance.DefLanguage);
            oyb.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid1'");
            oyc.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid2'");
            oza.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid31'");
            oyd.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid3'");
            ozp.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid20'");
            oyj.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid10'");
            ozq.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid21'");
            pah.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid36'");
            ozy.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid22'");
            ozr.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid32'");
            pau.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid37'");
            oyi.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid15'");
            pbb.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid38'");
            pbc.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid39'");
            pbd.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid17'");
            oyf.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid6'");
            oyk.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid7'");
            pbo.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid33'");
            pbp.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid11'");
            oye.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid12'");
            pck.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid4'");
            pcj.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid5'");
            pce.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid23'");
            pcx.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid13'");
            per.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid35'");
            pcy.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid25'");
            oyg.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid19'");
            pdu.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid24'");
            pev.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid14'");
            pff.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid27'");
            pfk.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid26'");
            pfa.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid16'");
            pgs.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid29'");
            pgn.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid28'");
            pdz.DataSource = CreateBindingSource(pgy, "DataMember = 'Grid42'");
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
            if (pgy == null || pgy.Rows.Count == 0)
                return;

            pPrintReport(false);
        }


        /// <summary>
        ///  Su kien khi su bao cao can xem
        /// </summary>
        private void toolStripButtonViewReport_Click(object sender, EventArgs e)
        {
            if (pgy == null || pgy.Rows.Count == 0)
                return;

            pPrintReport(true);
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

            if (pgy != null)
            {
                StiReport.DataStore.Clear();
                StiReport.RegData(this.ReportFile, pgy);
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
            StiReport[""] = "" + string.Format("", oxv.Value) + "" + string.Format("", oxx.Value);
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
                        if (pgz == null)
                            pgz = new StiReport();

                        return pgz;
                    }
                }
            }
            set
            {
                if (pgz != value)
                {
                    pgz = value;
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
                if (pha != value)
                    pha = value;
            }
            get { return pha; }
        }

        /// <summary>
        /// Property for Result dataset
        /// </summary>
        [Browsable(false)]
        public string ReportTitle
        {
            set
            {
                if (phb != value)
                    phb = value;
            }
            get { return phb; }
        }

        /// <summary>
        /// Property for Result dataset
        /// </summary>
        [Browsable(false)]
        public string ReportSerial
        {
            set
            {
                if (phc != value)
                    phc = value;
            }
            get { return phc; }
        }
    }
}
