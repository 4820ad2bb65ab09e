using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Report of allocated material norms per product for the range goNgay_Ct1 to goNgay_Ct2.
    /// Parameters are kept as objects and cast only where they are used.
    /// </summary>
    public class FormDmPBDMLSPViewer : FormReportViewer
    {
        IContainer components;
        object goMa_Sp;
        object goTen_Sp;
        object goMa_Yt;
        object goTen_Yt;
        object goNgay_Ct1;
        object goNgay_Ct2;
        object giIDKey;
        object goTk_Tp;

        public FormDmPBDMLSPViewer(object ps_Ma_Sp, object ps_Ten_Sp, object ps_Ma_Yt, object ps_Ten_Yt, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_IDKey, object ps_Tk_154)
        {
            // InitializeComponent runs first, then every field is stored before OnMakeReport.
            // OnMakeReport casts both dates, and unboxing a still-null field would throw.
            this.InitializeComponent();
            goMa_Sp = ps_Ma_Sp;
            goTen_Sp = ps_Ten_Sp;
            goMa_Yt = ps_Ma_Yt;
            goTen_Yt = ps_Ten_Yt;
            goNgay_Ct1 = pd_Ngay_Ct1;
            goNgay_Ct2 = pd_Ngay_Ct2;
            giIDKey = pi_IDKey;
            goTk_Tp = ps_Tk_154;
            // The report is built during construction, so pd_Ngay_Ct1 and pd_Ngay_Ct2 must be
            // boxed DateTime values or the constructor throws.
            OnMakeReport();
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps a repeated call from adding the language columns twice.
            DynamicLanguageColumns.Clear();
            // Ten_Yt_Cha is tied to the local language and BarCode to the foreign one. Keep these
            // names in step with the matching entries in LocalColNames below.
            DynamicLanguageColumns.Add(
                new InterfaceLanguageField(
                    EZInstance.InterfaceLanguageEnum.LocalLanguage,
                    "Ten_Yt_Cha"
                    )
                );

            DynamicLanguageColumns.Add(
                new InterfaceLanguageField(
                    EZInstance.InterfaceLanguageEnum.ForeignLanguage,
                    "BarCode"
                    )
                );

            // Every entry has four slots in the order listed below. A null in slot 3 marks a text
            // column with no numeric format.
            LocalColNames = new object[][]
            {
                /* column's order starts from 0, not from 1 -- DO NOT CHANGE */
                /* (0)  column mapping in dataset table or dataview          */
                /* (1)  caption header table                                 */
                /* (2)  aligment: MiddleCenter, MiddleRight...              */
                /* (3)  format -- TextNumericFormat enum                    */

                new object[]
                {
                    "Ma_Yt_Cha",                                     //Tên cột trong DataTable
                    EZInstance.GetTextString(463, false) + Environment.NewLine + EZInstance.GetTextString(644, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                  //Canh lề
                    null
                },
                new object[]
                {
                    "Ten_Yt_Cha",                                    //Tên cột trong DataTable
                    EZInstance.GetTextString(463, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(622, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                  //Canh lề
                    null
                },
                new object[]
                {
                    "BarCode",         //Tên cột trong DataTable
                    EZInstance.GetTextString(463, false) + Environment.NewLine + EZInstance.GetTextString(1184, false) + Environment.NewLine + EZInstance.GetTextString(623, true), //Hiển thị cột ngôn ngữ 2
                    "MiddleCenter",                                  //Canh lề
                    null
                },
                new object[]
                {
                    "Ten_Sp_Mua_In",         //Tên cột trong DataTable
                    EZInstance.GetTextString(463, false)  + Environment.NewLine + EZInstance.GetTextString(334, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleCenter",                                  //Canh lề
                    null
                },
                new object[]
                {
                    "SLuong",                                             //Tên cột trong DataTable
                    EZInstance.GetTextString(548, true),                  //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.Quantity                 //Kiểu hiển thị
                },
                new object[]
                {
                    "SLuong_Quy_Doi",                                     //Tên cột trong DataTable
                    EZInstance.GetTextString(913, false) + Environment.NewLine + EZInstance.GetTextString(1897, false) + Environment.NewLine + EZInstance.GetTextString(335, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.NormQuantity             //Kiểu hiển thị
                },
                new object[]
                {
                    "Thanh_Tien",                                         //Tên cột trong DataTable
                    EZInstance.GetTextString(913, false) + Environment.NewLine + EZInstance.GetTextString(1897, false) + Environment.NewLine + EZInstance.GetTextString(536, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.LocalAmount              //Kiểu hiển thị
                },
                new object[]
                {
                    "Thanh_Tien_NT",                                      //Tên cột trong DataTable
                    EZInstance.GetTextString(913, false) + Environment.NewLine + EZInstance.GetTextString(447, false) + Environment.NewLine + EZInstance.GetTextString(335, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.NormQuantity             //Kiểu hiển thị
                },
                new object[]
                {
                    "Thue_GTGT",                                          //Tên cột trong DataTable
                    EZInstance.GetTextString(913, false) + Environment.NewLine + EZInstance.GetTextString(447, false) + Environment.NewLine + EZInstance.GetTextString(536, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.LocalAmount              //Kiểu hiển thị
                },
                new object[]
                {
                    "SL_QD_Thoat_2",                                      //Tên cột trong DataTable
                    EZInstance.GetTextString(1950, false) + Environment.NewLine + EZInstance.GetTextString(1897, false) + Environment.NewLine + EZInstance.GetTextString(335, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.NormQuantity             //Kiểu hiển thị
                },
                new object[]
                {
                    "GTri_Thoat_2",                                       //Tên cột trong DataTable
                    EZInstance.GetTextString(1950, false) + Environment.NewLine + EZInstance.GetTextString(1897, false) + Environment.NewLine + EZInstance.GetTextString(536, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.LocalAmount              //Kiểu hiển thị
                },
                new object[]
                {
                    "GTri_Thoat_2_NT",                                    //Tên cột trong DataTable
                    EZInstance.GetTextString(1950, false) + Environment.NewLine + EZInstance.GetTextString(447, false) + Environment.NewLine + EZInstance.GetTextString(335, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.NormQuantity             //Kiểu hiển thị
                },
                new object[]
                {
                    "Thue_GTGT_Thoat_2",                                  //Tên cột trong DataTable
                    EZInstance.GetTextString(1950, false) + Environment.NewLine + EZInstance.GetTextString(447, false) + Environment.NewLine + EZInstance.GetTextString(536, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.LocalAmount              //Kiểu hiển thị
                },
                new object[]
                {
                    "SLuong_TL_Thoat_2",                                  //Tên cột trong DataTable
                    EZInstance.GetTextString(1386, false) + Environment.NewLine + EZInstance.GetTextString(335, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.NormQuantity             //Kiểu hiển thị
                },
                new object[]
                {
                    "TLe_Thoat_2",                                        //Tên cột trong DataTable
                    EZInstance.GetTextString(1386, false) + Environment.NewLine + EZInstance.GetTextString(968, true), //Hiển thị cột ngôn ngữ 1
                    "MiddleRight",                                        //Canh lề
                    EZInstance.TextNumericFormat.LocalAmount              //Kiểu hiển thị
                }
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Builds a four-line caption: label, start date, second label, end date. The
            // dd/MM/yyyy pattern puts the day first and pads day and month to two digits, so day 5
            // of month 3 prints as 05/03. The result is kept in DateTimeString for
            // OnSendParameters.
            DateTimeString = EZInstance.GetReportString(273) + Environment.NewLine + string.Format("{0:dd/MM/yyyy}", (DateTime)goNgay_Ct1) + Environment.NewLine + EZInstance.GetReportString(1322) + Environment.NewLine + string.Format("{0:dd/MM/yyyy}", (DateTime)goNgay_Ct2);

            DmPBSPDataAccess loDmPBSPDataAccess = new DmPBSPDataAccess();
            // LocalTable is filled before base.OnMakeReport so the base step has the rows. The
            // subsidiary, both dates, giIDKey, goTk_Tp, a false flag and the current user name are
            // passed as they stand.
            LocalTable = loDmPBSPDataAccess.PhanBo_DMSP(
                EZInstance.Subsidiary,
                goNgay_Ct1,
                goNgay_Ct2,
                giIDKey,
                goTk_Tp,
                false,
                EZInstance.UserName
                );

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // ReportDate is always sent. Each criteria line is sent only when its code is
            // non-empty.
            StimulReport["ReportDate"] = DateTimeString;

            // goMa_Sp must not be null because ToString is called on it. When it is non-empty,
            // goTen_Sp must not be null either. The line reads "label: name (code) " with a
            // trailing space, and an empty code leaves ReportCriteria1 unset.
            if (!string.IsNullOrEmpty(goMa_Sp.ToString()))
            {
                StimulReport["ReportCriteria1"] = EZInstance.GetReportString(540) + ": " + goTen_Sp.ToString() + " (" + goMa_Sp.ToString() + ") ";
            }
            // The same rule applies to goMa_Yt and goTen_Yt for ReportCriteria2.
            if (!string.IsNullOrEmpty(goMa_Yt.ToString()))
            {
                StimulReport["ReportCriteria2"] = EZInstance.GetReportString(504) + ": " + goTen_Yt.ToString() + " (" + goMa_Yt.ToString() + ") ";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region -- Designer Code --
        void InitializeComponent()
        {
            var loDynamicFontColorClass1 = new DynamicFontColorClass();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            ReportContainer.Panel1Collapsed = true;
            ReportContainer.SplitterDistance = 25;
            // 
            // FormDmPBDMLSPViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            loDynamicFontColorClass1.DynamicBackColor = Color.White;
            loDynamicFontColorClass1.DynamicFontColor = Color.Black;
            loDynamicFontColorClass1.DynamicFontColorCondition = "StimulReport[\"SLuong_Thoat_2\"] < 0";
            loDynamicFontColorClass1.DynamicFontStyle = new Font("Arial", 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(loDynamicFontColorClass1);

            this.Name = "FormDmPBDMLSPViewer";
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion -- Designer Code --
    }
}
