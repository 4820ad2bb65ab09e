/*
 * Sends a text message to one or more phone numbers through an HTTP gateway whose URL, keys, type
 * and brand name are read from EZInstance settings. Send splits the phone list, then either posts
 * once per number or joins every number into one JSON array and posts once, as EZSmsOneByOne
 * decides. SendSMS builds and posts the JSON body, then logs the phone list with either the reply
 * or the exception through NorvaVel's ErrorLog.
 */
using NorvaVel;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace RALNOBEX.Invoices
{
    public class SMS
    {
        public SMS()
        {
        }

        public bool Send(string smsPhone, string smsMessage)
        {
            // If any of these four settings is missing, nothing is sent and the result is false;
            // the brand name is optional and checked later.
            if (string.IsNullOrEmpty(EZInstance.EZSmsUrl) || string.IsNullOrEmpty(EZInstance.EZSmsAPIKey) || string.IsNullOrEmpty(EZInstance.EZSmsSecretKey) || string.IsNullOrEmpty(EZInstance.EZSmsType))
                return false;

            string senderString = string.Empty;

            // Semicolons count as separators too, so "a; b,c" yields three numbers, each trimmed
            // and quoted to become a JSON string.
            smsPhone = smsPhone.Replace(';', ',');

            foreach (string phone in smsPhone.Split(','))
            {
                // Otherwise numbers accumulate as "a","b" for a single request.
                if (EZInstance.EZSmsOneByOne) 
                    SendSMS("\"" + phone.Trim() + "\"", smsMessage);
                else
                    senderString += (senderString.Length > 0 ? "," : string.Empty) + "\"" + phone.Trim() + "\"";
            }

            if (!EZInstance.EZSmsOneByOne)
                return SendSMS(senderString, smsMessage);

            return false;
        }

        /// <summary>
        /// Builds the JSON body by concatenation; the message is escaped, but quotes or backslashes in
        /// the settings reach the gateway unescaped. Returns true once any reply is read, whatever the
        /// reply says.
        /// </summary>
        private bool SendSMS(string senderString, string SMSString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            string responseString = string.Empty;
            // Sandbox is fixed to "0", Brandname appears only when set, and senderString is placed
            // between the brackets as built.
            string param = "{\"ApiKey\":\"" + EZInstance.EZSmsAPIKey + "\"," +
                            "\"SecretKey\":\"" + EZInstance.EZSmsSecretKey + "\"," +
                            (!string.IsNullOrEmpty(EZInstance.EZSmsBrandName) ? "\"Brandname\":\"" + EZInstance.EZSmsBrandName + "\"," : string.Empty) +
                            "\"SmsType\":\"" + EZInstance.EZSmsType + "\"," +
                            "\"Sandbox\": \"0\", " +
                            "\"Content\":\"" + SMSString.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"," +
                            "\"Phone\":[" + senderString + "]}";

            try
            {
                string contentString = param.Trim().ToString();
                byte[] bytes = encoding.GetBytes (contentString);

                var request = (HttpWebRequest)WebRequest.Create(EZInstance.EZSmsUrl);
                request.Method = "POST";
                // Timeout is in milliseconds, so this waits up to 500 seconds.
                request.Timeout = 500000;
                
                request.ContentType = "application/json-patch+json; Charset=UTF-8";
                // Uses the UTF-8 byte count, not the string length, so non-ASCII text is sized
                // correctly.
                request.ContentLength = bytes.Length;
                
                using (Stream stream = request.GetRequestStream ())
                {
                    stream.Write (bytes, 0, bytes.Length);
                    stream.Close ();
                }

                var response = (HttpWebResponse)request.GetResponse ();
                var theResponseEncoding = System.Text.Encoding.GetEncoding ("utf-8");

                using (StreamReader streamReader = new StreamReader (response.GetResponseStream (), theResponseEncoding))
                {
                    responseString = streamReader.ReadToEnd ();
                    streamReader.Close ();
                    response.Close ();
                }

                responseString = responseString.Replace("on.], ", string.Empty);
                NorvaVel.NorvaVel.ErrorLog(@"<SMSString>" + senderString + @"</SMSString><SMSResponse>" + responseString + "</SMSResponse>");

                return true;
            }
            catch (Exception ex)
            {
                // Connection failures and HTTP error statuses, which GetResponse throws, end here
                // and yield false.
                NorvaVel.NorvaVel.ErrorLog(@"<SMSString>" + senderString + @"</SMSString><SMSResponse>" + ex.ToString() + "</SMSResponse>");
                return false;
            }
        }
    }


}
