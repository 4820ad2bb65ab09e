/*
 * Groups an integer code, a message and a NEWInvoiceUpdate payload with no validation; Data stays
 * null and Code stays 0 until a caller assigns them.
 */
namespace RALNOBEX
{
    public class NEWDataUpdate
    {
        public NEWDataUpdate()
        {
        }
        #region private
        private int _Code;
        private string _Message;
        private NEWInvoiceUpdate _Data;

        #endregion
        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        public NEWInvoiceUpdate Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
