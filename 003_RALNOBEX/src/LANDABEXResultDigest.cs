/*
 * Holds a Key and Hash string pair, both null until they are set.
 */
namespace RALNOBEX
{
    public class LANDABEXResultDigest
    {
        public LANDABEXResultDigest()
        { }

        private string _Key;
        private string _Hash;

        public string Key { get => _Key; set => _Key = value; }
        public string Hash { get => _Hash; set => _Hash = value; }
    }
}
