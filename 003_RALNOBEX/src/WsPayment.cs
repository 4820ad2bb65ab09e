/*
 * Vpayments wraps a list of Vpayment entries; its constructor seeds that list with exactly one
 * payment method name taken from the given EZInvoiceLib.
 */
using System.Collections.Generic;
using NorvaVel;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class Vpayment
    {
        string _paymentMethodName;
        public string paymentMethodName
        {
            get { return _paymentMethodName; }
            set { _paymentMethodName = value; }
        }
    }
    public class Vpayments
    {
        IList<Vpayment> _data = new System.Collections.Generic.List<Vpayment>();
        public IList<Vpayment> data
        {
            get { return _data; }
            set { _data = value; }
        }
        public Vpayments(RALNOBEX.Invoices.EZInvoiceLib _Lib)   
        {
            Vpayment _tam = new Vpayment();
            // ToString on CustomerPaymentMethod supplies the name text; a null _Lib throws here
            // before anything is added.
            _tam.paymentMethodName = _Lib.CustomerPaymentMethod.ToString();
            data.Add(_tam);

        }
    }
}
