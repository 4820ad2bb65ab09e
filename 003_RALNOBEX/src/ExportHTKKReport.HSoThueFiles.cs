/*
 * Builds four XML tax-filing documents as strings from report tables and writes each to its own
 * file under a chosen folder. BCQTExport runs four ReportDataAccess queries, and every result
 * table is turned into numbered Cell elements by PopulateTextTag or PopulateTextTag2. Each helper
 * looks up one row by its TextTag value and emits a CT and GT cell pair, with the number taken
 * from a running counter. The balance-sheet and income files are always written. v_CashFlow
 * decides which of the two cash-flow files follow. The line-break and tab fields are shared by
 * every emitted line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using System.IO;
namespace RALNOBEX
{
    public partial class ExportHTKKReport
    {
        /// <summary>
        /// Instance fields read by BCQTExport and both helpers, so changing any of them changes the
        /// whitespace of every file. BR1 is a lone carriage return and BR2 a lone line feed, while
        /// BR is the CR+LF pair that ends each line.
        /// </summary>
        String BR1 = "\r";
        String BR2 = "\n";
        String TAB = "\t";
        String BR = "\r\n";
        public ExportHTKKReport()
        {

        }
        /// <summary>
        /// Xuất BCQT t01(B01-DNThứ 9),t02(B02_DNThứ 9),t32(Phụ lục chi tiết),t31(Phục lục)
        /// </summary>
        /// <param name="v_Ngay_Ct0">Ngày đầu kỳ báo cáo</param>
        /// <param name="v_Ngay_Ct1">Ngày cuối kỳ baão cáo</param>
        /// <param name="v_Ngay_Ct2">Ngày lập bảng quyết toán</param>
        /// <param name="v_CashFlow">Chỉ TXu t32,t31 dựa Theo xuất được thể hiện theo phương pháp trực tiếp hay gián tiếp</param>
        /// <param name="v_Tk_List0">Tài khoản của phần phụ lục tăng</param>
        /// <param name="v_Tk_List1">Tài khoản của phần phụ lục giảm</param>
        /// <param name="v_HTKKPath">Địa chỉ lưu tệp</param>
        public void BCQTExport(DateTime v_Ngay_Ct0, DateTime v_Ngay_Ct1, DateTime v_Ngay_Ct2, int v_CashFlow, string v_Tk_List0, string v_Tk_List1, string v_HTKKPath)
        {
            int i = 0;
            NorvaVel.ReportDataAccess KQT01 = new NorvaVel.ReportDataAccess();
            // The rows are found later by their TextTag column, so the order of rows in this table
            // does not matter. This query gets v_Ngay_Ct1, v_Ngay_Ct2 and the enterprise opening
            // date, but not v_Ngay_Ct0.
            System.Data.DataTable dt = KQT01.KQT01_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, EZInstance.OpeningDateOfEnterprise, EZInstance.DefLanguage);
            // Each section closes both the root HSoThue and the nested TTinChung at its end.
            // Every TTinTKhaiThue/TKhaiThue block is prefixed with a lone "\r" or "\n"
            // and ends with "\r\n".
            String S = "<HSoThue>" + BR;
            S = S + "<TTinChung>" + BR;
            S = S + BR1 + "<TTinTKhaiThue>" + BR;
            S = S + BR2 + "<TKhaiThue>" + BR;
            S = S + TAB + "<TTinDKy><![CDATA[]]></TTinDKy>" + BR;
            S = S + BR2 + "</TKhaiThue>" + BR;
            S = S + BR1 + "</TTinTKhaiThue>" + BR;
            // The first block holds only an empty TTinDKy. This second block carries the numbered
            // balance-sheet cells.
            S = S + BR1 + "<TTinTKhaiThue>" + BR;
            S = S + BR2 + "<TKhaiThue>" + BR;
            S = S + TAB + "<TTinDKy><![CDATA[]]></TTinDKy>" + BR;
            // The counter increases by one per tag across the 115 calls below, so cells run from
            // CT56/GT56 ("CSTTNV") to CT170/GT170 ("KT115"). Inserting or removing a call shifts
            // the number of every later tag.
            i = 56;
            S = S + PopulateTextTag(dt, "CSTTNV", i++);
            S = S + PopulateTextTag(dt, "DNCP", i++);
            S = S + PopulateTextTag(dt, "DNDNCPPS", i++);
            S = S + PopulateTextTag(dt, "DNLTTBKHDT", i++);
            S = S + PopulateTextTag(dt, "NNTCONGTY", i++);
            S = S + PopulateTextTag(dt, "NNTGDOC", i++);
            S = S + PopulateTextTag(dt, "NVHGD", i++);
            S = S + PopulateTextTag(dt, "NVTGD", i++);
            S = S + PopulateTextTag(dt, "SVPHCV", i++);
            S = S + PopulateTextTag(dt, "TKDCP", i++);
            S = S + PopulateTextTag(dt, "TKDCPDP", i++);
            S = S + PopulateTextTag(dt, "TKDCPHT", i++);
            S = S + PopulateTextTag(dt, "TKDVTC", i++);
            S = S + PopulateTextTag(dt, "TKHH", i++);
            S = S + PopulateTextTag(dt, "TKNH", i++);
            S = S + PopulateTextTag(dt, "TKYSXK", i++);
            S = S + PopulateTextTag(dt, "TKTSBND", i++);
            S = S + PopulateTextTag(dt, "TKTSBT", i++);
            S = S + PopulateTextTag(dt, "TKTSVH", i++);
            S = S + PopulateTextTag(dt, "TKTTK", i++);
            S = S + PopulateTextTag(dt, "TKVDT", i++);
            S = S + PopulateTextTag(dt, "TSBDHCB", i++);
            S = S + PopulateTextTag(dt, "TSBDHCD", i++);
            S = S + PopulateTextTag(dt, "TSBDHCHH", i++);
            S = S + PopulateTextTag(dt, "TSBDHCV", i++);
            S = S + PopulateTextTag(dt, "TSCD", i++);
            S = S + PopulateTextTag(dt, "TSCDHH", i++);
            S = S + PopulateTextTag(dt, "TSDDHVH", i++);
            S = S + PopulateTextTag(dt, "TSNC", i++);
            S = S + PopulateTextTag(dt, "TSNCBPXDCBDD", i++);
            S = S + PopulateTextTag(dt, "TSNCLT", i++);
            S = S + PopulateTextTag(dt, "TSVTC", i++);
            S = S + PopulateTextTag(dt, "TTOTHER", i++);
            S = S + PopulateTextTag(dt, "VCSHDHSH", i++);
            S = S + PopulateTextTag(dt, "VCSHPTVCP", i++);
            S = S + PopulateTextTag(dt, "VCSHVGD", i++);
            S = S + PopulateTextTag(dt, "VCSHVVDL", i++);
            S = S + PopulateTextTag(dt, "VTM", i++);
            S = S + PopulateTextTag(dt, "VTPHCVBM", i++);
            S = S + PopulateTextTag(dt, "VTPHCVBT", i++);
            S = S + PopulateTextTag(dt, "VTPHCVHH", i++);
            S = S + PopulateTextTag(dt, "XILTTH", i++);
            S = S + PopulateTextTag(dt, "KT043", i++);
            S = S + PopulateTextTag(dt, "KT044", i++);
            S = S + PopulateTextTag(dt, "KT045", i++);
            S = S + PopulateTextTag(dt, "KT046", i++);
            S = S + PopulateTextTag(dt, "KT047", i++);
            S = S + PopulateTextTag(dt, "KT048", i++);
            S = S + PopulateTextTag(dt, "KT049", i++);
            S = S + PopulateTextTag(dt, "KT050", i++);
            S = S + PopulateTextTag(dt, "KT051", i++);
            S = S + PopulateTextTag(dt, "KT052", i++);
            S = S + PopulateTextTag(dt, "KT053", i++);
            S = S + PopulateTextTag(dt, "KT054", i++);
            S = S + PopulateTextTag(dt, "KT055", i++);
            S = S + PopulateTextTag(dt, "KT056", i++);
            S = S + PopulateTextTag(dt, "KT057", i++);
            S = S + PopulateTextTag(dt, "KT058", i++);
            S = S + PopulateTextTag(dt, "KT059", i++);
            S = S + PopulateTextTag(dt, "KT060", i++);
            S = S + PopulateTextTag(dt, "KT061", i++);
            S = S + PopulateTextTag(dt, "KT062", i++);
            S = S + PopulateTextTag(dt, "KT063", i++);
            S = S + PopulateTextTag(dt, "KT064", i++);
            S = S + PopulateTextTag(dt, "KT065", i++);
            S = S + PopulateTextTag(dt, "KT066", i++);
            S = S + PopulateTextTag(dt, "KT067", i++);
            S = S + PopulateTextTag(dt, "KT068", i++);
            S = S + PopulateTextTag(dt, "KT069", i++);
            S = S + PopulateTextTag(dt, "KT070", i++);
            S = S + PopulateTextTag(dt, "KT071", i++);
            S = S + PopulateTextTag(dt, "KT072", i++);
            S = S + PopulateTextTag(dt, "KT073", i++);
            S = S + PopulateTextTag(dt, "KT074", i++);
            S = S + PopulateTextTag(dt, "KT075", i++);
            S = S + PopulateTextTag(dt, "KT076", i++);
            S = S + PopulateTextTag(dt, "KT077", i++);
            S = S + PopulateTextTag(dt, "KT078", i++);
            S = S + PopulateTextTag(dt, "KT079", i++);
            S = S + PopulateTextTag(dt, "KT080", i++);
            S = S + PopulateTextTag(dt, "KT081", i++);
            S = S + PopulateTextTag(dt, "KT082", i++);
            S = S + PopulateTextTag(dt, "KT083", i++);
            S = S + PopulateTextTag(dt, "KT084", i++);
            S = S + PopulateTextTag(dt, "KT085", i++);
            S = S + PopulateTextTag(dt, "KT086", i++);
            S = S + PopulateTextTag(dt, "KT087", i++);
            S = S + PopulateTextTag(dt, "KT088", i++);
            S = S + PopulateTextTag(dt, "KT089", i++);
            S = S + PopulateTextTag(dt, "KT090", i++);
            S = S + PopulateTextTag(dt, "KT091", i++);
            S = S + PopulateTextTag(dt, "KT092", i++);
            S = S + PopulateTextTag(dt, "KT093", i++);
            S = S + PopulateTextTag(dt, "KT094", i++);
            S = S + PopulateTextTag(dt, "KT095", i++);
            S = S + PopulateTextTag(dt, "KT096", i++);
            S = S + PopulateTextTag(dt, "KT097", i++);
            S = S + PopulateTextTag(dt, "KT098", i++);
            S = S + PopulateTextTag(dt, "KT099", i++);
            S = S + PopulateTextTag(dt, "KT100", i++);
            S = S + PopulateTextTag(dt, "KT101", i++);
            S = S + PopulateTextTag(dt, "KT102", i++);
            S = S + PopulateTextTag(dt, "KT103", i++);
            S = S + PopulateTextTag(dt, "KT104", i++);
            S = S + PopulateTextTag(dt, "KT105", i++);
            S = S + PopulateTextTag(dt, "KT106", i++);
            S = S + PopulateTextTag(dt, "KT107", i++);
            S = S + PopulateTextTag(dt, "KT108", i++);
            S = S + PopulateTextTag(dt, "KT109", i++);
            S = S + PopulateTextTag(dt, "KT110", i++);
            S = S + PopulateTextTag(dt, "KT111", i++);
            S = S + PopulateTextTag(dt, "KT112", i++);
            S = S + PopulateTextTag(dt, "KT113", i++);
            S = S + PopulateTextTag(dt, "KT114", i++);
            S = S + PopulateTextTag(dt, "KT115", i++);
            // Closes the numbered block and opens a third one whose cells are placeholders only.
            S = S + BR2 + "</TKhaiThue>" + BR;
            S = S + BR1 + "</TTinTKhaiThue>" + BR;
            S = S + BR1 + "<TTinTKhaiThue>" + BR;
            S = S + BR2 + "<TKhaiThue>" + BR;
            // Emits 146 empty cells named PL1 through PL146, with no Row attribute and no data
            // from the table.
            for (int k = 1; k <= 146; k++)
                S = S + TAB + "<Cell Name=\"PL" + k.ToString() + "\"><![CDATA[]]></Cell>" + BR;
            S = S + BR2 + "</TKhaiThue>" + BR;
            S = S + BR1 + "</TTinTKhaiThue>" + BR;
            // The fourth block holds the header values taken from EZInstance and from the method's
            // arguments.
            S = S + BR1 + "<TTinTKhaiThue>" + BR;
            S = S + BR2 + "<TKhaiThue>" + BR;
            S = S + TAB + "<Cell Name=\"Ten_NNT\"><![CDATA[" + EZInstance.FullName + "]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"NGUOI_KY\"><![CDATA[" + EZInstance.Director_Name + "]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"NGUOI_KY_TC\"><![CDATA[" + EZInstance.Chief_Accountant + "]]></Cell>" + BR;
            // Uses today's date in the current culture's short date format, not any of the report
            // dates passed in.
            S = S + TAB + "<Cell Name=\"NGAY_LAP_TKHAI\"><![CDATA[" + DateTime.Today.ToShortDateString() + "]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"NGAYKY\"><![CDATA[]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"TVTU_THAYMATT\"><![CDATA[]]></Cell>" + BR;
            // The start cell gets v_Ngay_Ct1 and the end cell gets v_Ngay_Ct2. The file names
            // below use the same two dates.
            S = S + TAB + "<Cell Name=\"NGAYTHANGNAMBATDAU\"><![CDATA[" + v_Ngay_Ct1.ToShortDateString() + "]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"NGAYTHANGNAMKETTHUC\"><![CDATA[" + v_Ngay_Ct2.ToShortDateString() + "]]></Cell>" + BR;
            // TY_GIA is "0" when the default currency is exactly "VND" and "1" for any other
            // currency. The next cell and the file names label every non-VND currency as "USD".
            S = S + TAB + "<Cell Name=\"TY_GIA\"><![CDATA[" + (EZInstance.DefaultCurrency == "VND" ? "0" : "1") + "]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"DIA_DANH\"><![CDATA[" + (EZInstance.DefaultCurrency == "VND" ? "VND" : "USD") + "]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"DV_DLY_LTD\"><![CDATA[]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"CQT\"><![CDATA[]]></Cell>" + BR;
            S = S + TAB + "<Cell Name=\"HOP_DONG_THUE_GTGT\"><![CDATA[]]></Cell>" + BR;
            S = S + BR2 + "</TKhaiThue>" + BR;
            S = S + BR1 + "</TTinTKhaiThue>" + BR;
            S = S + "</TTinChung>" + BR;
            S = S + "</HSoThue>" + BR;
            /*Bao cao ket qua hoat dong kinh doanh*/
            System.Data.DataTable dt0 = KQT01.KQT02_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, v_Ngay_Ct0, 0, EZInstance.DefLanguage);
            // This document has a single block of numbered cells, with no placeholder or header
            // blocks.
            String S02 = "<HSoThue>" + BR;
            S02 = S02 + "<TTinChung>" + BR;
            S02 = S02 + BR1 + "<TTinTKhaiThue>" + BR;
            S02 = S02 + BR2 + "<TKhaiThue>" + BR;
            S02 = S02 + TAB + "<TTinDKy><![CDATA[]]></TTinDKy>" + BR;
            // PopulateTextTag2 offsets the Row attribute by 7. Here the 20 calls produce CT22/GT22
            // with Row="29" up to CT41/GT41 with Row="48".
            i = 22;
            S02 = S02 + PopulateTextTag2(dt0, "C10", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C20", i++);
            S02 = S02 + PopulateTextTag2(dt0, "CPQLDN", i++);
            S02 = S02 + PopulateTextTag2(dt0, "DTBH", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C26", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C30", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C31", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C32", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C34", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C35", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C37", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C38", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C39", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C52", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C53", i++);
            S02 = S02 + PopulateTextTag2(dt0, "THUNHAP", i++);
            S02 = S02 + PopulateTextTag2(dt0, "TCP", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C54", i++);
            S02 = S02 + PopulateTextTag2(dt0, "C56", i++);
            S02 = S02 + PopulateTextTag2(dt0, "LNTNDN", i++);
            S02 = S02 + BR2 + "</TKhaiThue>" + BR;
            S02 = S02 + BR1 + "</TTinTKhaiThue>" + BR;
            S02 = S02 + "</TTinChung>" + BR;
            S02 = S02 + "</HSoThue>" + BR;
            /*Bao cao luu chuyen tien te theo nghung nghiep*/
            System.Data.DataTable dt32 = KQT01.KQT032_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, v_Ngay_Ct0, v_Tk_List0, v_Tk_List1,EZInstance.DefLanguage);
            String S31 = "<HSoThue>" + BR;
            S31 = S31 + "<TTinChung>" + BR;
            S31 = S31 + BR1 + "<TTinTKhaiThue>" + BR;
            S31 = S31 + BR2 + "<TKhaiThue>" + BR;
            S31 = S31 + TAB + "<TTinDKy><![CDATA[]]></TTinDKy>" + BR;
            // The three groups are numbered 44–51, 53–60 and 62–72. Cell numbers 52 and 61 are
            // skipped by the resets to 53 and 62.
            i = 44;

            S31 = S31 + PopulateTextTag(dt32, "C10", i++);
            S31 = S31 + PopulateTextTag(dt32, "C20", i++);
            S31 = S31 + PopulateTextTag(dt32, "C21", i++);
            S31 = S31 + PopulateTextTag(dt32, "C22", i++);
            S31 = S31 + PopulateTextTag(dt32, "C23", i++);
            S31 = S31 + PopulateTextTag(dt32, "C24", i++);
            S31 = S31 + PopulateTextTag(dt32, "C25", i++);
            S31 = S31 + PopulateTextTag(dt32, "C26", i++);
            // This reset skips 52, so "C30" becomes CT53.
            i = 53;
            S31 = S31 + PopulateTextTag(dt32, "C30", i++);
            S31 = S31 + PopulateTextTag(dt32, "C31", i++);
            S31 = S31 + PopulateTextTag(dt32, "C32", i++);
            S31 = S31 + PopulateTextTag(dt32, "C33", i++);
            S31 = S31 + PopulateTextTag(dt32, "C34", i++);
            S31 = S31 + PopulateTextTag(dt32, "C35", i++);
            S31 = S31 + PopulateTextTag(dt32, "C36", i++);
            S31 = S31 + PopulateTextTag(dt32, "C37", i++);
            // This reset skips 61, so "C38" becomes CT62, and the last group ends at "C56" as
            // CT72.
            i = 62;
            S31 = S31 + PopulateTextTag(dt32, "C38", i++);
            S31 = S31 + PopulateTextTag(dt32, "C39", i++);
            S31 = S31 + PopulateTextTag(dt32, "C40", i++);
            S31 = S31 + PopulateTextTag(dt32, "C41", i++);
            S31 = S31 + PopulateTextTag(dt32, "C50", i++);
            S31 = S31 + PopulateTextTag(dt32, "C51", i++);
            S31 = S31 + PopulateTextTag(dt32, "C52", i++);
            S31 = S31 + PopulateTextTag(dt32, "C53", i++);
            S31 = S31 + PopulateTextTag(dt32, "C54", i++);
            S31 = S31 + PopulateTextTag(dt32, "C55", i++);
            S31 = S31 + PopulateTextTag(dt32, "C56", i++);
            S31 = S31 + BR2 + "</TKhaiThue>" + BR;
            S31 = S31 + BR1 + "</TTinTKhaiThue>" + BR;
            S31 = S31 + "</TTinChung>" + BR;
            S31 = S31 + "</HSoThue>" + BR;
            /*Bao cao luu chuyen tien te theo phuong phap truc tiep*/
            System.Data.DataTable dt31 = KQT01.KQT031_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, v_Ngay_Ct0, v_Tk_List1,EZInstance.DefLanguage);
            String S32 = "<HSoThue>" + BR;
            S32 = S32 + "<TTinChung>" + BR;
            S32 = S32 + BR1 + "<TTinTKhaiThue>" + BR;
            S32 = S32 + BR2 + "<TKhaiThue>" + BR;
            S32 = S32 + TAB + "<TTinDKy><![CDATA[]]></TTinDKy>" + BR;
            // "C10" alone takes cell 48. Number 49 is skipped by the reset to 50 on the next line.
            i = 48;
            S32 = S32 + PopulateTextTag(dt31, "C10", i++);
            // The 17 tags from "C20" to "C26" take 50–66. "C26" comes last here even though it
            // sorts before "C27".
            i = 50;
            S32 = S32 + PopulateTextTag(dt31, "C20", i++);
            S32 = S32 + PopulateTextTag(dt31, "C21", i++);
            S32 = S32 + PopulateTextTag(dt31, "C22", i++);
            S32 = S32 + PopulateTextTag(dt31, "C23", i++);
            S32 = S32 + PopulateTextTag(dt31, "C24", i++);
            S32 = S32 + PopulateTextTag(dt31, "C25", i++);
            S32 = S32 + PopulateTextTag(dt31, "C27", i++);
            S32 = S32 + PopulateTextTag(dt31, "C28", i++);
            S32 = S32 + PopulateTextTag(dt31, "CPQLDN", i++);
            S32 = S32 + PopulateTextTag(dt31, "DTBH", i++);
            S32 = S32 + PopulateTextTag(dt31, "C42", i++);
            S32 = S32 + PopulateTextTag(dt31, "C43", i++);
            S32 = S32 + PopulateTextTag(dt31, "C44", i++);
            S32 = S32 + PopulateTextTag(dt31, "C45", i++);
            S32 = S32 + PopulateTextTag(dt31, "C46", i++);
            S32 = S32 + PopulateTextTag(dt31, "C47", i++);
            S32 = S32 + PopulateTextTag(dt31, "C26", i++);
            // This reset skips 67. The eight tags "C30"–"C37" take 68–75.
            i = 68;
            S32 = S32 + PopulateTextTag(dt31, "C30", i++);
            S32 = S32 + PopulateTextTag(dt31, "C31", i++);
            S32 = S32 + PopulateTextTag(dt31, "C32", i++);
            S32 = S32 + PopulateTextTag(dt31, "C33", i++);
            S32 = S32 + PopulateTextTag(dt31, "C34", i++);
            S32 = S32 + PopulateTextTag(dt31, "C35", i++);
            S32 = S32 + PopulateTextTag(dt31, "C36", i++);
            S32 = S32 + PopulateTextTag(dt31, "C37", i++);
            // This reset skips 76. "C38" through "C56" take 77–87.
            i = 77;
            S32 = S32 + PopulateTextTag(dt31, "C38", i++);
            S32 = S32 + PopulateTextTag(dt31, "C39", i++);
            S32 = S32 + PopulateTextTag(dt31, "C40", i++);
            S32 = S32 + PopulateTextTag(dt31, "C41", i++);
            S32 = S32 + PopulateTextTag(dt31, "C50", i++);
            S32 = S32 + PopulateTextTag(dt31, "C51", i++);
            S32 = S32 + PopulateTextTag(dt31, "C52", i++);
            S32 = S32 + PopulateTextTag(dt31, "C53", i++);
            S32 = S32 + PopulateTextTag(dt31, "C54", i++);
            S32 = S32 + PopulateTextTag(dt31, "C55", i++);
            S32 = S32 + PopulateTextTag(dt31, "C56", i++);
            S32 = S32 + BR2 + "</TKhaiThue>" + BR;
            S32 = S32 + BR1 + "</TTinTKhaiThue>" + BR;
            S32 = S32 + "</TTinChung>" + BR;
            S32 = S32 + "</HSoThue>" + BR;
            // The path pattern is
            // folder\taxcode-bangcandoiketoan-B01-DN-yyyy-ddMMyyyy-ddMMyyyy-VND|USD.xml. The year
            // and the second date come from v_Ngay_Ct2, and the first date comes from v_Ngay_Ct1.
            // The folder is joined with a literal backslash, so a trailing backslash in v_HTKKPath
            // yields a doubled separator.
            var xmlFilel = v_HTKKPath + "\\" +  EZInstance.TaxCodeOfEnterprise + "-" + "bangcandoiketoan-B01-DN" + "-" + v_Ngay_Ct2.ToString("yyyy") + "-" + v_Ngay_Ct1.ToString("ddMMyyyy") + "-" + v_Ngay_Ct2.ToString("ddMMyyyy") + "-" + (EZInstance.DefaultCurrency == "VND" ? "VND" : "USD") + ".xml";
            // File.WriteAllText creates or overwrites the file. The balance sheet is written
            // before the income file, so if the second write throws, the first file already
            // exists.
            System.IO.File.WriteAllText(xmlFilel, S);

            var xmlFile2 = v_HTKKPath + "\\" +  EZInstance.TaxCodeOfEnterprise + "-" + "ketquahoatdongkinhdoanh-B02-DN" + "-" + v_Ngay_Ct2.ToString("yyyy") + "-" + v_Ngay_Ct1.ToString("ddMMyyyy") + "-" + v_Ngay_Ct2.ToString("ddMMyyyy") + "-" + (EZInstance.DefaultCurrency == "VND" ? "VND" : "USD") + ".xml";
            System.IO.File.WriteAllText(xmlFile2, S02);

            // 0 writes only this file, 1 writes only the next one, and 2 writes both. Any other
            // value writes neither. All four queries have already run either way.
            if (v_CashFlow == 0 || v_CashFlow == 2)
            {
                var xmlFile = v_HTKKPath + "\\" +  EZInstance.TaxCodeOfEnterprise + "-" + "luuchuyentiente32-TNDN" + "-" + v_Ngay_Ct2.ToString("yyyy") + "-" + v_Ngay_Ct1.ToString("ddMMyyyy") + "-" + v_Ngay_Ct2.ToString("ddMMyyyy") + "-" + (EZInstance.DefaultCurrency == "VND" ? "VND" : "USD") + ".xml";
                System.IO.File.WriteAllText(xmlFile, S31);
            }
            if (v_CashFlow == 1 || v_CashFlow == 2)
            {
                var xmlFile = v_HTKKPath + "\\" +  EZInstance.TaxCodeOfEnterprise + "-" + "luuchuyentiente31-TNDN" + "-" + v_Ngay_Ct2.ToString("yyyy") + "-" + v_Ngay_Ct1.ToString("ddMMyyyy") + "-" + v_Ngay_Ct2.ToString("ddMMyyyy") + "-" + (EZInstance.DefaultCurrency == "VND" ? "VND" : "USD") + ".xml";
                System.IO.File.WriteAllText(xmlFile, S32);
            }
        }
        /// <summary>
        /// Returns two lines for one tag, or zero-valued cells when the tag is absent, so the
        /// caller's numbering stays contiguous either way. The CT cell takes the HTKK_VND column
        /// and the GT cell takes HTKK_VND_P. The Name suffix and the Row attribute both equal
        /// infSource.
        /// </summary>
        private String PopulateTextTag(System.Data.DataTable dt, String textTag, int infSource)
        {
            String S = String.Empty;
            System.Data.DataRow dr = null;
            // Linear scan in row order. If several rows share a tag, only the first is used. An
            // empty table or a tag that is not found leaves dr null.
            foreach (System.Data.DataRow r in dt.Rows)
            {
                // object.Equals compares the cell's boxed value with the string, so a DBNull or
                // non-string cell never matches, and string matches are case-sensitive. A table
                // without a "TextTag" column throws here.
                if (r["TextTag"].Equals(textTag))
                {
                    dr = r;
                    break;
                }
            }
            if(dr!= null)
            {
                // Both values pass through PublicClass.ConvertHTKKTNumber before being placed
                // inside CDATA. For infSource 56 this yields Name="CT56" Row="56".
                S = S + TAB + "<Cell Name=\"CT" + infSource.ToString() + "\" Row=\"" + infSource.ToString() + "\"><![CDATA[" + PublicClass.ConvertHTKKTNumber(dr["HTKK_VND"]) + "]]></Cell>" + BR;
                S = S + TAB + "<Cell Name=\"GT" + infSource.ToString() + "\" Row=\"" + infSource.ToString() + "\"><![CDATA[" + PublicClass.ConvertHTKKTNumber(dr["HTKK_VND_P"]) + "]]></Cell>" + BR;
            }
            else
            {
                // When no row matches, both cells get the literal 0 rather than being left out.
                S = S + TAB + "<Cell Name=\"CT" + infSource.ToString() + "\" Row=\"" + infSource.ToString() + "\"><![CDATA[0]]></Cell>" + BR;
                S = S + TAB + "<Cell Name=\"GT" + infSource.ToString() + "\" Row=\"" + infSource.ToString() + "\"><![CDATA[0]]></Cell>" + BR;
            }
            
            return S;
        }
        /// <summary>
        /// Same lookup and fallback as PopulateTextTag, except that the Row attribute is infSource
        /// plus 7 while the Name suffix stays at infSource.
        /// </summary>
        private String PopulateTextTag2(System.Data.DataTable dt, String textTag, int infSource)
        {
            String S = String.Empty;
            System.Data.DataRow dr = null;
            foreach (System.Data.DataRow r in dt.Rows)
            {
                if (r["TextTag"].Equals(textTag))
                {
                    dr = r;
                    break;
                }
            }
            if (dr != null)
            {
                // For example, infSource 30 gives Name="CT30" Row="37", and the GT cell uses the
                // same numbers.
                S = S + TAB + "<Cell Name=\"CT" + infSource.ToString() + "\" Row=\"" + (infSource + 7).ToString() + "\"><![CDATA[" + PublicClass.ConvertHTKKTNumber(dr["HTKK_VND"]) + "]]></Cell>" + BR;
                S = S + TAB + "<Cell Name=\"GT" + infSource.ToString() + "\" Row=\"" + (infSource + 7).ToString() + "\"><![CDATA[" + PublicClass.ConvertHTKKTNumber(dr["HTKK_VND_P"]) + "]]></Cell>" + BR;
            }
            else
            {
                S = S + TAB + "<Cell Name=\"CT" + infSource.ToString() + "\" Row=\"" + (infSource + 7).ToString() + "\"><![CDATA[0]]></Cell>" + BR;
                S = S + TAB + "<Cell Name=\"GT" + infSource.ToString() + "\" Row=\"" + (infSource + 7).ToString() + "\"><![CDATA[0]]></Cell>" + BR;
            }
            return S;
        }
    }
    
}
