using Newtonsoft.Json;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// attached file, content encode by Basse64
    /// </summary>
    public class AttachedFile
    {
        /// <summary>
        /// attached file name : tenfile.xsl
        /// </summary>
        public string FileName;
        /// <summary>
        /// Bytes from attached file : base64 string
        /// </summary>
        public byte[] FileData;

        /// <summary>
        /// Empty constructor leaves both fields null.
        /// </summary>
        public AttachedFile()
        {

        }

        /// <summary>
        /// Keeps the given array reference; no encoding is done here.
        /// </summary>
        public AttachedFile(string filename ,byte[] filedata)
        {
            FileName = filename;
            FileData = filedata;
        }

    }
}
