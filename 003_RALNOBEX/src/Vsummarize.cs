/*
 * Groups summary totals as properties, each a plain wrapper around a private field. The amount
 * properties are nullable decimals and the flag properties nullable booleans, so an unset value
 * stays null rather than zero or false. The one exception is discountAmount, a non-nullable
 * decimal that defaults to zero.
 */
using NorvaVel;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RALNOBEX.Invoices;

namespace RALNOBEX
{
    public class Vsummarize
    {
        /// <summary>
        /// Nullable, so a new instance reports null for this sum until a caller assigns it.
        /// </summary>
        decimal? _sumOfTotalLineAmountWithoutTax;
        public decimal? sumOfTotalLineAmountWithoutTax
        {
            get { return _sumOfTotalLineAmountWithoutTax; }
            set { _sumOfTotalLineAmountWithoutTax = value; }
        }
        decimal? _totalAmountWithoutTax;
        public decimal? totalAmountWithoutTax
        {
            get { return _totalAmountWithoutTax; }
            set { _totalAmountWithoutTax = value; }
        }
        decimal? _totalTaxAmount;
        public decimal? totalTaxAmount
        {
            get { return _totalTaxAmount; }
            set { _totalTaxAmount = value; }
        }
        decimal? _totalAmountWithTax;
        public decimal? totalAmountWithTax
        {
            get { return _totalAmountWithTax; }
            set { _totalAmountWithTax = value; }
        }
        decimal? _totalAmountWithTaxFrn;
        public decimal? totalAmountWithTaxFrn
        {
            get { return _totalAmountWithTaxFrn; }
            set { _totalAmountWithTaxFrn = value; }
        }
        /// <summary>
        /// The only string property here; like the nullable values it is null until set.
        /// </summary>
        string _totalAmountWithTaxInWords;
        public string totalAmountWithTaxInWords
        {
            get { return _totalAmountWithTaxInWords; }
            set { _totalAmountWithTaxInWords = value; }
        }
        /// <summary>
        /// Each of the three nullable flags that follow starts as null, which is distinct from an
        /// explicit false.
        /// </summary>
        bool? _isTotalAmountPos;
        public bool? isTotalAmountPos
        {
            get { return _isTotalAmountPos; }
            set { _isTotalAmountPos = value; }
        }
        bool? _isTotalTaxAmountPos;
        public bool? isTotalTaxAmountPos
        {
            get { return _isTotalTaxAmountPos; }
            set { _isTotalTaxAmountPos = value; }
        }
        bool? _isTotalAmtWithoutTaxPos;
        public bool? isTotalAmtWithoutTaxPos
        {
            get { return _isTotalAmtWithoutTaxPos; }
            set { _isTotalAmtWithoutTaxPos = value; }
        }
        /// <summary>
        /// Unlike its neighbours this decimal is not nullable, so it reads 0 rather than null on a
        /// new instance.
        /// </summary>
        decimal _discountAmount;
        public decimal discountAmount
        {
            get { return _discountAmount; }
            set { _discountAmount = value; }
        }
        /// <summary>
        /// Settlement discount stays nullable; a new instance reads null here while discountAmount
        /// reads 0.
        /// </summary>
        decimal? _settlementDiscountAmount;
        public decimal? settlementDiscountAmount
        {
            get { return _settlementDiscountAmount; }
            set { _settlementDiscountAmount = value; }
        }
        bool? _isDiscountAmtPos;
        public bool? isDiscountAmtPos
        {
            get { return _isDiscountAmtPos; }
            set { _isDiscountAmtPos = value; }
        }
    }
}
