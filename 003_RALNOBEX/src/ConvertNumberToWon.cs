/*
 * Spells a decimal value in words by formatting it once and joining four pieces built from that
 * string: an optional leading prefix, the integer digits read in groups of four, a separator word
 * when there is a fractional part, and the fractional digits one by one. Each helper re-parses the
 * same string and uses the current culture's decimal separator.
 */
using System;

namespace RALNOBEX
{
    /// <summary>
    /// 숫자를 한글로 변환해주는 Class
    /// </summary>
    public class ConvertNumberToWon
    {
        public ConvertNumberToWon()
        {
        }

        /// <summary>
        /// Digit words for integer digits, indexed 0 to 9; index 0 is empty.
        /// </summary>
        private static string[] strArrNum = { string.Empty, StringDecryptor.Get(774155283), StringDecryptor.Get(774155290), StringDecryptor.Get(774155309), StringDecryptor.Get(774155316), StringDecryptor.Get(774155327), StringDecryptor.Get(774155462), StringDecryptor.Get(774155465), StringDecryptor.Get(774155472), StringDecryptor.Get(774155483) };
        /// <summary>
        /// The same digit words but with a non-empty index 0, so that fractional zeros and the zero
        /// result are spoken.
        /// </summary>
        private static string[] strArrNum2 = { StringDecryptor.Get(774155490), StringDecryptor.Get(774155283), StringDecryptor.Get(774155290), StringDecryptor.Get(774155309), StringDecryptor.Get(774155316), StringDecryptor.Get(774155327), StringDecryptor.Get(774155462), StringDecryptor.Get(774155465), StringDecryptor.Get(774155472), StringDecryptor.Get(774155483) };
        /// <summary>
        /// Place words within a four-digit group, indexed by (iCnt - 1) % 4; index 0 is empty
        /// because the lowest place of a group has no place word.
        /// </summary>
        private static string[] strArrNum3 = { string.Empty, StringDecryptor.Get(774155509), StringDecryptor.Get(774155516), StringDecryptor.Get(774155399) };
        /// <summary>
        /// Group words indexed by (iCnt - 1) / 4; its five entries cover integer parts of up to 20
        /// digits.
        /// </summary>
        private static string[] strArrNum4 = { string.Empty, StringDecryptor.Get(774155406), StringDecryptor.Get(774155409), StringDecryptor.Get(774155416), StringDecryptor.Get(774155427) };

        /// <summary>
        /// 숫자를 한글로 변환
        /// </summary>
        /// <param name="pValue">숫자</param>
        /// <returns>한글 숫자</returns>
        public static string Number2Korean(object pValue)
        {
            // pValue must be a boxed decimal, since it is unboxed with a decimal cast; the ||
            // short-circuits, so the cast is skipped when ToString is empty.
            if (string.IsNullOrEmpty(pValue.ToString()) || (decimal)pValue == 0)
            {
                return strArrNum2[0];
            }
            else
            {
                //변수 초기화
                string retValue = ((decimal)pValue).ToString(StringDecryptor.Get(774155265));

                //스트링 빌더
                System.Text.StringBuilder strValue = new System.Text.StringBuilder(MinusSet(retValue) + Set_Number(retValue) + Point_Set(retValue) + Set_Number2(retValue));

                return strValue.ToString();
            }
        }


        /// <summary>
        /// 마이너스 처리
        /// </summary>
        /// <param name="e">통화</param>
        /// <returns>변환문자열</returns>
        private static string MinusSet(string e)
        {
            // Only a match at index 0 counts, which is the same position Set_Number skips.
            if (e.IndexOf(StringDecryptor.Get(774164448)) != 0)
            {
                return string.Empty;
            }

            return StringDecryptor.Get(774155434);
        }


        /// <summary>
        /// 숫자 처리
        /// </summary>
        /// <param name="e">통화</param>
        /// <returns>변환 숫자</returns>
        private static string Set_Number(string e)
        {
            string strNumber = null;

            // nEnd becomes the substring length, e.g. "12345" takes 5 characters; when the
            // key-774164448 string is found, one character is skipped and nEnd shrinks by one to
            // still stop at the separator.
            int nEnd = e.IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            int nStart = e.IndexOf(StringDecryptor.Get(774164448));

            if (nEnd == -1)
            {
                nEnd = e.Length;
            }

            if (nStart != -1)
            {
                nEnd = nEnd - 1;
            }

            // 정수 부분만 추출
            strNumber = e.Substring(nStart + 1, nEnd);

            // bNB marks that the current four-digit group wrote a digit but not yet its group
            // word, so a group of only skipped digits gets no group word.
            bool bNB = false;
            int i = 0;
            int iCnt = 0;
            string strResult = string.Empty;

            bNB = false;

            for (i = 0; i < strNumber.Length; i++)
            {
                // iCnt is the place counted from the right; for "12345" the first digit has iCnt
                // 5, so it takes strArrNum4[1], and the next (iCnt 4) takes strArrNum3[3].
                iCnt = strNumber.Length - i;

                if (strNumber.Substring(i, 1) != StringDecryptor.Get(774164598))
                {
                    bNB = true;

                    if ((iCnt - 1) % 4 == 0)
                    {
                        strResult += (strArrNum[int.Parse(strNumber.Substring(i, 1))] + strArrNum4[(iCnt - 1) / 4]);
                        bNB = false;
                    }
                    else
                    {
                        // This digit writes only its place word, with no digit word.
                        if (strNumber.Substring(i, 1) == StringDecryptor.Get(774168092))
                        {
                            strResult += strArrNum3[(iCnt - 1) % 4];
                        }
                        else
                        {
                            strResult += (strArrNum[int.Parse(strNumber.Substring(i, 1))] + strArrNum3[(iCnt - 1) % 4]);
                        }
                    }
                }
                else
                {
                    // A skipped digit at a group's lowest place still closes the group when bNB
                    // shows an earlier digit was written.
                    if ((iCnt - 1) % 4 == 0)
                    {
                        if (bNB)
                        {
                            strResult += strArrNum4[(iCnt - 1) / 4];
                            bNB = false;
                        }
                    }
                }
            }

            return strResult;
        }



        /// <summary>
        /// 소수점 체크
        /// </summary>
        /// <param name="e">통화</param>
        /// <returns>변환문자열</returns>
        private static string Point_Set(string e)
        {
            // 소수점 시작 Index
            if (e.IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) == -1)
            {
                return string.Empty;
            }

            return StringDecryptor.Get(774155455);
        }

        /// <summary>
        /// 소수점 값을 한글로 변경하여 Return
        /// </summary>
        /// <param name="e">통화</param>
        /// <returns>변환 소수점 값</returns>
        private static string Set_Number2(string e)
        {
            string strNumber = null;

            // 소수점 시작 Index
            int nStart = e.IndexOf(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);

            // No separator means no fractional words, matching Point_Set.
            if (nStart == -1)
            {
                return string.Empty;
            }

            // 소수값만 추출
            strNumber = e.Substring(nStart + 1);

            //스트링 빌더
            System.Text.StringBuilder strResult = new System.Text.StringBuilder(strNumber.Length);

            for (int i = 0; i < strNumber.Length; i++)
            {
                // 소수점 이하 숫자를 한글로 표기하여 반환값에 추가
                strResult.Append(strArrNum2[strNumber.ToCharArray()[i] - 48]);
            }

            return strResult.ToString();
        }
    }

}
