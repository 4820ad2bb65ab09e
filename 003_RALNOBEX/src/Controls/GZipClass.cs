/*
 * Packs a set of files into one gzip archive and unpacks it again, keeping each file's relative
 * path. Compress first writes the files into one plain temp container. In it, each entry is a text
 * header line "index,relativePath,modifiedDate,length" ended by LF, then the raw bytes, then one
 * LF byte. The whole container is then gzipped into the zip file. Decompress reverses this: it
 * gunzips into a temp container, keeps that stream open and walks it header by header, writing
 * each entry below the destination folder. A GZipResult collects paths, sizes and counts, and the
 * temp file is deleted afterwards when asked.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections;  
using System.Text;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// All work is done in static methods, so an instance carries no state.
    /// </summary>
    public class GZipClass
    {
        public GZipClass()
        { 
        }

        /// <summary>
        /// 压缩文件夹下所有文件
        /// </summary>
        public static GZipResult Compress(string lpSourceFolder, string lpDestFolder, string zipFileName)
        {
            //例：文件夹(文件目录)
            //C:\DataSync\testout\   
            return Compress(lpSourceFolder, "*.*", SearchOption.AllDirectories, lpDestFolder, zipFileName, true);
        }

        /// <summary>
        /// 压缩文件夹下符合searchPattern参数中字符串文件
        /// </summary>
        public static GZipResult Compress(string lpSourceFolder, string searchPattern, SearchOption searchOption, string lpDestFolder, string zipFileName, bool deleteTempFile)
        {
            DirectoryInfo info = new DirectoryInfo(lpSourceFolder);

            // With SearchOption.AllDirectories the subfolders are included. The source folder is
            // passed on as the base folder, so stored paths are relative to it.
            FileInfo[] files = info.GetFiles(searchPattern, searchOption);

            return Compress(files, lpSourceFolder, lpDestFolder, zipFileName, deleteTempFile);
        }

        /// <summary>
        /// 压缩文件数组
        /// </summary>
        public static GZipResult Compress(FileInfo[] files, string lpBaseFolder, string lpDestFolder, string zipFileName)
        {
            // Same as the five-argument overload with deleteTempFile set to true.
            return Compress(files, lpBaseFolder, lpDestFolder, zipFileName, true);
        }

        /// <summary>
        /// 压缩文件数组
        /// </summary>
        public static GZipResult Compress(FileInfo[] files, string lpBaseFolder, string lpDestFolder, string zipFileName, bool deleteTempFile)
        {
            GZipResult result = new GZipResult();

            // Paths are built by plain concatenation, so a trailing backslash is added first:
            // "C:\out" and "a.zip" give zip "C:\out\a.zip" and temp "C:\out\a.zip.TMP".
            if (!lpDestFolder.EndsWith("\\"))
            {
                lpDestFolder += "\\";
            }

            string tempFile = lpDestFolder + zipFileName + ".TMP";

            //例:文件全路径
            //C:\DataSync\testout\20099181155237621.zip
            string zipFile = lpDestFolder + zipFileName;

            result.TempFile = tempFile;
            result.ZipFile = zipFile;

            // With a null or empty array no temp file is made and nothing is deleted. The result
            // then has only TempFile and ZipFile set, and FileCount stays 0.
            if (files != null && files.Length > 0)
            {
                SaveFilesToTempFile(files, lpBaseFolder, tempFile, result);

                // FileCount is the number of entries written into the temp container; the zip is
                // only produced when at least one was.
                if (result.FileCount > 0)
                {
                    SaveTempFileToZip(tempFile, zipFile, result);
                }

                try
                {
                    // Deletion comes after SaveTempFileToZip has read the temp file and closed
                    // every stream on it. File.Delete does not throw for a missing file, so
                    // TempFileDeleted is set either way.
                    if (deleteTempFile == true)
                    {
                        File.Delete(tempFile);
                        result.TempFileDeleted = true;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return result;
        }

        /// <summary>
        /// 保存临时文件到压缩文件
        /// </summary>
        private static void SaveTempFileToZip(string tempFile, string zipFile, GZipResult result)
        {
            // Reads the whole temp container into memory in one call and writes it through a
            // single GZipStream into the zip file, replacing any existing file.
            byte[] buffer;
            FileStream zipfsOut = null;
            FileStream fsIn = null;
            GZipStream zpfsOut = null;

            try
            {
                zipfsOut = new FileStream(zipFile, FileMode.Create, FileAccess.Write, FileShare.None);
                // leaveOpen is true, so closing the GZipStream below flushes the last compressed
                // block and the gzip footer but keeps zipfsOut open; its Length is then the size
                // of the finished archive.
                zpfsOut = new GZipStream(zipfsOut, CompressionMode.Compress, true);

                fsIn = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                buffer = new byte[fsIn.Length];
                fsIn.Read(buffer, 0, buffer.Length);
                fsIn.Close();
                fsIn = null;

                zpfsOut.Write(buffer, 0, buffer.Length);
                zpfsOut.Close();
                zpfsOut = null;

                result.ZipFileSize = zipfsOut.Length;

                // TempFileSize was set by SaveFilesToTempFile, so this must run after the
                // container is complete; a zip bigger than the container, say 1100 against 1000,
                // gives -10.
                result.CompressionPercent = compareFileSize(result.TempFileSize, result.ZipFileSize);
            }
            catch (Exception fe)
            {
                throw fe;
            }
            finally
            {
                // Each stream is nulled after a normal close, so this only closes what an
                // exception left open, the gzip stream before the file it writes to.
                if (zpfsOut != null)
                {
                    zpfsOut.Close();
                    zpfsOut = null;
                }

                if (zipfsOut != null)
                {
                    zipfsOut.Close();
                    zipfsOut = null;
                }

                if (fsIn != null)
                {
                    fsIn.Close();
                    fsIn = null;
                }
            }
        }

        /// <summary>
        /// 保存文件到临时文件
        /// </summary>
        private static void SaveFilesToTempFile(FileInfo[] files, string lpBaseFolder, string tempFile, GZipResult result)
        {
            // Writes every file into one uncompressed container at tempFile, filling result.Files,
            // TempFileSize and FileCount as it goes; any failure is rethrown and ends the whole
            // run.
            string extFolder = null;
            string modifiedDate = null;
            string record = null;
            byte[] recordBytes;
            byte[] buffer;
            int idx = 0;
            string sourceFile = null;
            string relativeFile = null;
            GZippedFile gFile = null;
            FileStream tempfs = null;  
            FileStream fs = null;

            if (files != null && files.Length > 0)
            {
                try
                {
                    // One slot per input file, filled in input order at the entry's index.
                    result.Files = new GZippedFile[files.Length];

                    // FileMode.Create empties an existing temp file of the same name.
                    tempfs = new FileStream(tempFile, FileMode.Create, FileAccess.Write, FileShare.None);

                    foreach (FileInfo file in files)
                    {  
                        extFolder = file.DirectoryName + "\\";
                        try
                        {
                            gFile = new GZippedFile();
                            gFile.Index = idx;

                            sourceFile = file.FullName;
                            gFile.LocalPath = sourceFile;

                            // Every occurrence of the base folder text is removed and backslashes
                            // become forward slashes: base "C:\in\" and "C:\in\sub\a.txt" give
                            // "sub/a.txt".
                            relativeFile = sourceFile.Replace(lpBaseFolder, string.Empty);
                            relativeFile = relativeFile.Replace('\\','/');
                            gFile.RelativePath = relativeFile;

                            fs = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                            // The whole file is held in memory; its length becomes the entry's
                            // Length and the count of data bytes written after the header.
                            buffer = new byte[fs.Length]; 
                            fs.Read(buffer, 0, buffer.Length);
                            fs.Close();
                            fs = null;

                            DateTime dt = file.LastWriteTimeUtc;
                            // The header date is the UTC write time formatted by DateTime.ToString
                            // with the current culture, while GZippedFile keeps the DateTime value
                            // itself.
                            modifiedDate = dt.ToString();
                            //2010-11-10 12:14:24
                            gFile.ModifiedDate = file.LastWriteTimeUtc;  

                            gFile.Length = buffer.Length;

                            //0,D:/DataSync/testout/gzitp/123.bmp,2010-11-11 16:04:58,4790262\n
                            string[] let = new string[] { idx.ToString(), ",", relativeFile, ",", modifiedDate, ",", buffer.Length.ToString(), "\n" };
                            // Header fields are joined by commas and ended with LF; the data
                            // follows straight after it.
                            record = string.Concat(let);
                            // ReadRecordLine decodes headers with the same Encoding.Default, so
                            // both sides depend on that encoding for the path text.
                            recordBytes = Encoding.Default.GetBytes(record);

                            tempfs.Write(recordBytes, 0, recordBytes.Length);
                            tempfs.Write(buffer, 0, buffer.Length);
                            // This single LF closes the entry; on reading, it comes back as an
                            // empty line and is skipped.
                            tempfs.WriteByte(10);

                            gFile.AddedToTempFile = true;

                            // idx only grows after an entry is fully written, and any failure
                            // rethrows, so when the loop finishes idx equals files.Length.
                            result.Files[idx] = gFile;

                            idx += 1;
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                        finally
                        {
                            if (fs != null)
                            {
                                fs.Close();
                                fs = null;
                            }
                        }

                        if (tempfs != null)
                        {
                            // Updated after every entry, it ends as the full container size,
                            // headers and LF bytes included, which feeds CompressionPercent.
                            result.TempFileSize = tempfs.Length;
                        }
                    }
                }
                catch (Exception fe)
                {
                    throw fe;
                }
                finally
                {
                    if (tempfs != null)
                    {
                        tempfs.Close();
                        tempfs = null;
                    }
                }
            }

            // Not reached when an exception escapes above.
            result.FileCount = idx;
        } 

        /// <summary>
        /// 解压缩文件夹下所有文件
        /// </summary>
        public static GZipResult Decompress(string lpSourceFolder, string lpDestFolder, string zipFileName)
        {
            // Same as the four-argument overload with deleteTempFile set to true.
            return Decompress(lpSourceFolder, lpDestFolder, zipFileName, true);
        }

        /// <summary>
        /// 解压缩文件夹下所有文件
        /// </summary>
        public static GZipResult Decompress(string lpSrcFolder, string lpDestFolder, string zipFileName, bool deleteTempFile)
        {
            GZipResult result = new GZipResult();

            if (lpDestFolder.EndsWith("\\") == false)
            {
                lpDestFolder = lpDestFolder + "\\";
            }

            if (lpSrcFolder.EndsWith("\\") == false)
            {
                lpSrcFolder = lpSrcFolder + "\\";
            }

            // The zip is read from the source folder, and its gunzipped container is written to
            // the destination folder as zipFileName plus ".TMP".
            string tempFile = lpDestFolder + zipFileName + ".TMP";
            string zipFile = lpSrcFolder + zipFileName;

            result.TempFile = tempFile;
            result.ZipFile = zipFile;
              
            string recordLine = null;
            string filePath = null;  
            GZippedFile gFile;
            FileStream tempFs = null;
            // Collects the restored entries; only their count reaches the result, and result.Files
            // is not set by Decompress.
            ArrayList arr = new ArrayList();

            try
            {
                //保存压缩文件到临时文件
                tempFs = SaveZipFileToTempFile(zipFile, tempFile, result);

                // The returned stream is opened for reading at position 0; this method owns it and
                // closes it in the finally.
                if (tempFs != null)
                {
                    while (false == (tempFs.Position == tempFs.Length))
                    { 
                        recordLine = null; 
                        // After each entry's data, the closing LF byte reads as an empty line.
                        // ReadRecordLine reads byte 10, idx becomes 1 and zero bytes decode to "",
                        // so this loop reads again until it gets a header or reaches the end.
                        while (string.IsNullOrEmpty(recordLine) && tempFs.Position != tempFs.Length)
                        {
                            recordLine = ReadRecordLine(tempFs);
                        }

                        if (string.IsNullOrEmpty(recordLine) == false)
                        {  
                            gFile = GZippedFile.GetGZippedFile(recordLine);

                            // Entries that come back null, or with a Length of 0 or less, are
                            // neither written nor counted in FileCount.
                            if (gFile != null && gFile.Length > 0)
                            {
                                arr.Add(gFile);

                                //例：文件全路径名
                                //C:\DataSync\testout\gzitp\123.bmp
                                filePath = lpDestFolder + gFile.RelativePath; 

                                // The check runs before anything is written for the entry. For
                                // example, with "../x.txt" and destination "C:\out\", the path
                                // resolves outside the folder and Decompress stops. Files already
                                // restored stay in place, and the temp file is left on disk
                                // because the deletion step is never reached.
                                if (!IsInsideFolder(lpDestFolder, filePath))
                                {
                                    throw new InvalidDataException("Archive entry path is outside the destination folder: " + gFile.RelativePath);
                                }

                                gFile.LocalPath = filePath;

                                // Reads exactly Length bytes from the current position, leaving
                                // the stream at the entry's closing LF for the next pass.
                                SaveFileToOriginal(tempFs, gFile.Length, filePath);
                                gFile.Restored = true;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (tempFs != null)
                {
                    tempFs.Close();
                    tempFs = null;
                }
            }
            
            //最后删除临时文件
            try
            {
                // Runs only after the finally has closed the container stream; after an exception
                // it is not reached.
                if (deleteTempFile == true)
                {
                    File.Delete(tempFile);
                    result.TempFileDeleted = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            result.FileCount = arr.Count;
            return result;
        }


        /// <summary>
        /// 从临时文件中提取一行记录,该记录表示一个文件信息(文件名称,文件大小).
        /// 程序重新定制了行读取方法，主要是读取临时文件记录.
        /// </summary>
        private static string ReadRecordLine(FileStream fs)
        {
            // Reads one byte at a time up to and including the next LF (10) and decodes all bytes
            // except that LF. A bare LF therefore gives an empty string, and the stream is left at
            // the first data byte. The 4096-byte buffer must hold the whole header line.
            string line = string.Empty;
            byte[] buffer = new byte[4096]; 
            byte bData = 0;
            byte nextLine = 10;
            int idx = 0;
            while (bData != nextLine)
            {
                bData = (byte)fs.ReadByte();
                buffer[idx] = bData;
                idx += 1;
            }

            line = Encoding.Default.GetString(buffer, 0, idx - 1);

            return line;
        }

        /// <summary>
        /// 重新把文件写入程序的原始目录
        /// </summary>
        private static void SaveFileToOriginal(FileStream fs, int length, string filePath)
        {
            // Creates the target folder when needed, then copies length bytes from the container's
            // current position into filePath.
            FileStream reFileFs = null;

            try
            {
                //0004/20091113_145246_458/001.data

                string ext = GetDirectory(filePath);
                // GetDirectory returns the path unchanged when it has no separator, so that case
                // creates no folder; CreateDirectory also makes any missing parent folders.
                if (string.IsNullOrEmpty(ext) == false && ext != filePath && Directory.Exists(ext) == false)
                {
                    Directory.CreateDirectory(ext);
                }

                byte[] buffer = new byte[length];
                fs.Read(buffer, 0, buffer.Length);

                // FileMode.Create replaces an existing file of the same name.
                reFileFs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None);
                reFileFs.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { 
                if (reFileFs != null)
                {
                    reFileFs.Flush();
                    reFileFs.Close();
                    reFileFs = null;
                }
            }
        }

        /// <summary>
        /// 判断路径是否位于指定目录之内
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            // GetFullPath resolves "." and ".." and evens out separators before the ordinal,
            // case-insensitive prefix test. With root "C:\out\", the path "C:\out\..\win.ini"
            // becomes "C:\win.ini" and fails the test.
            string root = Path.GetFullPath(folder);
            // The trailing separator makes sure "C:\out2\x" is not accepted as being inside
            // "C:\out". It is the system's own, the one GetFullPath gives both paths.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }

            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 从绝对路径中返回目录路径
        /// </summary>
        private static string GetDirectory(string path)
        {
            string directory = path;
            // Keeps the trailing separator, a backslash or the forward slash the archive stores in
            // relative paths. Example: "C:\out\a/b.txt" gives "C:\out\a/". A path with neither
            // is returned unchanged.
            int Index = path.LastIndexOfAny(new char[] { '\\', '/' });
            if (Index != -1)
            {
                directory = path.Substring(0, Index + 1);
            }

            return directory;
        }

        /// <summary>
        /// 保存为临时文件
        /// </summary>
        private static FileStream SaveZipFileToTempFile(string zipFile, string tempFile, GZipResult result)
        {
            // Gunzips zipFile into tempFile in 4096-byte chunks and closes those streams. It then
            // reopens tempFile for reading and returns that open stream, which the caller must
            // close.
            FileStream fs = null;
            GZipStream zpfs = null;
            FileStream tempfs = null;
            FileStream destfs = null; 
            byte[] buffer = new byte[4096];
            int n = 0;

            try
            {
                fs = new FileStream(zipFile, FileMode.Open, FileAccess.Read, FileShare.Read);

                // The compressed size, read from the archive on disk before decompression.
                result.ZipFileSize = fs.Length;

                destfs = new FileStream(tempFile, FileMode.Create, FileAccess.Write, FileShare.None);

                // leaveOpen is true, so fs is closed on its own in the finally.
                zpfs = new GZipStream(fs, CompressionMode.Decompress, true); 
                do
                {
                    // Read returns 0 only at the end of the decompressed data, which ends the
                    // loop.
                    n = zpfs.Read(buffer, 0, 4096);

                    if (n != 0)
                    {
                        destfs.Write(buffer, 0, n);
                    }
                }
                while (n != 0);  
            }
            catch (Exception fe)
            {
                throw fe;
            }
            finally
            {
                if (zpfs != null)
                {
                    zpfs.Close();
                    zpfs = null;
                }

                if (destfs != null)
                {
                    destfs.Close();
                    destfs = null;
                }

                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
            }


            // Opened outside the try, so a failure here propagates with nothing left to close.
            // FileShare.None keeps other openers off the container while Decompress reads it.
            tempfs = new FileStream(tempFile, FileMode.Open, FileAccess.Read, FileShare.None);

            if (tempfs != null)
            {
                result.TempFileSize = tempfs.Length;
            }

            return tempfs;
        }

        /// <summary>
        /// 比较压缩文件大小
        /// </summary>
        private static int compareFileSize(long tmpSize, long comSize)
        {
            // Percentage saved, (tmpSize - comSize) / tmpSize * 100, cast to int, which drops the
            // fraction: 1000 and 333 give 66.7, returned as 66.
            double sourceLegth = tmpSize;
            double destLength = comSize;

            double per = 100;

            double up = (sourceLegth - destLength);

            double xiaolv = up / sourceLegth;

            double ss = (xiaolv * per);
            return (int)ss;
        }
    }  
    /// <summary>
    /// Outcome of one call. Compress sets Files, FileCount, both sizes and CompressionPercent.
    /// Decompress sets both sizes and FileCount but leaves Files null and CompressionPercent 0.
    /// </summary>
    public class GZipResult
    {
        public GZippedFile[] Files;
        public int FileCount;
        /// <summary>
        /// Size of the uncompressed container including headers, not the sum of file sizes.
        /// </summary>
        public long TempFileSize;
        public long ZipFileSize;
        public int CompressionPercent;
        public string TempFile;
        public string ZipFile;
        public bool TempFileDeleted;

        public GZipResult()
        {
        }
    } 
}
