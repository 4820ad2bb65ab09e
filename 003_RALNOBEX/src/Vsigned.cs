/*
 * Holds supplier tax code, template code, hash string and signature as public string fields.
 */
using NorvaVel;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class Vsigned
    {
        public string supplierTaxCode;
        public string templateCode;
        public string hashString;
        public string signature;
    }
}
