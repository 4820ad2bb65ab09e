/*
 * Builds one XML report from three sets of query results and saves it under the folder given in
 * v_HTKKPath. BCQTExport first lays out a fixed skeleton of elements, most of them left empty. It
 * fills period and date fields from v_Ngay_Ct1 and v_Ngay_Ct2, and fills signer and tax-code
 * fields from EZInstance. It then fetches the KQT01, KQT02 and KQT032 tables from ReportDataAccess
 * and calls Export1Row once per code in each list, spreading each code over three row containers.
 * Those containers must already exist as the first three children of the target node.
 * BCQTReportFileName then supplies the name of the saved file.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using NorvaVel;

namespace RALNOBEX
{
	public partial class ExportHTKKReport
	{
#region BCQT
        /// <summary>
        /// v_Ngay_Ct1 and v_Ngay_Ct2 bound the period and are passed to all three queries.
        /// v_Ngay_Ct0, v_Tk_List0 and v_Tk_List1 are only passed through to the queries that take
        /// them. Elements appear in the file in the order they are appended, so moving a block
        /// changes the output layout.
        /// </summary>
        public void BCQTExport(DateTime v_Ngay_Ct0, DateTime v_Ngay_Ct1, DateTime v_Ngay_Ct2, string v_Tk_List0, string v_Tk_List1, string v_HTKKPath)
        {
            var sqlData = new ReportDataAccess();

            //CreateXmlDocument

            XmlDocument xmlDoc = new XmlDocument();

            //XmlDeclaration

            XmlNode xmlNode_1 = xmlDoc.CreateXmlDeclaration("1.0", "utf-16", null);
            // Because the declaration names utf-16, XmlDocument.Save writes the file in that
            // encoding. The variable is reused below for other nodes, but the declaration stays
            // attached to the document.
            xmlDoc.AppendChild(xmlNode_1);

            //TSHC_BAOCAO

            XmlNode xmlNode_TSHC_BAOCAO = xmlDoc.CreateElement("TSHC_BAOCAO");

            // The root carries two fixed attribute values that the code writes as constants.
            XmlAttribute id = xmlDoc.CreateAttribute("Id");
            id.Value = "TSHC_BAOCAO";
            xmlNode_TSHC_BAOCAO.Attributes.Append(id);
            XmlAttribute version = xmlDoc.CreateAttribute("Version");
            version.Value = "865BT_1.0";
            xmlNode_TSHC_BAOCAO.Attributes.Append(version);

            xmlDoc.AppendChild(xmlNode_TSHC_BAOCAO);

            //Ky_thue           

            XmlNode xmlNode_Ky_thue = xmlDoc.CreateElement("Ky_thue");
            // Ky_thue collects three sections in this order: PhuTroCT, II_Phan_BTH and BCTC.
            xmlNode_TSHC_BAOCAO.AppendChild(xmlNode_Ky_thue);

            //PhuTroCT

            XmlNode xmlNode_PhuTroCT = xmlDoc.CreateElement("PhuTroCT");
            xmlNode_Ky_thue.AppendChild(xmlNode_PhuTroCT);

            xmlNode_1 = xmlDoc.CreateElement("ThongTinDichVu");
            xmlNode_PhuTroCT.AppendChild(xmlNode_1);
            XmlNode xmlNode_2 = xmlDoc.CreateElement("MaDichVu");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("TenDichVu");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("PhienBanDichVu");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("NhaCungCapDichVu");
            xmlNode_1.AppendChild(xmlNode_2);

            XmlNode xmlNode_HoSo = xmlDoc.CreateElement("HoSo");
            xmlNode_PhuTroCT.AppendChild(xmlNode_HoSo);

            XmlNode xmlNode_ThongTinHoSo = xmlDoc.CreateElement("ThongTinHoSo");
            xmlNode_HoSo.AppendChild(xmlNode_ThongTinHoSo);

            // STTHoSo, CanCuXuatBaoCao and SoLanNop get fixed text; the other siblings stay empty.
            xmlNode_2 = xmlDoc.CreateElement("STTHoSo");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode("2"));
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("TongSoHoSo");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("MaLoaiTongHop");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("LoaiHoSo");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("CanCuXuatBaoCao");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode("2"));
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("SoLanNop");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode("0"));
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("KyBaoCao");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            // The subtraction includes the time of day, so TotalDays can be fractional when the
            // two values carry different times.
            TimeSpan songay = v_Ngay_Ct2 - v_Ngay_Ct1;

            // A span of at least 364 days takes the yearly form. From the first to the last day of
            // a 365-day year the gap is exactly 364, so such a span qualifies. A span of about 90
            // days falls to the else branch.
            if (songay.TotalDays >= 364)
            {
                xmlNode_1 = xmlDoc.CreateElement("KyKeKhai");
                xmlNode_1.AppendChild(xmlDoc.CreateTextNode("02"));
                xmlNode_2.AppendChild(xmlNode_1);
                xmlNode_1 = xmlDoc.CreateElement("KyTinhThue");
                // The yearly form writes only the four-digit year of the start date.
                xmlNode_1.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct1.Year.ToString().PadLeft(4, '0')));
                xmlNode_2.AppendChild(xmlNode_1);
            }
            else
            {
                xmlNode_1 = xmlDoc.CreateElement("KyKeKhai");
                xmlNode_1.AppendChild(xmlDoc.CreateTextNode("04"));
                xmlNode_2.AppendChild(xmlNode_1);
                xmlNode_1 = xmlDoc.CreateElement("KyTinhThue");
                // The other form writes the end date's month padded to two digits, then its
                // four-digit year. Month 3 gives "03" followed by the year, six characters in all.
                xmlNode_1.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.Month.ToString().PadLeft(2, '0') + v_Ngay_Ct2.Year.ToString().PadLeft(4, '0')));
                xmlNode_2.AppendChild(xmlNode_1);
            }
            xmlNode_1 = xmlDoc.CreateElement("TuNgay");
            // The hyphens in yyyy-MM-dd are literal, so these two fields have the same shape under
            // any culture.
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct1.ToString("yyyy-MM-dd")));
            xmlNode_2.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("DenNgay");
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.ToString("yyyy-MM-dd")));
            xmlNode_2.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("NgayLapBaoCao");
            xmlNode_2.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("NgayNop");
            xmlNode_2.AppendChild(xmlNode_1);

            xmlNode_2 = xmlDoc.CreateElement("DaiDien");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            xmlNode_2 = xmlDoc.CreateElement("ThongTinKhac");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            xmlNode_2 = xmlDoc.CreateElement("NgayXuatBaoCao");
            // In a .NET custom format, "/" is replaced by the current culture's date separator, so
            // the separator in this text follows the machine's culture.
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.ToString("dd/MM/yyyy")));
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            XmlNode xmlNode_XuLyHoSo = xmlDoc.CreateElement("XuLyHoSo");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_XuLyHoSo);
            xmlNode_1 = xmlDoc.CreateElement("MaXuLy");
            xmlNode_XuLyHoSo.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("NoiDungXuLy");
            xmlNode_XuLyHoSo.AppendChild(xmlNode_1);

            xmlNode_2 = xmlDoc.CreateElement("NguoiKy");
            // The signer name comes from EZInstance; the same value is also written to both
            // Giam_doc elements further down.
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(EZInstance.Director_Name));
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            xmlNode_2 = xmlDoc.CreateElement("NgayKy");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.ToString("dd/MM/yyyy")));
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            xmlNode_2 = xmlDoc.CreateElement("NhanVienDL");
            xmlNode_ThongTinHoSo.AppendChild(xmlNode_2);

            // CTietBCTHTSHC is a sibling of ThongTinHoSo inside HoSo. Apart from MaSoThue, all of
            // its children are empty placeholders.
            xmlNode_1 = xmlDoc.CreateElement("CTietBCTHTSHC");
            xmlNode_HoSo.AppendChild(xmlNode_1);

            xmlNode_2 = xmlDoc.CreateElement("MaSoThue");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(EZInstance.TaxCodeOfEnterprise));
            xmlNode_1.AppendChild(xmlNode_2);

            xmlNode_2 = xmlDoc.CreateElement("Phan_I");
            xmlNode_1.AppendChild(xmlNode_2);

            xmlNode_2 = xmlDoc.CreateElement("CtN");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct0");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct1");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct5");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct6");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct7");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct8");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct9");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ct10");
            xmlNode_1.AppendChild(xmlNode_2);

            // II_Phan_BTH holds fixed flag values followed by the DuLieuBTH data block.
            XmlNode xmlNode_II_Phan_BTH = xmlDoc.CreateElement("II_Phan_BTH");
            xmlNode_Ky_thue.AppendChild(xmlNode_II_Phan_BTH);

            xmlNode_1 = xmlDoc.CreateElement("NX_Kytruoc");
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode("1"));
            xmlNode_II_Phan_BTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("ChiTieu2a");
            xmlNode_II_Phan_BTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("ChiTieu2b");
            xmlNode_II_Phan_BTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("ChiTieu2c");
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode("2"));
            xmlNode_II_Phan_BTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("XacNhan");
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode("1"));
            xmlNode_II_Phan_BTH.AppendChild(xmlNode_1);

            XmlNode xmlNode_DuLieuBTH = xmlDoc.CreateElement("DuLieuBTH");
            xmlNode_II_Phan_BTH.AppendChild(xmlNode_DuLieuBTH);

            //DATA

            DataTable tblKQT01 = sqlData.KQT01_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, EZInstance.OpeningDateOfEnterprise, EZInstance.DefLanguage);

            // Only these codes get elements, in this order; a code missing from the list produces
            // nothing even if the table has a row for it. Each entry must match the Ctm text
            // exactly, so "02" does not match "2".
            string[] ds = {"02", "03", "04", "05", "06", "07", "08",
                                "10", "11", "12", "13", "14", "15", "16", "17",
                                "19", "20", "21", "22", "23", "24", "25", "26", "27",
                                "29", "30", "31", "32", "33", "34", "35", "36", "37",
                                "39", "40", "41", "42", "43", "44", "45", "46", "47",
                                "49", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59",
                                "61", "62", "63", "64", "65", "66", "67", "68", "69", "70", "71",
                                "73", "74", "75", "76", "77", "78", "79", "80", "81", "82", "83", "84",
                                "86", "87", "88", "89", "90", "91", "92", "93", "94", "95", "96", "97", "98",
                                "100", "101", "102", "103", "104", "105", "106", "107", "108", "109",
                                "110", "111", "112", "113", "114"};
            // These three containers must be the first three children of DuLieuBTH, because
            // Export1Row addresses them as ChildNodes[0], [1] and [2]. They receive, in turn, the
            // Ten label, the TONG01 value and the SUM01 value.
            xmlNode_1 = xmlDoc.CreateElement("TABLE_ROW");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("CuoiKy_ROW");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("DauKy_ROW");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);

            foreach (string i in ds)
            {
                // Each call appends one Chiso element with the same name to each of the three
                // containers, so the containers stay aligned code by code.
                Export1Row(tblKQT01, xmlDoc, xmlNode_DuLieuBTH, i);
            }

            // These closing elements are appended only after the loop, so they follow the three
            // containers and do not shift their indexes.
            xmlNode_1 = xmlDoc.CreateElement("Chi_dau");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("Nguoi_lap");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("Ngay_chot");
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.ToString("dd/MM/yyyy")));
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("Giam_doc");
            xmlNode_1.AppendChild(xmlDoc.CreateTextNode(EZInstance.Director_Name));
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("Ngay_xuat_FS");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("Chi_dau_NT");
            xmlNode_DuLieuBTH.AppendChild(xmlNode_1);

            XmlNode xmlNode_BCTC = xmlDoc.CreateElement("BCTC");
            xmlNode_Ky_thue.AppendChild(xmlNode_BCTC);

            // The query result is used only through its Ctm, Ten, TONG01 and SUM01 columns, which
            // Export1Row reads.
            DataTable tblKQT02 = sqlData.KQT02_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, v_Ngay_Ct0, 0, EZInstance.DefLanguage);

            string[] ds1 = {"02", "03", "04",
                                "06", "07", "08",
                                "10", "11", "12", "13", "14", "15", "16", "17"};
            // The same three-container layout is used here. TONG01 goes to KyNay_ROW and SUM01
            // goes to LuyKe_ROW.
            XmlNode xmlNode_Table = xmlDoc.CreateElement("TABLE_KQT02");
            xmlNode_BCTC.AppendChild(xmlNode_Table);
            xmlNode_1 = xmlDoc.CreateElement("TABLE_ROW");
            xmlNode_Table.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("KyNay_ROW");
            xmlNode_Table.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("LuyKe_ROW");
            xmlNode_Table.AppendChild(xmlNode_1);

            foreach (string i in ds1)
            {
                Export1Row(tblKQT02, xmlDoc, xmlNode_Table, i);
            }

            // Chu_ky is added after the row loop, so it becomes the fourth child and leaves
            // indexes 0 to 2 untouched.
            xmlNode_1 = xmlDoc.CreateElement("Chu_ky");
            xmlNode_Table.AppendChild(xmlNode_1);
            xmlNode_2 = xmlDoc.CreateElement("Chi_dau");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Nguoi_lap");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ngay_chot");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.ToString("dd/MM/yyyy")));
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Giam_doc");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(EZInstance.Director_Name));
            xmlNode_1.AppendChild(xmlNode_2);

            // This is the only query that receives the two v_Tk_List arguments.
            DataTable tblKQT032 = sqlData.KQT032_Get(EZInstance.Subsidiaries, v_Ngay_Ct1, v_Ngay_Ct2, v_Ngay_Ct0, v_Tk_List0, v_Tk_List1, EZInstance.DefLanguage);

            string[] ds2 = {"02", "03", "04", "05", "06", "07", "08",
                                "10", "11", "12", "13", "14", "15", "16", "17",
                                "19", "20", "21", "22", "23", "24", "25"};
            // The variable is reassigned to a new table node; the TABLE_KQT02 node stays attached
            // under BCTC.
            xmlNode_Table = xmlDoc.CreateElement("TABLE_KQT032");
            xmlNode_BCTC.AppendChild(xmlNode_Table);
            xmlNode_1 = xmlDoc.CreateElement("TABLE_ROW");
            xmlNode_Table.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("KyNay_ROW");
            xmlNode_Table.AppendChild(xmlNode_1);
            xmlNode_1 = xmlDoc.CreateElement("LuyKe_ROW");
            xmlNode_Table.AppendChild(xmlNode_1);

            foreach (string i in ds2)
            {
                Export1Row(tblKQT032, xmlDoc, xmlNode_Table, i);
            }

            xmlNode_1 = xmlDoc.CreateElement("Chu_ky");
            xmlNode_Table.AppendChild(xmlNode_1);
            xmlNode_2 = xmlDoc.CreateElement("Chi_dau");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Nguoi_lap");
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Ngay_chot");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(v_Ngay_Ct2.ToString("dd/MM/yyyy")));
            xmlNode_1.AppendChild(xmlNode_2);
            xmlNode_2 = xmlDoc.CreateElement("Giam_doc");
            xmlNode_2.AppendChild(xmlDoc.CreateTextNode(EZInstance.Director_Name));
            xmlNode_1.AppendChild(xmlNode_2);

            // The folder and file name are joined with a backslash, and Save replaces any existing
            // file with the same name.
            xmlDoc.Save(v_HTKKPath + "\\" + BCQTReportFileName(v_Ngay_Ct1, v_Ngay_Ct2));
        }
		
        /// <summary>
        /// This overload uses one code both as the element suffix and as the lookup key, for
        /// example Chiso05 for the row whose Ctm is "05".
        /// </summary>
        void Export1Row(DataTable tbl, XmlDocument xmlDoc, XmlNode xmlNodetable, string chitieu)
        {
        	Export1Row(tbl, xmlDoc, xmlNodetable, chitieu, chitieu);
        }
        /// <summary>
        /// chitieu names the elements and chitieu0 selects the row, so a row can be written under a
        /// different code than the one used to find it. The caller must have created three
        /// containers as the first children of xmlNodetable, in label, first value, second value
        /// order. Reaching past them throws if there are fewer.
        /// </summary>
        void Export1Row(DataTable tbl, XmlDocument xmlDoc, XmlNode xmlNodetable, string chitieu, string chitieu0)
        {
            DataRow dr = null;
            // The linear scan compares Ctm as text and stops at the first match, so any later
            // duplicate rows for the same code are ignored.
            foreach (DataRow i in tbl.Rows)
            {
                if (i["Ctm"].ToString() == chitieu0)
                {
                    dr = i;
                    break;
                }
            }

            // When no row matches, the label element stays empty and both value elements get "0".
            // This keeps every code present in all three containers.
            if (dr == null)
            {
                XmlNode xmlNode_X0 = xmlDoc.CreateElement("Chiso" + chitieu);
                xmlNodetable.ChildNodes[0].AppendChild(xmlNode_X0);
                xmlNode_X0 = xmlDoc.CreateElement("Chiso" + chitieu);
                xmlNode_X0.AppendChild(xmlDoc.CreateTextNode("0"));
                xmlNodetable.ChildNodes[1].AppendChild(xmlNode_X0);
                xmlNode_X0 = xmlDoc.CreateElement("Chiso" + chitieu);
                xmlNode_X0.AppendChild(xmlDoc.CreateTextNode("0"));
                xmlNodetable.ChildNodes[2].AppendChild(xmlNode_X0);
            }
            else
            {
                XmlNode xmlNode_X0 = xmlDoc.CreateElement("Chiso" + chitieu);
                xmlNode_X0.AppendChild(xmlDoc.CreateTextNode(dr["Ten"].ToString()));
                xmlNodetable.ChildNodes[0].AppendChild(xmlNode_X0);
                xmlNode_X0 = xmlDoc.CreateElement("Chiso" + chitieu);
                // The conversion of TONG01 and SUM01 into report text is done by
                // PublicClass.ConvertHTKKTNumber.
                xmlNode_X0.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(dr["TONG01"])));
                xmlNodetable.ChildNodes[1].AppendChild(xmlNode_X0);
                xmlNode_X0 = xmlDoc.CreateElement("Chiso" + chitieu);
                xmlNode_X0.AppendChild(xmlDoc.CreateTextNode(PublicClass.ConvertHTKKTNumber(dr["SUM01"])));
                xmlNodetable.ChildNodes[2].AppendChild(xmlNode_X0);
            }
        }

        /// <summary>
        /// The date part is an underscore, then both dates as day.month.year joined by a hyphen.
        /// The dots are literal in a .NET format, so this part does not depend on culture.
        /// </summary>
        string BCQTReportFileName(DateTime v_Ngay_Ct1, DateTime v_Ngay_Ct2)
        {
            string columnName = string.Format("_{0:dd.MM.yyyy}-{1:dd.MM.yyyy}",
                                v_Ngay_Ct1, v_Ngay_Ct2);

            // When a tax code is set, it and a hyphen come before the date part, giving
            // "<taxcode>-_dd.MM.yyyy-dd.MM.yyyy.xml". When the tax code is null or empty, the name
            // starts directly with the underscore.
            return (!string.IsNullOrEmpty(EZInstance.TaxCodeOfEnterprise)
                ? EZInstance.TaxCodeOfEnterprise + "-"
                : string.Empty) + columnName + ".xml";
        }
#endregion
	}
}
