/*
 * Screen report of inventory movements for one date range, filtered by optional warehouse, item
 * and lot codes. A constructor either takes the shared working dates as defaults or takes every
 * filter from the caller and builds the report at once. OnGenerateColumns sets the grid layout.
 * OnMakeReport copies the dates back into the shared working range, builds the date caption and
 * fills LocalTable through ReportDataAccess.VCT02_Get. OnSendParameters then reads that caption
 * and the filter boxes into the Stimulsoft header.
 */
using System;
using c = PublicClass;
using d = EZInstance;
using System.Windows.Forms;
using EZAPP.CommonForms;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using Process = System.Diagnostics.Process;
using RestSharp;
using Stimulsoft.Report;
using System.Drawing.Design;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// สำหรับการเรียกรายงานเเบบแสดงผลทางหน้าจอ
    /// </summary>
    /// <remarks>
    /// FormVCT02T - รายการบัญชีสินค้าคงคลัง
    /// </remarks>
    public partial class FormVCT02TViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// เรียกใช้งานหน้าจอรายงานโดยใช้ค่าเริ่มต้น
        /// </summary>
        public FormVCT02TViewer()
        {
            // Must come first, because every text box set below is only created here.
            InitializeComponent();

            // Opens on the shared working range, which OnMakeReport overwrites on each successful
            // run.
            txtBeginDate.Value = d.StartWorkingDate;
            txtEndingDate.Value = d.EndWorkingDate;
        }

        /// <summary>
        /// เรียกใช้งานหน้าจอรายงานโดยระบุค่าต่างๆ
        /// </summary>
        /// <param name="pd_Ngay_Ct1">วันที่เริ่มต้น</param>
        /// <param name="pd_Ngay_Ct2">วันที่สิ้นสุด</param>
        /// <param name="ps_Ma_Kho">รหัสคลัง</param>
        /// <param name="ps_Ma_Vt">รหัสสินค้า</param>
        /// <param name="ps_Lo_Hang">รหัศ Lot สินค้า</param>
        /// <param name="pi_Loai_Tte">รหัสสกุลเงิน</param>
        public FormVCT02TViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Stored before the filters are filled and the report is built.
            CurrencyIndex = pi_Loai_Tte;

            txtBeginDate.Value = pd_Ngay_Ct1;
            txtEndingDate.Value = pd_Ngay_Ct2;

            // Values are passed through unchanged as objects, so an empty code means no filter, as
            // the search boxes accept an empty value.
            txtToWarehouse.Value = ps_Ma_Kho;
            txtItemSearch.Value = ps_Ma_Vt;
            txtLot.Value = ps_Lo_Hang;

            // Names are looked up from the codes just assigned, so these two lines must stay after
            // them; the name boxes are disabled display fields.
            txtItemName.Value = txtItemSearch.GetFieldData(d.Ten_Vt);
            txtWarehouseName.Value = txtToWarehouse.GetFieldData(d.Ten_Kho);

            // Builds the report immediately; if either date argument is not a DateTime,
            // OnMakeReport returns and no report is made.
            OnMakeReport();
        }

        /// <summary>
        /// กำหนดรูปแบบและลำดับคอลัมน์ของรายงาน
        /// </summary>
        protected override void OnGenerateColumns()
        //----------------------------------------------------------------------------------------------------------------------
        {
            // Cleared first so repeated calls do not pile up duplicate language entries.
            DynamicLanguageColumns.Clear();
            // Pairs the local and foreign item-name fields with their interface language.
            DynamicLanguageColumns.Add(new c.InterfaceLanguageField(d.InterfaceLanguageEnum.LocalLanguage, d.Ten_Vt));
            DynamicLanguageColumns.Add(new c.InterfaceLanguageField(d.InterfaceLanguageEnum.ForeignLanguage, d.Ten_Vt2));

            // Each row holds the field name, the header caption, the alignment and a numeric
            // format, which is null for text columns. The last six field names are built from a
            // prefix, the separator and a text string, so they must match the column names
            // returned in LocalTable. Ten_Vt appears twice, once under each header group.
            LocalColNames = new object[13][]
            //----------------------------------------------------------------------------------------------------------------------
            {
                new object[] { d.Ma_Vt, d.GetTextString(495, false) + d.TextHead_Separator + d.GetTextString(284, true), d.AlignLeft, null }, 
                new object[] { d.Ten_Vt, d.GetTextString(495, false) + d.TextHead_Separator + d.GetTextString(270, true), d.AlignLeft, null }, 
                new object[] { d.Ten_Vt, d.GetTextString(345, false) + d.TextHead_Separator + d.GetTextString(622, true), d.AlignLeft, null }, 
                new object[] { d.Ten_Vt2, d.GetTextString(345, false) + d.TextHead_Separator + d.GetTextString(623, true), d.AlignLeft, null }, 
                new object[] { d.Lo_Hang, d.GetTextString(957, true), d.AlignLeft, null }, 
                new object[] { d.Ma_Bp, d.GetTextString(359, true), d.AlignLeft, null }, 
                new object[] { d.Sl_Ton_Bd, d.GetTextString(336, true), d.AlignRight, d.TextNumericFormat.LocalPrice }, 
                new object[] { d.Ps_Nhap + d.TextHead_Separator + d.GetTextString(335, true), d.GetTextString(412, false) + d.TextHead_Separator + d.GetTextString(335, true), d.AlignRight, d.TextNumericFormat.Quantity }, 
                new object[] { d.Ps_Nhap + d.TextHead_Separator + d.GetTextString(337, true), d.GetTextString(412, false) + d.TextHead_Separator + d.GetTextString(337, true), d.AlignRight, d.TextNumericFormat.LocalAmount }, 
                new object[] { d.Ps_Xuat + d.TextHead_Separator + d.GetTextString(335, true), d.GetTextString(1901, false) + d.TextHead_Separator + d.GetTextString(335, true), d.AlignRight, d.TextNumericFormat.Quantity }, 
                new object[] { d.Ps_Xuat + d.TextHead_Separator + d.GetTextString(337, true), d.GetTextString(1901, false) + d.TextHead_Separator + d.GetTextString(337, true), d.AlignRight, d.TextNumericFormat.LocalAmount }, 
                new object[] { d.Sl_Ton_Cu + d.TextHead_Separator + d.GetTextString(335, true), d.GetTextString(1843, false) + d.TextHead_Separator + d.GetTextString(335, true), d.AlignRight, d.TextNumericFormat.Quantity }, 
                new object[] { d.Sl_Ton_Cu + d.TextHead_Separator + d.GetTextString(337, true), d.GetTextString(1843, false) + d.TextHead_Separator + d.GetTextString(337, true), d.AlignRight, d.TextNumericFormat.LocalAmount }, 
            };

            // Called after LocalColNames is assigned so the base class runs with this layout.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// ทำการัวมข้อมูลตรวจสอบเงื่อนไขต่างๆ ก่อนสร้างรายงาน
        /// </summary>
        /// <remarks>
        /// กำหนดมอบหมายค่าต่างๆ ให้กับตารางหลัก ( LocalTable ) ตัวแปรในส่วนการแสดงข้อมูล ( DateTimeString )
        /// </remarks>
        protected override void OnMakeReport()
        /*-------------------------------------------------------------------------------------------------------------------------------------------------*/
        {
            // Writes the typed range back into the shared working dates, so later report screens
            // start from this range. An empty date box makes no report.
            if (!(txtBeginDate.Value is DateTime) || !(txtEndingDate.Value is DateTime))
                return;
            d.StartWorkingDate = (DateTime)txtBeginDate.Value;
            d.EndWorkingDate = (DateTime)txtEndingDate.Value;
            //------------------------------------------------------
            // Create the Stimulsoft Local Data-Source
            //------------------------------------------------------
            DateTimeString = d.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", txtBeginDate.Value) + " " + d.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", txtEndingDate.Value);
            // The trailing 1 is passed as is; the codes go through exactly as held by the search
            // boxes.
            var _DataAccess = new ReportDataAccess();
            LocalTable = _DataAccess.VCT02_Get(d.Subsidiaries, txtBeginDate.Value, txtEndingDate.Value,
                                        txtToWarehouse.Value, txtItemSearch.Value, txtLot.Value, 1, d.DefLanguage);

            // Runs only after LocalTable and DateTimeString are set.
            base.OnMakeReport();
        }

        /// <summary>
        /// ส่งค่าต่างๆ เช่น ชื่อรายงาน ชื่อคลัง ชื่อสินค้า ชื่อ Lot เป็นต้น ไปอาจจะอยู่ใน Page Header ( Area: HeaderBand1 )
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString comes from OnMakeReport; if that returned early on a bad date, the
            // last built caption is still used.
            StimulReport["DateTimeDisplay"] = DateTimeString;

            // Set only when a warehouse code is entered. The caption joins the label text, a
            // colon, the merged display and lookup name, the separator, the code and the closing
            // separator.
            if (!string.IsNullOrEmpty(txtToWarehouse.Value.ToString()))
                StimulReport["FromWhName"] = d.GetReportString(365) + ":" + d.MergeReportString(txtWarehouseName.Value, txtToWarehouse.GetFieldData(d.Ten_Kho)) + d.Text_SeparatorMulti + txtToWarehouse.Value + d.Text_Separator;

            // Same layout for the item, merging the shown item name with the name looked up from
            // the item code.
            if (!string.IsNullOrEmpty(txtItemSearch.Value.ToString()))
                StimulReport["ItemSearchName"] = d.GetReportString(340) + ":" + d.MergeReportString(txtItemName.Value, txtItemSearch.GetFieldData(d.Ten_Vt)) + d.Text_SeparatorMulti + txtItemSearch.Value + d.Text_Separator;

            // The lot shows only its code, under text string 359, which is also the lot label's
            // string in the designer.
            if (!string.IsNullOrEmpty(txtLot.Value.ToString()))
                StimulReport["LotName"] = d.GetReportString(359) + ":" + txtLot.Value;
        }
    }
}
