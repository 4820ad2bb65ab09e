using System;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// One file of a GZipClass archive. Its header line in the archive is
    /// "index,relative path,modified date,length".
    /// </summary>
    public class GZippedFile
    {
        public int Index;
        public string LocalPath;
        public string RelativePath;
        public DateTime ModifiedDate;
        public int Length;
        public bool AddedToTempFile;
        public bool Restored;

        /// <summary>
        /// Reads a header line. The path is everything between the first comma and the last two,
        /// so a path may hold commas. Returns null when the line is not a header.
        /// </summary>
        public static GZippedFile GetGZippedFile(string recordLine)
        {
            int first = recordLine.IndexOf(',');
            int last = recordLine.LastIndexOf(',');
            int middle = last > 0 ? recordLine.LastIndexOf(',', last - 1) : -1;
            if (first < 0 || middle <= first) return null;

            GZippedFile gFile = new GZippedFile();
            if (!int.TryParse(recordLine.Substring(0, first), out gFile.Index)
                || !int.TryParse(recordLine.Substring(last + 1), out gFile.Length))
                return null;
            gFile.RelativePath = recordLine.Substring(first + 1, middle - first - 1);
            // The date was written with the current culture's default format.
            DateTime.TryParse(recordLine.Substring(middle + 1, last - middle - 1), out gFile.ModifiedDate);
            return gFile;
        }
    }
}
