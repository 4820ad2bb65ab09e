/*
 * Holds an invoice pattern, a serial, a certificate as a base64 string, and a JArray of items.
 * Each property is a plain wrapper around a private field. The parameterless constructor leaves
 * all four null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RALNOBEX
{
    public class LANDABEXInvoiceModels
    {
        public LANDABEXInvoiceModels()
        { }

        private string _InvPattern;
        private string _InvSerial;
        private string _CertBase64String;
        private JArray _Items;

        /// <summary>
        /// Assigns through the property setters; items keeps the caller's JArray reference, so
        /// later changes to that array show here.
        /// </summary>
        public LANDABEXInvoiceModels(string invPattern, string invSerial, string certBase64String, JArray items)
        {
            InvPattern = invPattern;
            InvSerial = invSerial;
            CertBase64String = certBase64String;
            Items = items;
        }

        public string InvPattern { get => _InvPattern; set => _InvPattern = value; }
        public string InvSerial { get => _InvSerial; set => _InvSerial = value; }
        public string CertBase64String { get => _CertBase64String; set => _CertBase64String = value; }
        public JArray Items { get => _Items; set => _Items = value; }
    }
}
