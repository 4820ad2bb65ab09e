/*
 * Sends SMS messages by posting a hand-built JSON body to the URL held in EZInstance settings.
 * Send splits the phone list and either posts once per number or joins all numbers into one
 * request. SendSMSOneByOne builds the body, performs the HTTP POST and logs either the reply or
 * the exception through ErrorLog. It returns true whenever a reply could be read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class SMS
    {
        public SMS()
        {
        }

        public bool Send(string smsPhone, string smsMessage)
        {
            // Returns false before any request is made when the URL, API key, secret key or SMS
            // type is null or empty; the brand name alone is optional.
            if (string.IsNullOrEmpty(EZInstance.EZSmsUrl)
                || string.IsNullOrEmpty(EZInstance.EZSmsAPIKey)
                || string.IsNullOrEmpty(EZInstance.EZSmsSecretKey)
                || string.IsNullOrEmpty(EZInstance.EZSmsType)) return false;
            String sendstr = string.Empty;
            // Semicolons become commas so both separators split the same way. For example, "a;
            // b,c" gives "a", " b" and "c", and each is then trimmed and wrapped in quotes. An
            // empty entry such as in "a,,b" still becomes "".
            string phone = smsPhone.Replace(';', ',');
            foreach (string onephone in phone.Split(','))
            {
                // In one-by-one mode each number is posted at once and that post's result is
                // discarded.
                if (EZInstance.EZSmsOneByOne) SendSMSOneByOne(("\"" + onephone.Trim() + "\""), smsMessage);
                else sendstr += (string.IsNullOrEmpty(sendstr) ? string.Empty : ",") + "\"" + onephone.Trim() + "\"";
            }
            // In one-by-one mode this returns false, because the left operand is false and the
            // post is skipped. In batch mode it returns the result of the single post carrying
            // every number.
            return !EZInstance.EZSmsOneByOne && SendSMSOneByOne(sendstr, smsMessage);
        }

        private bool SendSMSOneByOne(string sendstr, string smsMessage)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            string myresult = string.Empty;
            // Only the message has backslashes and quotes escaped, with backslashes first so the
            // added escape characters are not doubled. The other values go in unescaped. sendstr
            // already holds quoted numbers, so it forms the content of the Phone array. BrandName
            // is included only when it is set.
            string req = "{\"ApiKey\":\""
                        + EZInstance.EZSmsAPIKey
                        + "\",\"SecretKey\":\""
                        + EZInstance.EZSmsSecretKey
                        + "\""
                        + (!string.IsNullOrEmpty(EZInstance.EZSmsBrandName) ? "," + "\"BrandName\":\"" + EZInstance.EZSmsBrandName + "\"" : string.Empty)
                        + ",\"SmsType\":\""
                        + EZInstance.EZSmsType
                        + "\",\"Content\":\""
                        + smsMessage.Replace("\\", "\\\\").Replace("\"", "\\\"")
                        + "\",\"Phone\":["
                        + sendstr
                        + "]}";
            try
            {
                var strMess = req.Trim().ToString();
                Byte[] sendData = encoding.GetBytes(strMess);

                HttpWebRequest myRequest = (HttpWebRequest)WebRequest.Create(EZInstance.EZSmsUrl);
                myRequest.Method = "POST";
                // HttpWebRequest.Timeout is in milliseconds, so 500000 allows 500 seconds.
                myRequest.Timeout = 500000;
                myRequest.ContentType = "multipart/form-data; charset=utf-8";
                // The length is the UTF-8 byte count rather than the character count, so
                // Vietnamese or other non-ASCII message text is measured correctly.
                myRequest.ContentLength = sendData.Length;
                Stream newStream = myRequest.GetRequestStream();
                newStream.Write(sendData, 0, sendData.Length);
                newStream.Close();
                // GetResponse throws a WebException for error HTTP statuses, so those cases end in
                // the catch block and return false.
                HttpWebResponse response = (HttpWebResponse)myRequest.GetResponse();
                Encoding ec = System.Text.Encoding.GetEncoding("utf-8");
                StreamReader reader = new StreamReader(response.GetResponseStream(), ec);
                myresult = reader.ReadToEnd();
                reader.Close();
                response.Close();

                // Escaped quotes are removed from the reply before it is logged.
                myresult = myresult.Replace("\\\"", string.Empty);

                NorvaVel.NorvaVel.ErrorLog                 ("Gui SMS tu dong voi noi dung: "
                                                                    + sendstr
                                                                    + " => Nội dung: "
                                                                    + myresult
                                                                    + "\r\n-------------------------------------------------------------");
                // True only means a reply body was read; its content is not checked.
                return true;
            }
            catch (Exception ex)
            {
                // A failure is logged with the same prefix, with the exception text in place of
                // the reply.
                NorvaVel.NorvaVel.ErrorLog("Gui SMS tu dong voi noi dung: "
                                                   + sendstr
                                                   + " => Nội dung: "
                                                   + ex.ToString()
                                                   + "\r\n-------------------------------------------------------------");
                return false;
            }
        }
    }
}
