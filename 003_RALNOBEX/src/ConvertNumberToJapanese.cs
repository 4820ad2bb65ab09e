using System;
using System.Globalization;

namespace RALNOBEX
{
    /// <summary>
    /// Writes a number in Japanese numerals (kanji), as ConvertNumberToWon does in Korean. The
    /// integer part has at most 20 digits.
    /// </summary>
    public static class ConvertNumberToJapanese
    {
        private static readonly string[] strDigits = { "〇", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
        /// <summary>
        /// Indexed by a digit's position inside its four-digit group, 0 to 3.
        /// </summary>
        private static readonly string[] strPlaces = { string.Empty, "十", "百", "千" };
        /// <summary>
        /// Indexed by four-digit group number, 0 to 4.
        /// </summary>
        private static readonly string[] strGroups = { string.Empty, "万", "億", "兆", "京" };

        /// <summary>
        /// For example 12345.6 gives 一万二千三百四十五点六 and -10 gives マイナス十. One before 十, 百
        /// and 千 is not written. pValue must convert to decimal.
        /// </summary>
        public static string NumberToJapanese(object pValue)
        {
            decimal ld_Value = Convert.ToDecimal(pValue);
            string[] ls_Parts = Math.Abs(ld_Value).ToString(CultureInfo.InvariantCulture).Split('.');
            string ls_Integer = ls_Parts[0];
            string ls_Result = string.Empty;
            int li_Groups = (ls_Integer.Length + 3) / 4;
            for (int li_Group = li_Groups - 1; li_Group >= 0; li_Group--)
            {
                string ls_Words = string.Empty;
                for (int li_Place = 3; li_Place >= 0; li_Place--)
                {
                    int li_Index = ls_Integer.Length - 1 - (li_Group * 4 + li_Place);
                    int li_Digit = li_Index < 0 ? 0 : ls_Integer[li_Index] - '0';
                    if (li_Digit != 0)
                    {
                        ls_Words += (li_Digit == 1 && li_Place > 0 ? string.Empty : strDigits[li_Digit]) + strPlaces[li_Place];
                    }
                }
                if (ls_Words.Length > 0)
                {
                    ls_Result += ls_Words + strGroups[li_Group];
                }
            }
            if (ls_Result.Length == 0)
            {
                ls_Result = strDigits[0];
            }
            string ls_Decimal = ls_Parts.Length > 1 ? ls_Parts[1].TrimEnd('0') : string.Empty;
            if (ls_Decimal.Length > 0)
            {
                ls_Result += "点";
                foreach (char lc_Digit in ls_Decimal)
                {
                    ls_Result += strDigits[lc_Digit - '0'];
                }
            }
            return (ld_Value < 0 ? "マイナス" : string.Empty) + ls_Result;
        }
    }
}
