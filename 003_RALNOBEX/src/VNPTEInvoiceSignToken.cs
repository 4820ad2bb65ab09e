using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace RALNOBEX
{
    /// <summary>
    /// The token (USB certificate) client of the VNPT service: the invoice XML is signed here with the
    /// user's certificate found by its serial number, then sent through VNPT.BusinessService. Each method
    /// returns the service's reply, or, as VNPTEInvoiceHSM does, a connection-failure message followed by
    /// the exception text; it never throws.
    /// </summary>
    public static class VNPTEInvoiceSignToken
    {
        public static string PublishInvWithToken(string Account, string ACpass, string xmlInvData, string username, string password, string certSerial, string pattern, string serial, string linkWS)
        {
            try
            {
                return VNPT.BusinessService.PublishInvWithToken(Account, ACpass, Sign(xmlInvData, certSerial), username, password, pattern, serial, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                return "Không kết nối được dịch vụ F." + ex.Message;
            }
        }

        public static string AdjustReplaceInvWithToken(string Account, string ACpass, string xmlInvData, string username, string password, string certSerial, int type, string fkey, string pattern, string serial, string linkWS)
        {
            try
            {
                return VNPT.BusinessService.AdjustReplaceInvWithToken(Account, ACpass, Sign(xmlInvData, certSerial), username, password, type, fkey, pattern, serial, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                return "Không kết nối được dịch vụ F." + ex.Message;
            }
        }

        public static string CancelInvoiceWithToken(string Account, string ACpass, string xmlInvData, string username, string password, string pattern, string linkWS)
        {
            try
            {
                return VNPT.BusinessService.CancelInvoiceWithToken(Account, ACpass, xmlInvData, username, password, pattern, linkWS);
            }
            catch (Exception ex) // including SoapException
            {
                return "Không kết nối được dịch vụ F." + ex.Message;
            }
        }

        /// <summary>
        /// Appends an enveloped signature of the whole document, made with the certificate of the
        /// current user's store whose serial number is certSerial.
        /// </summary>
        private static string Sign(string xml, string certSerial)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindBySerialNumber, certSerial, false);
                if (found.Count == 0)
                {
                    throw new InvalidOperationException("Không tìm thấy chứng thư số " + certSerial + ".");
                }
                XmlDocument document = new XmlDocument();
                document.PreserveWhitespace = true;
                document.LoadXml(xml);
                XmlElement signature = LANDABEXBusiness.GetSingleSignature(xml, null, null, null, found[0], null, null);
                document.DocumentElement.AppendChild(document.ImportNode(signature, true));
                return document.OuterXml;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
