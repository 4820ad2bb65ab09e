// A stand-in for the VNPT e-invoice web-service client proxy (outside code), not the vendor's proxy.
// A SOAP 1.1 client of the service's BusinessService.asmx, namespace "http://tempuri.org/": each method posts
// an envelope <Operation xmlns="http://tempuri.org/"> holding one element per parameter (named as the program
// passes them) to the URL given last, with SOAPAction "http://tempuri.org/Operation", and returns the text of
// <OperationResult> from the reply. A SOAP fault comes back as a SoapException, as from a generated proxy.
// Operations, named after the program's wrappers (VNPTEInvoiceHSM): UpdateCus (the service's own name);
// PublishInv, AdjustInvoice, ReplaceInvoice and CancelInvoice are the wrappers' names, used where the
// service's own operation names differ (publishing is the service's ImportAndPublishInv); likewise the token
// client's (VNPTEInvoiceSignToken) PublishInvWithToken, AdjustReplaceInvWithToken and CancelInvoiceWithToken,
// which carry XML the program signed with the user's certificate.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace VNPT
{
    public static class BusinessService
    {
        private const string Ns = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        public static int UpdateCus(string xmlCusData, string username, string password, string linkWS)
        {
            return int.Parse(Call(linkWS, "UpdateCus", "xmlCusData", xmlCusData, "username", username, "password", password).Trim());
        }

        public static string PublishInv(string Account, string ACpass, string xmlInvData, string username, string password, string pattern, string serial, string linkWS)
        {
            return Call(linkWS, "PublishInv", "Account", Account, "ACpass", ACpass, "xmlInvData", xmlInvData,
                "username", username, "password", password, "pattern", pattern, "serial", serial);
        }

        public static string AdjustInvoice(string Account, string ACpass, string xmlInvData, string username, string password, string fkey, string pattern, string serial, string linkWS)
        {
            return Call(linkWS, "AdjustInvoice", "Account", Account, "ACpass", ACpass, "xmlInvData", xmlInvData,
                "username", username, "password", password, "fkey", fkey, "pattern", pattern, "serial", serial);
        }

        public static string ReplaceInvoice(string Account, string ACpass, string xmlInvData, string username, string password, string fkey, string pattern, string serial, string linkWS)
        {
            return Call(linkWS, "ReplaceInvoice", "Account", Account, "ACpass", ACpass, "xmlInvData", xmlInvData,
                "username", username, "password", password, "fkey", fkey, "pattern", pattern, "serial", serial);
        }

        public static string CancelInvoice(string Account, string ACpass, string fkey, string username, string pass, string linkWS)
        {
            return Call(linkWS, "CancelInvoice", "Account", Account, "ACpass", ACpass, "fkey", fkey, "username", username, "pass", pass);
        }

        public static string PublishInvWithToken(string Account, string ACpass, string xmlInvData, string username, string password, string pattern, string serial, string linkWS)
        {
            return Call(linkWS, "PublishInvWithToken", "Account", Account, "ACpass", ACpass, "xmlInvData", xmlInvData,
                "username", username, "password", password, "pattern", pattern, "serial", serial);
        }

        public static string AdjustReplaceInvWithToken(string Account, string ACpass, string xmlInvData, string username, string password, int type, string fkey, string pattern, string serial, string linkWS)
        {
            return Call(linkWS, "AdjustReplaceInvWithToken", "Account", Account, "ACpass", ACpass, "xmlInvData", xmlInvData,
                "username", username, "password", password, "type", type.ToString(), "fkey", fkey, "pattern", pattern, "serial", serial);
        }

        public static string CancelInvoiceWithToken(string Account, string ACpass, string xmlInvData, string username, string password, string pattern, string linkWS)
        {
            return Call(linkWS, "CancelInvoiceWithToken", "Account", Account, "ACpass", ACpass, "xmlInvData", xmlInvData,
                "username", username, "password", password, "pattern", pattern);
        }

        // Posts the envelope and returns the text of <operationResult>; nameValues are name, value pairs.
        private static string Call(string url, string operation, params string[] nameValues)
        {
            StringBuilder body = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("Body", SoapNs);
                w.WriteStartElement(operation, Ns);
                for (int i = 0; i < nameValues.Length; i += 2)
                {
                    w.WriteElementString(nameValues[i], Ns, nameValues[i + 1] ?? string.Empty);
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"" + Ns + operation + "\"");
            request.ContentLength = bytes.Length;
            using (Stream s = request.GetRequestStream())
            {
                s.Write(bytes, 0, bytes.Length);
            }

            XmlDocument reply = new XmlDocument();
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream s = response.GetResponseStream())
                {
                    reply.Load(s);
                }
            }
            catch (WebException ex) when (ex.Response != null && ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError)
            {
                // SOAP 1.1 sends a fault with status 500.
                XmlDocument fault = new XmlDocument();
                using (Stream s = ex.Response.GetResponseStream())
                {
                    fault.Load(s);
                }
                XmlNode faultString = fault.SelectSingleNode("//*[local-name()='Fault']/*[local-name()='faultstring']");
                if (faultString == null) throw;
                XmlNode faultCode = fault.SelectSingleNode("//*[local-name()='Fault']/*[local-name()='faultcode']");
                throw new SoapException(faultString.InnerText, new XmlQualifiedName(faultCode == null ? "Server" : faultCode.InnerText));
            }

            XmlNamespaceManager nsm = new XmlNamespaceManager(reply.NameTable);
            nsm.AddNamespace("t", Ns);
            XmlNode result = reply.SelectSingleNode("//t:" + operation + "Result", nsm);
            if (result == null)
            {
                throw new InvalidOperationException("The reply holds no " + operation + "Result: " + reply.OuterXml);
            }
            return result.InnerText;
        }
    }
}
