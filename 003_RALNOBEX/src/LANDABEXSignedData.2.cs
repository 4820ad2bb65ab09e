using System;
using System.Collections.Generic;

namespace RALNOBEX
{
    /// <summary>
    /// 電子簽章資料(For XML)
    /// </summary>
    [Serializable()]
    public class LANDABEXSignedData
    {
        /// <summary>
        /// 字軌
        /// </summary>
        private string invPattern;

        /// <summary>
        /// 訂單代碼
        /// </summary>
        private string invSerial;

        /// <summary>
        /// 簽章項目組
        /// </summary>
        private IList<LANDABEXSignedItem> items = new List<LANDABEXSignedItem>();

        /// <summary>
        /// 建構元
        /// </summary>
        public LANDABEXSignedData() { }

        /// <summary>
        /// 字軌屬性
        /// </summary>
        public string InvPattern
        {
            get { return this.invPattern; }
            set { this.invPattern = value; }
        }

        /// <summary>
        /// 訂單代碼屬性
        /// </summary>
        public string InvSerial
        {
            get { return this.invSerial; }
            set { this.invSerial = value; }
        }

        /// <summary>
        /// 簽章項目組屬性
        /// </summary>
        public IList<LANDABEXSignedItem> Items
        {
            // The list starts empty, not null, but this setter accepts any value including null,
            // so callers that add items must check.
            get { return this.items; }
            set { this.items = value; }
        }
    }
}
