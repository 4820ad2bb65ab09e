/*
 * Holds signed results: a pattern and a serial plus a list of key/signed pairs.
 */
using System.Collections.Generic;

namespace RALNOBEX
{
    public class LANDABEXSignedData
    {
        public LANDABEXSignedData()
        { }

        private string _InvPattern;
        private string _InvSerial;
        /// <summary>
        /// Items starts as an empty list, so callers can Add to it without creating one first.
        /// </summary>
        private IList<LANDABEXSignedItem> _Items = new List<LANDABEXSignedItem>();

        public string InvPattern { get => _InvPattern; set => _InvPattern = value; }
        public string InvSerial { get => _InvSerial; set => _InvSerial = value; }
        public IList<LANDABEXSignedItem> Items { get => _Items; set => _Items = value; }
    }

    /// <summary>
    /// Has no parameterless constructor, so both key and signed must be given when an item is
    /// created.
    /// </summary>
    public class LANDABEXSignedItem
    {
        private string _Key;
        private string _Signed;

        public LANDABEXSignedItem(string key, string signed)
        {
            Key = key;
            Signed = signed;
        }

        public string Key { get => _Key; set => _Key = value; }
        public string Signed { get => _Signed; set => _Signed = value; }
    }
}
