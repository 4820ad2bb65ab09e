using System.Collections.Generic;

namespace BSECUS
{
    /// <summary>
    /// Payment methods offered on an e-invoice: name shown and picked, and the code sent to the
    /// service (the codes written in Vgeneral.paymentType's comment).
    /// </summary>
    public static class BkavBusiness
    {
        private static Dictionary<string, int> _EPaymentMethodDictionary;

        public static Dictionary<string, int> EPaymentMethodDictionary
        {
            get
            {
                if (_EPaymentMethodDictionary == null)
                {
                    _EPaymentMethodDictionary = new Dictionary<string, int>();
                    _EPaymentMethodDictionary.Add("Chuyển khoản", 2);
                    _EPaymentMethodDictionary.Add("Tiền mặt", 3);
                    _EPaymentMethodDictionary.Add("Chuyển khoản/Tiền mặt", 4);
                }
                return _EPaymentMethodDictionary;
            }
        }
    }
}
