using System;

namespace RALNOBEX
{
    /// <summary>
    /// 簽情項目類別
    /// </summary>
    [Serializable()]
    public class LANDABEXSignedItem
    {
        /// <summary>
        /// 鍵值
        /// </summary>
        private string key;

        /// <summary>
        /// 簽章
        /// </summary>
        private string signed;
        
        /// <summary>
        /// 簽情項目建構元
        /// </summary>
        /// <param name="key">鍵值</param>
        /// <param name="signed">簽章</param>
        public LANDABEXSignedItem(string key, string signed)
        {
            // Both values go through the property setters, so null or empty key and signature are
            // accepted as given.
            Key = key;
            Signed = signed;
        }

        /// <summary>
        /// 鍵值屬性
        /// </summary>
        public string Key
        {
            get { return this.key; }
            set { this.key = value; }
        }

        /// <summary>
        /// 簽章屬性
        /// </summary>
        public string Signed
        {
            // The signature is kept as a string, so any binary result must be encoded before it is
            // stored here.
            get { return this.signed; }
            set { this.signed = value; }
        }
    }
}
