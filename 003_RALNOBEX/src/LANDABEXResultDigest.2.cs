using System;

namespace RALNOBEX
{
    /// <summary>
    /// 序列化簽發結果類別
    /// </summary>
    [Serializable()]
    public class LANDABEXResultDigest
    {
        /// <summary>
        /// 鍵值
        /// </summary>
        private string key;

        /// <summary>
        /// 雜湊值
        /// </summary>
        private string hash;

        /// <summary>
        /// 建構元
        /// </summary>
        public LANDABEXResultDigest() { }

        /// <summary>
        /// 鍵值屬性
        /// </summary>
        public string Key
        {
            // No validation here; the key may be null or empty, and the serializer round-trips
            // whatever is stored.
            get { return this.key; }
            set { this.key = value; }
        }

        /// <summary>
        /// 雜湊值屬性
        /// </summary>
        public string Hash
        {
            // The hash is held as a string, so its encoding is decided by whoever fills it.
            get { return this.hash; }
            set { this.hash = value; }
        }
    }
}
