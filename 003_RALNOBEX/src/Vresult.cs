/*
 * Holds an error code, a description and a VinvoiceResult as public fields.
 */
using NorvaVel;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class Vresult
    {
        public string errorCode;
        public string description;
        public VinvoiceResult result;
    }
}
