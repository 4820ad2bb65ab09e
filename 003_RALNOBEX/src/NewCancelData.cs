/*
 * Holds an invoice pattern, a serial and a list of string items in settable properties; the list
 * starts empty, and the public items field and the Items property share one reference.
 */
using System.Collections.Generic;

namespace RALNOBEX
{
    public class NEWCancelData
    {
        public NEWCancelData()
        {
        }
        #region InvoiceCancelFKEY public

        private string _invPattern;
        private string _invSerial;
        public IList<string> items = new List<string>();
        #endregion
        public string InvPattern
        {
            get { return _invPattern; }
            set { _invPattern = value; }
        }

        public string InvSerial
        {
            get { return _invSerial; }
            set { _invSerial = value; }
        }

        public IList<string> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
