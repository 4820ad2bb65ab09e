/*
 * Carries an integer invoice id and a string invoice number in plain settable properties;
 * NEWDataUpdate holds one in its Data property.
 */
namespace RALNOBEX
{
    public class NEWInvoiceUpdate
    {
        public NEWInvoiceUpdate()
        {
        }

        private int _InvoiceId;
        private string _InvoiceNo;
        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public string InvoiceNo
        {
            get { return _InvoiceNo; }
            set { _InvoiceNo = value; }
        }
    }
}
