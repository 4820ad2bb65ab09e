using System;
using System.Globalization;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace RALNOBEX.SystemForms
{
    public partial class FormUpdateLists : FormControl
    {
        private bool ImportFirstWorkbook2()
        {
            Excel.Application excelApp;
            try
            {
                excelApp = new Excel.Application();
            }
            catch
            {
                excelApp = null;
            }
            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string str1 = string.Empty;
            bool flag = true;
            int index1 = 2;
            int num1 = 0;
            int index2 = 0;
            Excel.Range range1 = null;
            Array array1 = null;
            Array array2 = null;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            string str11 = string.Empty;
            string str12 = string.Empty;
            string str13 = string.Empty;
            string str14 = string.Empty;
            string str15 = string.Empty;
            string str16 = string.Empty;
            string str17 = string.Empty;
            string str18 = string.Empty;
            string str19 = string.Empty;
            string str20 = string.Empty;
            string str21 = string.Empty;
            string str22 = string.Empty;
            string str23 = string.Empty;
            string str24 = string.Empty;
            string str25 = string.Empty;
            string str26 = string.Empty;
            string str27 = string.Empty;
            string str28 = string.Empty;
            try
            {
                Excel.Workbook workbook = excelApp.Workbooks.Open(ColumnText11.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets sheets = workbook.Sheets;
                Excel.Worksheet sheet = (Excel.Worksheet)sheets.get_Item((object)1);
                str1 = str1 + StringTable.gp(-1796212235);
                str1 += StringTable.gp(-1796603663);
                while (flag)
                {
                    ++index1;
                    ++num1;
                    range1 = (Excel.Range)sheet.get_Range((object)(StringTable.gp(-1796262037) + index1.ToString()), (object)(StringTable.gp(-1796554744) + index1.ToString()));
                    array1 = (Array)range1.Cells.get_Value(Type.Missing);
                    if (array1.GetValue(1, 1) == null || string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()) || array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()))
                    {
                        if (num1 != 1)
                            SaveRowsToDatabase(str1);
                        flag = false;
                        break;
                    }
                    string dateValue1;
                    if (array1.GetValue(1, 1) != null && !string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()))
                    {
                        string quoted = StringTable.gp(-1796290806) + Convert.ToDateTime(array1.GetValue(1, 1).ToString()).ToShortDateString() + StringTable.gp(-1796290806);
                        dateValue1 = quoted;
                    }
                    else
                        dateValue1 = StringTable.gp(-1796339596);
                    str2 = dateValue1;
                    str3 = array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 2).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    string dateValue2;
                    if (array1.GetValue(1, 3) != null && !string.IsNullOrEmpty(array1.GetValue(1, 3).ToString().Trim()))
                    {
                        string quoted = StringTable.gp(-1796290806) + Convert.ToDateTime(array1.GetValue(1, 3).ToString()).ToShortDateString() + StringTable.gp(-1796290806);
                        dateValue2 = quoted;
                    }
                    else
                        dateValue2 = StringTable.gp(-1796339596);
                    str4 = dateValue2;
                    str5 = array1.GetValue(1, 4) == null || string.IsNullOrEmpty(array1.GetValue(1, 4).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 4).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str6 = array1.GetValue(1, 5) == null || string.IsNullOrEmpty(array1.GetValue(1, 5).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 5).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str7 = array1.GetValue(1, 6) == null || string.IsNullOrEmpty(array1.GetValue(1, 6).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 6).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str8 = array1.GetValue(1, 7) == null || string.IsNullOrEmpty(array1.GetValue(1, 7).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 7).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str9 = array1.GetValue(1, 8) == null || string.IsNullOrEmpty(array1.GetValue(1, 8).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 8).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str10 = array1.GetValue(1, 9) == null || string.IsNullOrEmpty(array1.GetValue(1, 9).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 9).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str11 = array1.GetValue(1, 10) == null || string.IsNullOrEmpty(array1.GetValue(1, 10).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 10).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str12 = array1.GetValue(1, 11) == null || string.IsNullOrEmpty(array1.GetValue(1, 11).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 11).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str13 = array1.GetValue(1, 12) == null || string.IsNullOrEmpty(array1.GetValue(1, 12).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 12).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str14 = array1.GetValue(1, 13) == null || string.IsNullOrEmpty(array1.GetValue(1, 13).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 13).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str15 = array1.GetValue(1, 14) == null || string.IsNullOrEmpty(array1.GetValue(1, 14).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 14).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str16 = array1.GetValue(1, 15) == null || string.IsNullOrEmpty(array1.GetValue(1, 15).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 15).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str17 = array1.GetValue(1, 16) == null || string.IsNullOrEmpty(array1.GetValue(1, 16).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 16).ToString().Trim());
                    str18 = array1.GetValue(1, 17) == null || string.IsNullOrEmpty(array1.GetValue(1, 17).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 17).ToString().Trim());
                    str19 = array1.GetValue(1, 18) == null || string.IsNullOrEmpty(array1.GetValue(1, 18).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 18).ToString().Trim());
                    str20 = array1.GetValue(1, 19) == null || string.IsNullOrEmpty(array1.GetValue(1, 19).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 19).ToString().Trim());
                    str21 = array1.GetValue(1, 20) == null || string.IsNullOrEmpty(array1.GetValue(1, 20).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 20).ToString().Trim());
                    str22 = array1.GetValue(1, 21) == null || string.IsNullOrEmpty(array1.GetValue(1, 21).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 21).ToString().Trim());
                    str23 = array1.GetValue(1, 22) == null || string.IsNullOrEmpty(array1.GetValue(1, 22).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 22).ToString().Trim());
                    str24 = array1.GetValue(1, 23) == null || string.IsNullOrEmpty(array1.GetValue(1, 23).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 23).ToString().Trim());
                    str25 = array1.GetValue(1, 24) == null || string.IsNullOrEmpty(array1.GetValue(1, 24).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 24).ToString().Trim());
                    str26 = array1.GetValue(1, 25) == null || string.IsNullOrEmpty(array1.GetValue(1, 25).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 25).ToString().Trim());
                    str27 = array1.GetValue(1, 26) == null || string.IsNullOrEmpty(array1.GetValue(1, 26).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 26).ToString().Trim());
                    str28 = array1.GetValue(1, 27) == null || string.IsNullOrEmpty(array1.GetValue(1, 27).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 27).ToString().Trim());
                    str1 += StringTable.gp(-1796600243);
                    str1 = str1 + str2 + StringTable.gp(-1796308180) + str3 + StringTable.gp(-1796308180) + str4 + StringTable.gp(-1796308180)
                        + str5 + StringTable.gp(-1796308180) + str6 + StringTable.gp(-1796308180) + str7 + StringTable.gp(-1796308180)
                        + str8 + StringTable.gp(-1796308180) + str9 + StringTable.gp(-1796308180) + str10 + StringTable.gp(-1796308180)
                        + str11 + StringTable.gp(-1796308180) + str12 + StringTable.gp(-1796308180) + str13 + StringTable.gp(-1796308180)
                        + str14 + StringTable.gp(-1796308180) + str15 + StringTable.gp(-1796308180) + str16 + StringTable.gp(-1796308180)
                        + str17 + StringTable.gp(-1796308180) + str18 + StringTable.gp(-1796308180) + str19 + StringTable.gp(-1796308180)
                        + str20 + StringTable.gp(-1796308180) + str21 + StringTable.gp(-1796308180) + str22 + StringTable.gp(-1796308180)
                        + str23 + StringTable.gp(-1796308180) + str24 + StringTable.gp(-1796308180) + str25 + StringTable.gp(-1796308180)
                        + str26 + StringTable.gp(-1796308180) + str27 + StringTable.gp(-1796308180) + str28 + StringTable.gp(-1796286286);
                    if (num1 >= this.BatchSize)
                    {
                        index2 = index1 + 1;
                        range1 = (Excel.Range)sheet.get_Range((object)(StringTable.gp(-1796262037) + index2.ToString()), (object)(StringTable.gp(-1796284090) + index2.ToString()));
                        array2 = (Array)range1.Cells.get_Value(Type.Missing);
                        if (array2.GetValue(1, 1) == null || string.IsNullOrEmpty(array2.GetValue(1, 1).ToString().Trim()) || !(array1.GetValue(1, 1).ToString().Trim() == array2.GetValue(1, 1).ToString().Trim()) || array2.GetValue(1, 2) == null || string.IsNullOrEmpty(array2.GetValue(1, 2).ToString().Trim()) || !(array1.GetValue(1, 2).ToString().Trim() == array2.GetValue(1, 2).ToString().Trim()))
                        {
                            num1 = 0;
                            str1 = SaveRowsToDatabase(str1);
                        }
                    }
                }
            }
            catch
            {
                excelApp.Workbooks.Close();
                excelApp.Quit();
                if (!string.IsNullOrEmpty(str2.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringTable.gp(-1796285374) + index1.ToString() + StringTable.gp(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        private string SaveRowsToDatabase(string SQL)
        {
            string str1 = SQL + StringTable.gp(-1796573536) + EZInstance.ExchangeFormat.ToString() + StringTable.gp(-1796573339) + StringTable.gp(-1796573432);
            string str2 = str1 + StringTable.gp(-1796573190) + EZInstance.FCAmountDecimals.ToString() + StringTable.gp(-1796286286);
            string str3 = str2 + StringTable.gp(-1796573251) + StringTable.gp(-1796599985) + StringTable.gp(-1796574494) + StringTable.gp(-1796574327)
                + StringTable.gp(-1796575018) + StringTable.gp(-1796574898) + StringTable.gp(-1796574743) + StringTable.gp(-1796571535)
                + StringTable.gp(-1796571406) + StringTable.gp(-1796571304) + StringTable.gp(-1796600795) + StringTable.gp(-1796600517);
            string str4 = str3 + StringTable.gp(-1796571974) + EZInstance.Account1331 + StringTable.gp(-1796601236) + EZInstance.Account33332 + StringTable.gp(-1796571693)
                + StringTable.gp(-1796571711) + StringTable.gp(-1796571737);
            string str5 = (str4 + StringTable.gp(-1796550485) + EZInstance.Subsidiary + StringTable.gp(-1796290806)) + StringTable.gp(-1796556467) + EZInstance.UserName + StringTable.gp(-1796290806);
            string str6 = str5 + StringTable.gp(-1796601092) + StringTable.gp(-1796572513) + StringTable.gp(-1796572539) + StringTable.gp(-1796572336)
                + StringTable.gp(-1796572404) + StringTable.gp(-1796572358) + StringTable.gp(-1796243176) + StringTable.gp(-1796314838)
                + StringTable.gp(-1796550161) + StringTable.gp(-1796572219) + StringTable.gp(-1796572246) + StringTable.gp(-1796572358)
                + StringTable.gp(-1796314654) + StringTable.gp(-1796573168) + StringTable.gp(-1796573121) + StringTable.gp(-1796573145)
                + StringTable.gp(-1796461427) + StringTable.gp(-1796572983) + StringTable.gp(-1796573035) + StringTable.gp(-1796572836)
                + StringTable.gp(-1796572853) + StringTable.gp(-1796243176) + StringTable.gp(-1796314838) + StringTable.gp(-1796572908)
                + StringTable.gp(-1796314838) + StringTable.gp(-1796572873) + StringTable.gp(-1796572714) + StringTable.gp(-1796314654);
            string str7 = str6 + StringTable.gp(-1796314727) + StringTable.gp(-1796314838) + StringTable.gp(-1796546075) + StringTable.gp(-1796314654)
                + StringTable.gp(-1796546797) + StringTable.gp(-1796572673) + StringTable.gp(-1796572853) + StringTable.gp(-1796314654)
                + StringTable.gp(-1796572764) + StringTable.gp(-1796602288) + StringTable.gp(-1796602247) + StringTable.gp(-1796602067)
                + StringTable.gp(-1796601119) + StringTable.gp(-1796600847) + StringTable.gp(-1796580217) + StringTable.gp(-1796585890)
                + StringTable.gp(-1796603046) + StringTable.gp(-1796602977) + StringTable.gp(-1796572539) + StringTable.gp(-1796602999)
                + StringTable.gp(-1796572404) + StringTable.gp(-1796602970) + StringTable.gp(-1796243176) + StringTable.gp(-1796314838)
                + StringTable.gp(-1796603777) + StringTable.gp(-1796602970) + StringTable.gp(-1796314654) + StringTable.gp(-1796573168)
                + StringTable.gp(-1796573121) + StringTable.gp(-1796603864) + StringTable.gp(-1796603700) + StringTable.gp(-1796367061);
            NorvaVel.NorvaVel.RunSQLCommandWithTransaction(str7);
            string str8 = StringTable.gp(-1796212235);
            string str9 = str8 + StringTable.gp(-1796603663);
            return str9;
        }

        private bool ImportSecondWorkbook2()
        {
            Excel.Application excelApp;
            try
            {
                excelApp = new Excel.Application();
            }
            catch
            {
                excelApp = null;
            }
            if (excelApp == null)
            {
                MessageBox.Show(EZInstance.GetTextString(229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            string str1 = string.Empty;
            bool flag = true;
            int index1 = 2;
            int num1 = 0;
            int index2 = 0;
            Excel.Range range1 = null;
            Array array1 = null;
            Array array2 = null;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            string str7 = string.Empty;
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            string str11 = string.Empty;
            string str12 = string.Empty;
            string str13 = string.Empty;
            string str14 = string.Empty;
            string str15 = string.Empty;
            try
            {
                Excel.Workbook workbook = excelApp.Workbooks.Open(ColumnText9.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel.Sheets sheets = workbook.Sheets;
                Excel.Worksheet sheet = (Excel.Worksheet)sheets.get_Item((object)1);
                str1 = str1 + StringTable.gp(-1796212235);
                str1 += StringTable.gp(-1796601629);
                while (flag)
                {
                    ++index1;
                    ++num1;
                    range1 = (Excel.Range)sheet.get_Range((object)(StringTable.gp(-1796262037) + index1.ToString()), (object)(StringTable.gp(-1796284839) + index1.ToString()));
                    array1 = (Array)range1.Cells.get_Value(Type.Missing);
                    if (array1.GetValue(1, 1) == null || string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()) || array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()))
                    {
                        if (num1 != 1)
                            BuildListUpdateScript(str1);
                        flag = false;
                        break;
                    }
                    string str17;
                    if (array1.GetValue(1, 1) != null && !string.IsNullOrEmpty(array1.GetValue(1, 1).ToString().Trim()))
                    {
                        string str18 = StringTable.gp(-1796290806) + Convert.ToDateTime(array1.GetValue(1, 1).ToString()).ToShortDateString() + StringTable.gp(-1796290806);
                        str17 = str18;
                    }
                    else
                        str17 = StringTable.gp(-1796339596);
                    str2 = str17;
                    str3 = array1.GetValue(1, 2) == null || string.IsNullOrEmpty(array1.GetValue(1, 2).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 2).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str4 = array1.GetValue(1, 3) == null || string.IsNullOrEmpty(array1.GetValue(1, 3).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 3).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str5 = array1.GetValue(1, 4) == null || string.IsNullOrEmpty(array1.GetValue(1, 4).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 4).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str6 = array1.GetValue(1, 5) == null || string.IsNullOrEmpty(array1.GetValue(1, 5).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 5).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str7 = array1.GetValue(1, 6) == null || string.IsNullOrEmpty(array1.GetValue(1, 6).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 6).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str8 = array1.GetValue(1, 7) == null || string.IsNullOrEmpty(array1.GetValue(1, 7).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 7).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str9 = array1.GetValue(1, 8) == null || string.IsNullOrEmpty(array1.GetValue(1, 8).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 8).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str10 = array1.GetValue(1, 9) == null || string.IsNullOrEmpty(array1.GetValue(1, 9).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 9).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str11 = array1.GetValue(1, 10) == null || string.IsNullOrEmpty(array1.GetValue(1, 10).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 10).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str12 = array1.GetValue(1, 11) == null || string.IsNullOrEmpty(array1.GetValue(1, 11).ToString().Trim()) ? StringTable.gp(-1796339596) : StringTable.gp(-1796434079) + array1.GetValue(1, 11).ToString().Trim().Replace(StringTable.gp(-1796290806), StringTable.gp(-1796288136)) + StringTable.gp(-1796290806);
                    str13 = array1.GetValue(1, 12) == null || string.IsNullOrEmpty(array1.GetValue(1, 12).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 12).ToString().Trim());
                    str14 = array1.GetValue(1, 13) == null || string.IsNullOrEmpty(array1.GetValue(1, 13).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 13).ToString().Trim());
                    str15 = array1.GetValue(1, 14) == null || string.IsNullOrEmpty(array1.GetValue(1, 14).ToString().Trim()) ? StringTable.gp(-1796290526) : SqlNumber(array1.GetValue(1, 14).ToString().Trim());
                    str1 += StringTable.gp(-1796601397);
                    str1 = str1 + str2 + StringTable.gp(-1796308180) + str3 + StringTable.gp(-1796308180) + str4 + StringTable.gp(-1796308180)
                        + str5 + StringTable.gp(-1796308180) + str6 + StringTable.gp(-1796308180) + str7 + StringTable.gp(-1796308180)
                        + str8 + StringTable.gp(-1796308180) + str9 + StringTable.gp(-1796308180) + str10 + StringTable.gp(-1796308180)
                        + str11 + StringTable.gp(-1796308180) + str12 + StringTable.gp(-1796308180) + str13 + StringTable.gp(-1796308180)
                        + str14 + StringTable.gp(-1796308180) + str15 + StringTable.gp(-1796286286);
                    if (num1 >= this.BatchSize)
                    {
                        index2 = index1 + 1;
                        range1 = (Excel.Range)sheet.get_Range((object)(StringTable.gp(-1796262037) + index2.ToString()), (object)(StringTable.gp(-1796284090) + index2.ToString()));
                        array2 = (Array)range1.Cells.get_Value(Type.Missing);
                        if (array2.GetValue(1, 1) == null || string.IsNullOrEmpty(array2.GetValue(1, 1).ToString().Trim()) || !(array1.GetValue(1, 1).ToString().Trim() == array2.GetValue(1, 1).ToString().Trim()) || array2.GetValue(1, 2) == null || string.IsNullOrEmpty(array2.GetValue(1, 2).ToString().Trim()) || !(array1.GetValue(1, 2).ToString().Trim() == array2.GetValue(1, 2).ToString().Trim()))
                        {
                            num1 = 0;
                            str1 = BuildListUpdateScript(str1);
                        }
                    }
                }
            }
            catch
            {
                excelApp.Workbooks.Close();
                excelApp.Quit();
                if (!string.IsNullOrEmpty(str2.ToString()))
                {
                    MessageBox.Show(EZInstance.GetTextString(230) + StringTable.gp(-1796285374) + index1.ToString() + StringTable.gp(-1796297751), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }
            excelApp.Workbooks.Close();
            excelApp.Quit();
            return true;
        }

        private static string SqlNumber(string text)
        {
            double number;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException();
            return text;
        }
    }
}
