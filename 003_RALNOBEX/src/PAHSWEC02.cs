using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.IO;
using System.Collections;

using System.Xml.Serialization;
using Newtonsoft.Json;
using RestSharp;
using RALNOBEX;

namespace RALNOBEX
{
    /// <summary>
    /// Groups the sections of one invoice behind settable properties, and its only constructor
    /// fills them from the master row, the detail table and the _Lib settings. The list fields
    /// start as empty lists rather than null, so the constructor can add to them at once.
    /// </summary>
    public class ViettelInvoice
    {
        private Vgeneral _generalInvoiceInfo;
        private Vbuyer _buyerInfo;
        private Vseller _sellerInfo;
        /// <summary>
        /// Created at declaration because the constructor adds the single payment entry without
        /// first creating a list.
        /// </summary>
        private IList<Vpayment> _payments = new List<Vpayment>();
        private VdeliveryInfo _deliveryInfo;
        private IList<Vitem> _itemInfo = new List<Vitem>();
        /// <summary>
        /// Neither metadata nor invoiceFiles is filled by the constructor, so both stay as empty
        /// lists unless a caller sets them.
        /// </summary>
        private IList<Vmetadata> _metadata = new List<Vmetadata>();
        private IList<VinvoiceFile> _invoiceFiles = new List<VinvoiceFile>();
        /// <summary>
        /// Created here because the constructor writes its totals straight into this object's
        /// fields.
        /// </summary>
        private Vsummarize _summarizeInfo = new Vsummarize();
        private IList<VtaxBreakdown> _taxBreakdowns = new List<VtaxBreakdown>();

        /// <summary>
        /// Every amount column read here is unboxed with a (decimal) cast, so each one must hold a
        /// decimal value; a DBNull or a different numeric type throws InvalidCastException. The tax
        /// grouping must finish over all rows before the breakdown list is built after the loop,
        /// because each breakdown entry copies a finished group total.
        /// </summary>
        public ViettelInvoice
            (
            RALNOBEX.Invoices.EZInvoiceLib _Lib, 
            DataRow masterRow, 
            DataTable detailTable
            )
        {
            generalInvoiceInfo = new Vgeneral(_Lib, masterRow);
            buyerInfo = new Vbuyer(_Lib, masterRow);
            sellerInfo = new Vseller(_Lib);
            deliveryInfo = new VdeliveryInfo(_Lib);

            // Exactly one payment entry is added, and its method name is copied as text from the
            // _Lib setting.
            Vpayment _payment = new Vpayment();
            _payment.paymentMethodName = _Lib.CustomerPaymentMethod.ToString();
            payments.Add(_payment);

            // Counts only the non-deleted detail rows, so the goods lines are numbered 1, 2, 3 and
            // so on with no gaps where deleted rows were skipped.
            int lineNumberIndex = 0;

            int taxPercentage = 0;

            // The keys are boxed ints, and boxed Int32 equality compares values, so rows with the
            // same rate share one entry. For example, rows at 10 with taxable 100 and 50 form one
            // group of 150, while a row at 5 gets its own entry.
            Dictionary<object, VinvoiceTaxBreakDown> TaxLineGroup = new Dictionary<object, VinvoiceTaxBreakDown>();
            foreach (DataRow dr in detailTable.Rows)
            {
                // Reading a field of a row marked Deleted throws DeletedRowInaccessibleException,
                // so those rows are skipped completely: they are neither numbered nor counted in
                // any tax total.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // tax% and taxable amount of current row
                    taxPercentage = 0;
                    // The master's model column decides the rate for every row, not the row
                    // itself. Only the CS_CK value uses the row's own VAT percentage, and the cast
                    // to int truncates it, so 8.5 becomes 8. The other two branches give every row
                    // the same fixed key, so all rows land in a single group.
                    if (masterRow[EZInstance.CN_Lib_CAIModel].ToString() == EZInstance.CN_Lib_Value_CS_CK)
                    {
                        taxPercentage = (int)(decimal)dr[EZInstance.CN_Lib_VAT_Percentage];
                    }
                    else if (masterRow[EZInstance.CN_Lib_CAIModel].ToString() == EZInstance.CN_Lib_Value_BH_CK_CT)
                    {
                        taxPercentage = -2;
                    }
                    else
                    {
                        taxPercentage = -1;
                    }

                    // The first row seen for a key creates its group from that row's own amounts.
                    // For example, original 1,000, body discount 100, VAT 90 and VAT_CK 9 give a
                    // taxable amount of 900 and a tax amount of 81.
                    if (TaxLineGroup.Count == 0 || !TaxLineGroup.ContainsKey(taxPercentage))
                    {
                        TaxLineGroup.Add(taxPercentage, 
                                         new VinvoiceTaxBreakDown(
                                                                   taxPercentage, 
                                                                   Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalAmount] - (decimal)dr[EZInstance.CN_Lib_DiscAmount_Body]),
                                                                   Math.Abs((decimal)dr[EZInstance.CN_Lib_VatAmount] - (decimal)dr[EZInstance.CN_Lib_VatAmount_CK])));
                    }
                    else
                    {
                        VinvoiceTaxBreakDown VinvoiceTaxBreakDownTemp = new VinvoiceTaxBreakDown();
                        TaxLineGroup.TryGetValue(taxPercentage, out VinvoiceTaxBreakDownTemp);
                        // TryGetValue returns the stored object by reference, so Add updates the
                        // dictionary entry in place and nothing has to be written back.
                        VinvoiceTaxBreakDownTemp.Add(Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalAmount] - (decimal)dr[EZInstance.CN_Lib_DiscAmount_Body]), 
                                                     Math.Abs((decimal)dr[EZInstance.CN_Lib_VatAmount] - (decimal)dr[EZInstance.CN_Lib_VatAmount_CK]));
                    }

                    // item detail info
                    lineNumberIndex++;
                    // Detail rows use selection 1. The notice line and the discount line added
                    // after the loop use 2 and 3.
                    Vitem item = new Vitem();
                    item.lineNumber = lineNumberIndex;
                    item.selection = 1;
                    item.itemCode = dr[EZInstance.CN_Lib_Code].ToString();

                    item.itemName = dr[EZInstance.CN_Lib_Name].ToString();
                    // Both unitCode and unitName come from the same unit column. The quantity
                    // column used is chosen by DoubleQuantityColumns, and the unit is left empty
                    // when that quantity is 0.
                    item.unitCode = (decimal)dr[EZInstance.DoubleQuantityColumns ? EZInstance.CN_Lib_DblQuantity : EZInstance.CN_Lib_Quantity] != 0 ? dr[EZInstance.CN_Lib_Unit].ToString() : string.Empty;
                    item.unitName = (decimal)dr[EZInstance.DoubleQuantityColumns ? EZInstance.CN_Lib_DblQuantity : EZInstance.CN_Lib_Quantity] != 0 ? dr[EZInstance.CN_Lib_Unit].ToString() : string.Empty;
                    // The price is left null only when the price type equals the NoPrice value and
                    // the price is 0. For example, a NoPrice row with price 0 stays null, a
                    // NoPrice row with price 5 gets 5, and any other price type always gets a
                    // price.
                    if (dr[EZInstance.CN_Lib_InvoicePriceType].ToString() != EZInstance.CN_Lib_Value_IPT_NoPrice || (decimal)dr[EZInstance.CN_Lib_OriginalPrice] != 0)
                        item.unitPrice = Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalPrice]);
                    // Follows the same rule as the price, tested against the quantity instead: a
                    // NoPrice row with quantity 0 keeps a null quantity.
                    if (dr[EZInstance.CN_Lib_InvoicePriceType].ToString() != EZInstance.CN_Lib_Value_IPT_NoPrice || (decimal)dr[EZInstance.DoubleQuantityColumns ? EZInstance.CN_Lib_DblQuantity : EZInstance.CN_Lib_Quantity] != 0)
                        item.quantity = Math.Abs((decimal)dr[EZInstance.DoubleQuantityColumns ? EZInstance.CN_Lib_DblQuantity : EZInstance.CN_Lib_Quantity]);
                    item.taxPercentage = taxPercentage;
                    // When a discount text is present and the master discount is nonzero, the
                    // lines carry gross amounts and the discount is shown as its own line after
                    // the loop. Otherwise the body discount and VAT_CK are taken off each line.
                    // For example, original 1,000, VAT 100, body discount 100 and VAT_CK 10 give
                    // 1,000/100/1,100 in the first branch and 900/90/990 in the second.
                    if (!string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()) && (decimal)masterRow[EZInstance.CN_Lib_DiscAmount] != 0)
                    {
                        // invoice has special discount @ TT200
                        item.itemTotalAmountWithoutTax = Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalAmount]);
                        item.taxAmount = Math.Abs((decimal)dr[EZInstance.CN_Lib_VatAmount]);
                        item.itemTotalAmountWithTax = Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalAmount] + (decimal)dr[EZInstance.CN_Lib_VatAmount]);
                    }
                    else
                    {
                        item.itemTotalAmountWithoutTax = Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalAmount] - (decimal)dr[EZInstance.CN_Lib_DiscAmount_Body]);
                        item.taxAmount = Math.Abs((decimal)dr[EZInstance.CN_Lib_VatAmount] - (decimal)dr[EZInstance.CN_Lib_VatAmount_CK]);
                        // Math.Abs is applied to the combined result, not to each part, so the
                        // line total is the absolute value of the signed net sum.
                        item.itemTotalAmountWithTax = Math.Abs((decimal)dr[EZInstance.CN_Lib_OriginalAmount] - (decimal)dr[EZInstance.CN_Lib_DiscAmount_Body] + (decimal)dr[EZInstance.CN_Lib_VatAmount] - (decimal)dr[EZInstance.CN_Lib_VatAmount_CK]);
                    }
                    item.itemNote = string.Empty;

                    item.batchNo = dr[EZInstance.CN_Lib_BatchNo].ToString();
                    // A date is written as yyyy-MM-dd and DBNull becomes an empty string; any
                    // other non-DateTime value makes the cast throw.
                    item.expDate = dr[EZInstance.CN_Lib_ExpiredDate] != DBNull.Value ? ((DateTime)dr[EZInstance.CN_Lib_ExpiredDate]).ToString("yyyy-MM-dd") : string.Empty;

                    // Only adjustment types in the goods-containing list set these fields.
                    // isIncreaseItem is true only for the NI type and false for the rest; for all
                    // other types it stays null.
                    if (EZInstance.CN_Lib_Value_IA_TypesContainingGoods.Contains(_Lib.InvoiceAdjustmentType.ToString()))
                    {
                        item.isIncreaseItem = (_Lib.InvoiceAdjustmentType.ToString() == EZInstance.CN_Lib_Value_IA_NI ? (bool?)true : (bool?)false);
                        item.adjustmentTaxAmount = 1;
                    }
                    itemInfo.Add(item);
                }
            }

            // Uses the same test as the per-line branch, so this extra line appears exactly when
            // the goods lines were left gross. Its amounts come from the master's discount and
            // discount-VAT columns.
            if (!string.IsNullOrEmpty(_Lib.CustomerDiscountContent.ToString()) && (decimal)masterRow[EZInstance.CN_Lib_DiscAmount] != 0)
            {

                lineNumberIndex++;
                Vitem iteminfoCK = new Vitem();
                iteminfoCK.selection = 3;
                iteminfoCK.itemName = _Lib.CustomerDiscountContent.ToString();
                iteminfoCK.itemTotalAmountWithoutTax = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_DiscAmount]);
                iteminfoCK.taxAmount = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_DiscountVatAmount]);
                iteminfoCK.itemTotalAmountWithTax = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_DiscAmount] + (decimal)masterRow[EZInstance.CN_Lib_DiscountVatAmount]);
                iteminfoCK.isIncreaseItem = false;
                iteminfoCK.taxPercentage = taxPercentage;
                iteminfoCK.adjustmentTaxAmount = 0;

                itemInfo.Add(iteminfoCK);
            }
            {
                // The notice becomes a line that carries only a name, with selection 2, so its
                // lineNumber stays at the default 0. It is added after any discount line.
                if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
                {
                    Vitem item = new Vitem();
                    item.selection = 2;
                    item.itemName = _Lib.CustomerInvoiceNotice.ToString();
                    itemInfo.Add(item);

                }

                // Each distinct tax key produces one breakdown entry, which copies that group's
                // summed taxable and tax amounts.
                foreach (KeyValuePair<object, VinvoiceTaxBreakDown> kvp in TaxLineGroup)
                {
                    VtaxBreakdown taxBreakDown = new VtaxBreakdown();
                    taxBreakDown.taxPercentage = kvp.Value.Percentage;
                    taxBreakDown.taxableAmount = kvp.Value.TaxableAmount;
                    taxBreakDown.taxAmount = kvp.Value.TaxAmount;
                    
                    // Only adjustment types in the alternate list set these flags. Both are true
                    // when the type is also listed in CN_TaxAndVAT, and the notice text is reused
                    // as the exemption reason.
                    if (EZInstance.CN_Alt_Language_TaxBreakdown.Contains(_Lib.InvoiceAdjustmentType.ToString()))
                    {
                        taxBreakDown.taxableAmountPos = EZInstance.CN_TaxAndVAT.Contains(_Lib.InvoiceAdjustmentType.ToString());
                        taxBreakDown.taxAmountPos = EZInstance.CN_TaxAndVAT.Contains(_Lib.InvoiceAdjustmentType.ToString());
                        if (!string.IsNullOrEmpty(_Lib.CustomerInvoiceNotice.ToString()))
                        {
                            taxBreakDown.taxExemptionReason = _Lib.CustomerInvoiceNotice.ToString();
                        }
                    }
                    taxBreakdowns.Add(taxBreakDown);
                }

                // The line sum is the master's original-amount total, and totalAmountWithoutTax
                // takes off the master discount, so a sum of 10,000 with a discount of 1,000 gives
                // 9,000. totalTaxAmount likewise subtracts the discount VAT from the VAT sum.
                summarizeInfo.sumOfTotalLineAmountWithoutTax = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_OriginalAmount_Sum]);
                summarizeInfo.totalAmountWithoutTax = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_OriginalAmount_Sum] - (decimal)masterRow[EZInstance.CN_Lib_DiscAmount]);
                summarizeInfo.totalTaxAmount = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_Vat_Sum] - (decimal)masterRow[EZInstance.CN_Lib_DiscountVatAmount]);
                summarizeInfo.totalAmountWithTax = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_Total_Sum]);
                // The foreign-currency total is set only when the invoice currency differs from
                // DefaultCurrency, and it repeats the same absolute total. With the default
                // currency it stays unset.
                if (masterRow[EZInstance.CN_Lib_CurrencyCode].ToString() != EZInstance.DefaultCurrency)
                {
                    summarizeInfo.totalAmountWithTaxFrn = Math.Abs((decimal)masterRow[EZInstance.CN_Lib_Total_Sum]);
                }
                // The amount in words is built from the absolute total, using the master's
                // currency code and the LCAmountDecimals setting.
                summarizeInfo.totalAmountWithTaxInWords = EZInstance.NumToWordVN(Math.Abs((decimal)masterRow[EZInstance.CN_Lib_Total_Sum]), masterRow[EZInstance.CN_Lib_CurrencyCode], EZInstance.LCAmountDecimals);

                // Uses the same list test as the breakdown flags. All three summary flags take one
                // value: whether the adjustment type is in CN_TaxAndVAT.
                if (EZInstance.CN_Alt_Language_TaxBreakdown.Contains(_Lib.InvoiceAdjustmentType.ToString()))
                {
                    summarizeInfo.isTotalAmountPos = EZInstance.CN_TaxAndVAT.Contains(_Lib.InvoiceAdjustmentType.ToString());
                    summarizeInfo.isTotalTaxAmountPos = EZInstance.CN_TaxAndVAT.Contains(_Lib.InvoiceAdjustmentType.ToString());
                    summarizeInfo.isTotalAmtWithoutTaxPos = EZInstance.CN_TaxAndVAT.Contains(_Lib.InvoiceAdjustmentType.ToString());

                }

                // The flag is false only when the total is present and below zero, and true
                // otherwise, including when the total is DBNull. This keeps the sign that Math.Abs
                // removed from the stored totals.
                if (masterRow[EZInstance.CN_Lib_Total_Sum] != DBNull.Value && (decimal)masterRow[EZInstance.CN_Lib_Total_Sum] < 0)
                {
                    summarizeInfo.isDiscountAmtPos = false;
                }
                else
                {
                    summarizeInfo.isDiscountAmtPos = true;
                }
            }
        }
        /// <summary>
        /// The section properties just read and replace their backing fields. Setting a list
        /// property swaps the whole collection the constructor filled.
        /// </summary>
        public Vgeneral generalInvoiceInfo
        {
            get
            {
                return _generalInvoiceInfo;
            }
            set
            {
                _generalInvoiceInfo = value;
            }
        }

        public Vbuyer buyerInfo
        {
            get
            {
                return _buyerInfo;
            }
            set
            {
                _buyerInfo = value;
            }
        }

        public Vseller sellerInfo
        {
            get
            {
                return _sellerInfo;
            }
            set
            {
                _sellerInfo = value;
            }
        }

        public IList<Vpayment> payments
        {
            get
            {
                return _payments;
            }
            set
            {
                _payments = value;
            }
        }

        public VdeliveryInfo deliveryInfo
        {
            get
            {
                return _deliveryInfo;
            }
            set
            {
                _deliveryInfo = value;
            }
        }

        public IList<Vitem> itemInfo
        {
            get
            {
                return _itemInfo;
            }
            set
            {
                _itemInfo = value;
            }
        }

        public IList<Vmetadata> metadata
        {
            get
            {
                return _metadata;
            }
            set
            {
                _metadata = value;
            }
        }

        public IList<VinvoiceFile> invoiceFiles
        {
            get
            {
                return _invoiceFiles;
            }
            set
            {
                _invoiceFiles = value;
            }
        }
        public Vsummarize summarizeInfo
        {
            get
            {
                return _summarizeInfo;
            }
            set
            {
                _summarizeInfo = value;
            }
        }

        public IList<VtaxBreakdown> taxBreakdowns
        {
            get
            {
                return _taxBreakdowns;
            }
            set
            {
                _taxBreakdowns = value;
            }
        }
    }
    /// <summary>
    /// Carries one attached file as three strings. No code here creates one, so invoiceFiles stays
    /// empty unless a caller fills it.
    /// </summary>
    public class VinvoiceFile
    {
        private String _fileContent;
        private String _fileName;
        private String _fileExtension;

        public VinvoiceFile()
        {
        }

        public String fileContent
        {
            get
            {
                return _fileContent;
            }
            set
            {
                _fileContent = value;
            }
        }

        // optional
        public String fileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                _fileName = value;
            }
        }

        // optional
        public String fileExtension
        {
            get
            {
                return _fileExtension;
            }
            set
            {
                _fileExtension = value;
            }
        }
    }

    /// <summary>
    /// Holds identifiers returned for one issued invoice as public fields. Nothing here fills it.
    /// </summary>
    public class VinvoiceResult
    {
        public string supplierTaxCode;
        public string invoiceNo;
        public string transactionID;
        public string reservationCode;
        public string hashString;
    }

    /// <summary>
    /// Running totals for one tax key. The parameterless constructor leaves all three values at
    /// zero, and the three-argument one starts them from the first row.
    /// </summary>
    public class VinvoiceTaxBreakDown
    {
        public int Percentage;
        public decimal TaxableAmount;
        public decimal TaxAmount;

        public VinvoiceTaxBreakDown() { }
        public VinvoiceTaxBreakDown(int percentage, decimal taxableAmount, decimal taxAmount)
        {
            this.Percentage = percentage;
            this.TaxableAmount = taxableAmount;
            this.TaxAmount = taxAmount;
        }

        /// <summary>
        /// Adds both amounts without checking their sign. The callers here pass Math.Abs values, so
        /// the totals only increase.
        /// </summary>
        public void Add(decimal taxableAmount, decimal taxAmount)
        {
            this.TaxableAmount += taxableAmount;
            this.TaxAmount += taxAmount;
        }
    }

    /// <summary>
    /// One invoice line. Its nullable fields stay null until set, which is how the constructor
    /// marks values it leaves out, such as a price on a NoPrice line or isIncreaseItem on a
    /// non-adjustment invoice.
    /// </summary>
    public class Vitem
    {
        private int _lineNumber;
        private int _selection;
        private string _itemCode;
        private string _itemName;
        private string _unitCode;
        private string _unitName;
        /// <summary>
        /// These are nullable so that a line with no price or quantity keeps null rather than 0.
        /// </summary>
        private Decimal? _unitPrice;
        private Decimal? _quantity;
        private decimal? _itemTotalAmountWithoutTax;
        private int _taxPercentage;
        private decimal _taxAmount;
        private bool? _isIncreaseItem;
        private string _itemNote;
        private string _batchNo;
        private string _expDate;
        private decimal _discount;
        private Decimal? _itemDiscount;
        private decimal? _itemTotalAmountWithTax;
        private decimal? _itemTotalAmountAfterDiscount;
        /// <summary>
        /// Only the goods-line path (value 1) and the discount-line path (value 0) set this; other
        /// lines leave it null.
        /// </summary>
        private decimal? _adjustmentTaxAmount;

        public Vitem()
        {
        }

        public int lineNumber
        {
            get
            {
                return _lineNumber;
            }
            set
            {
                _lineNumber = value;
            }
        }

        public int selection
        {
            get
            {
                return _selection;
            }
            set
            {
                _selection = value;
            }
        }

        public String itemCode
        {
            get
            {
                return _itemCode;
            }
            set
            {
                _itemCode = value;
            }
        }

        public String itemName
        {
            get
            {
                return _itemName;
            }
            set
            {
                _itemName = value;
            }
        }

        // optional
        public String unitCode
        {
            get
            {
                return _unitCode;
            }
            set
            {
                _unitCode = value;
            }
        }

        // optional
        public String unitName
        {
            get
            {
                return _unitName;
            }
            set
            {
                _unitName = value;
            }
        }

        public Decimal? unitPrice
        {
            get
            {
                return _unitPrice;
            }
            set
            {
                _unitPrice = value;
            }
        }
        public Decimal? quantity
        {
            get
            {
                return _quantity;
            }
            set
            {
                _quantity = value;
            }
        }

        public decimal? itemTotalAmountWithoutTax
        {
            get
            {
                return _itemTotalAmountWithoutTax;
            }
            set
            {
                _itemTotalAmountWithoutTax = value;
            }
        }
        // 0, 5, 8, 10, -1(không chịu thuế), -2(không kê khai, tính nộp thuế)
        public int taxPercentage
        {
            get
            {
                return _taxPercentage;
            }
            set
            {
                _taxPercentage = value;
            }
        }

        public decimal taxAmount
        {
            get
            {
                return _taxAmount;
            }
            set
            {
                _taxAmount = value;
            }
        }

        // optional
        public bool? isIncreaseItem
        {
            get
            {
                return _isIncreaseItem;
            }
            set
            {
                _isIncreaseItem = value;
            }
        }

        // optional
        public string itemNote
        {
            get
            {
                return _itemNote;
            }
            set
            {
                _itemNote = value;
            }
        }

        public string batchNo
        {
            get
            {
                return _batchNo;
            }
            set
            {
                _batchNo = value;
            }
        }

        public string expDate
        {
            get
            {
                return _expDate;
            }
            set
            {
                _expDate = value;
            }
        }

        public decimal discount
        {
            get
            {
                return _discount;
            }
            set
            {
                _discount = value;
            }
        }

        public Decimal? itemDiscount
        {
            get
            {
                return _itemDiscount;
            }
            set
            {
                _itemDiscount = value;
            }
        }

        public decimal? itemTotalAmountWithTax
        {
            get
            {
                return _itemTotalAmountWithTax;
            }
            set
            {
                _itemTotalAmountWithTax = value;
            }
        }

        public decimal? itemTotalAmountAfterDiscount
        {
            get
            {
                return _itemTotalAmountAfterDiscount;
            }
            set
            {
                _itemTotalAmountAfterDiscount = value;
            }
        }

        public decimal? adjustmentTaxAmount
        {
            get
            {
                return _adjustmentTaxAmount;
            }
            set
            {
                _adjustmentTaxAmount = value;
            }
        }
    }

    /// <summary>
    /// Has no members; it only serves as the element type of the metadata list.
    /// </summary>
    public class Vmetadata
    {
    }

    /// <summary>
    /// Builds an adjustment document from the master row, the detail rows and the _Lib reference
    /// settings. It fills the header, optionally attaches a file as base64, copies the totals, adds
    /// one VNIDetail per non-deleted row and groups tax amounts per tax key.
    /// </summary>
    public class VNIAdjustMaster
    {
        private string _id;
        private string _invoiceDate;
        private string _idReference;
        private string _recordNo;
        private string _recordDate;
        private string _reason;
        private string _fileNameOfRecord;
        private string _fileOfRecord;
        private decimal _totalAmount;
        private decimal _totalVatAmount;
        private decimal _totalPaymentAmount;
        private double _totalDiscountPercentAfterTax;
        private decimal _totalDiscountAmountAfterTax;
        private IList<VNIDetail> _invoiceDetails = new List<VNIDetail>();
        private IList<VNITaxBreakdown> _invoiceTaxBreakdowns = new List<VNITaxBreakdown>();

        /// <summary>
        /// BillDate must hold a DateTime and AdditionalReferenceDate must cast to DateTime, or the
        /// date formatting throws. Both are written as yyyy-MM-dd.
        /// </summary>
        public VNIAdjustMaster(RALNOBEX.Invoices.EZInvoiceLib _Lib, DataRow master, DataTable detail)
        {
            this.id = master[EZInstance.CN_Lib_BillNo].ToString();
            this.invoiceDate = ((DateTime)master[EZInstance.CN_Lib_BillDate]).ToString("yyyy-MM-dd");
            this.idReference = _Lib.OriginalInvoiceKey.ToString();
            this.recordNo = _Lib.AdditionalReferenceDesc.ToString();
            this.recordDate = ((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd");
            this.reason = _Lib.AdditionalReferenceNote.ToString();
            // The file is read only when the path is non-empty and exists. It is loaded fully into
            // memory and base64-encoded, so 3 bytes become 4 characters, and its stored name has
            // the directory removed. When there is no file, both fields stay null.
            if (!String.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                this.fileOfRecord = Convert.ToBase64String(System.IO.File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
                this.fileNameOfRecord = Path.GetFileName(_Lib.AdditionalReferenceFile.ToString());
            }
            // Uses the same formulas as the invoice summary: the VAT total is the VAT sum minus
            // the discount VAT, and every total is stored as an absolute value.
            this.totalAmount = Math.Abs((decimal)master[EZInstance.CN_Lib_OriginalAmount_Sum]);
            this.totalVatAmount = Math.Abs((decimal)master[EZInstance.CN_Lib_Vat_Sum] - (decimal)master[EZInstance.CN_Lib_DiscountVatAmount]);
            this.totalPaymentAmount = Math.Abs((decimal)master[EZInstance.CN_Lib_Total_Sum]);
            // Keys are boxed ints compared by value, as in the invoice constructor.
            Dictionary<Object, VNITaxBreakdown> TaxLineGroup = new Dictionary<Object, VNITaxBreakdown>();
            Object TaxValue;
            foreach (DataRow dr in detail.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Each VNIDetail is built from the master's model value and the row, so every
                    // row gets a detail entry whatever its tax key.
                    this.invoiceDetails.Add(new VNIDetail(master[EZInstance.CN_Lib_CAIModel].ToString(), dr));
                    // Unlike the invoice constructor, this has no -2 case: every model other than
                    // CS_CK maps to -1. The row's VAT percentage is truncated to int, and both
                    // branches produce a boxed int.
                    TaxValue = master[EZInstance.CN_Lib_CAIModel].ToString() == EZInstance.CN_Lib_Value_CS_CK ? (object)(int)(decimal)dr[EZInstance.CN_Lib_VAT_Percentage] : (int)-1;
                    if (TaxLineGroup.Count == 0 || !TaxLineGroup.ContainsKey(TaxValue))
                    {
                        // The key is passed both as text and as an unboxed int, together with this
                        // row's absolute VAT minus VAT_CK. The unboxing works because the key is
                        // always a boxed int.
                        TaxLineGroup.Add(TaxValue, new VNITaxBreakdown(TaxValue.ToString(), Math.Abs((decimal)dr[EZInstance.CN_Lib_VatAmount] - (decimal)dr[EZInstance.CN_Lib_VatAmount_CK]), (int)TaxValue));
                    }
                    else
                    {
                        VNITaxBreakdown VinvoiceTaxBreakDownTemp = new VNITaxBreakdown();
                        TaxLineGroup.TryGetValue(TaxValue, out VinvoiceTaxBreakDownTemp);
                        // The looked-up object is the stored reference, so Add updates the group
                        // in place.
                        VinvoiceTaxBreakDownTemp.Add(Math.Abs((decimal)dr[EZInstance.CN_Lib_VatAmount] - (decimal)dr[EZInstance.CN_Lib_VatAmount_CK]));
                    }
                }
            }
            // Each group becomes one breakdown entry, in the order the dictionary enumerates its
            // entries.
            foreach (KeyValuePair<Object, VNITaxBreakdown> kvp in TaxLineGroup)
            {
                this.invoiceTaxBreakdowns.Add(kvp.Value);
            }
        }
        /// <summary>
        /// The header properties only read and write their backing fields, so all the conversions
        /// happen in the constructor.
        /// </summary>
        public string id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string invoiceDate
        {
            get { return this._invoiceDate; }
            set { this._invoiceDate = value; }
        }
        public string idReference
        {
            get { return this._idReference; }
            set { this._idReference = value; }
        }
        public string recordNo
        {
            get { return this._recordNo; }
            set { this._recordNo = value; }
        }
        public string recordDate
        {
            get { return this._recordDate; }
            set { this._recordDate = value; }
        }
        public string reason
        {
            get { return this._reason; }
            set { this._reason = value; }
        }
        public string fileNameOfRecord
        {
            get { return this._fileNameOfRecord; }
            set { this._fileNameOfRecord = value; }
        }
        public string fileOfRecord
        {
            get { return this._fileOfRecord; }
            set { this._fileOfRecord = value; }
        }
        public decimal totalAmount
        {
            get { return this._totalAmount; }
            set { this._totalAmount = value; }
        }
        public decimal totalVatAmount
        {
            get { return this._totalVatAmount; }
            set { this._totalVatAmount = value; }
        }
        public decimal totalPaymentAmount
        {
            get { return this._totalPaymentAmount; }
            set { this._totalPaymentAmount = value; }
        }
        /// <summary>
        /// The constructor never sets these two discount properties, so they stay at 0 unless a
        /// caller sets them.
        /// </summary>
        public double totalDiscountPercentAfterTax
        {
            get { return this._totalDiscountPercentAfterTax; }
            set { this._totalDiscountPercentAfterTax = value; }
        }
        public Decimal totalDiscountAmountAfterTax
        {
            get { return this._totalDiscountAmountAfterTax; }
            set { this._totalDiscountAmountAfterTax = value; }
        }
        public IList<VNIDetail> invoiceDetails
        {
            get { return this._invoiceDetails; }
            set { this._invoiceDetails = value; }
        }
        public IList<VNITaxBreakdown> invoiceTaxBreakdowns
        {
            get { return this._invoiceTaxBreakdowns; }
            set { this._invoiceTaxBreakdowns = value; }
        }
    }
}
