/*
 * Pairs a file name with its raw bytes; the parameterless constructor leaves both fields null.
 */
using System;

namespace RALNOBEX.Invoices
{
    public class AttachedFile
    {
        public string FileName;
        public Byte[] FileData;

        public AttachedFile() { }

        public AttachedFile(string filename, Byte[] filedata)
        {
            this.FileName = filename;
            this.FileData = filedata;
        }
    }
}
