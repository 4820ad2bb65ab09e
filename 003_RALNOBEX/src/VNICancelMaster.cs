/*
 * Builds the JSON body for cancelling an invoice from the cancellation record held on
 * EZInvoiceLib: the record number, the date as yyyy-MM-dd, the reason and, optionally, the record
 * file.
 */
using System;
using System.IO;
using RALNOBEX.Invoices;
using Newtonsoft.Json;

namespace RALNOBEX
{
    public class VNICancelMaster
    {
        public string recordNo { get; set; }
        public string recordDate { get; set; }
        public string reason { get; set; }
        public string fileNameOfRecord { get; set; }
        public string fileOfRecord { get; set; }

        public VNICancelMaster(EZInvoiceLib _Lib)
        {
            this.recordNo = _Lib.AdditionalReferenceDesc.ToString();
            this.recordDate = ((DateTime)_Lib.AdditionalReferenceDate).ToString("yyyy-MM-dd");
            this.reason = _Lib.AdditionalReferenceNote.ToString();

            // The file is read and base64-encoded only when a path is set and the file exists;
            // otherwise fileOfRecord and fileNameOfRecord stay null. Only the bare file name,
            // without its folder, is sent.
            if (!string.IsNullOrEmpty(_Lib.AdditionalReferenceFile.ToString()) && File.Exists(_Lib.AdditionalReferenceFile.ToString()))
            {
                this.fileOfRecord = Convert.ToBase64String(File.ReadAllBytes(_Lib.AdditionalReferenceFile.ToString()));
                this.fileNameOfRecord = Path.GetFileName(_Lib.AdditionalReferenceFile.ToString());
            }
        }
    }
}
