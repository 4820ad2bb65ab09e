/*
 * Describes one tax rate line with non-nullable fields, so a new instance reads 0 for the
 * percentage and amounts, false for both flags and null for the exemption reason.
 */
using NorvaVel;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class VtaxBreakdown
    {
        /// <summary>
        /// The percentage is an int, so a fractional rate such as 5.5 cannot be stored; assigning a
        /// decimal needs an explicit cast, which truncates it to 5.
        /// </summary>
        int _taxPercentage;
        public int taxPercentage
        {
            get { return _taxPercentage; }
            set { _taxPercentage = value; }
        }
        decimal _taxableAmount;
        public decimal taxableAmount
        {
            get { return _taxableAmount; }
            set { _taxableAmount = value; }
        }
        decimal _taxAmount;
        public decimal taxAmount
        {
            get { return _taxAmount; }
            set { _taxAmount = value; }
        }
        bool _taxableAmountPos;
        public bool taxableAmountPos
        {
            get { return _taxableAmountPos; }
            set { _taxableAmountPos = value; }
        }
        bool _taxAmountPos;
        public bool taxAmountPos
        {
            get { return _taxAmountPos; }
            set { _taxAmountPos = value; }
        }
        string _taxExemptionReason;
        public string taxExemptionReason
        {
            get { return _taxExemptionReason; }
            set { _taxExemptionReason = value; }
        }
    }
}
