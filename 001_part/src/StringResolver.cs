/*
 * Maps integer ids to strings read from an embedded resource and caches each result. The first
 * cache miss opens the resource and reads a header that selects one shared key, a fixed key
 * length, or per-entry key lengths. Each id then seeks to its own offset, reads a key and a
 * length, decodes the bytes with ByteDecoder and builds the text. The Synchronized attribute
 * serialises all calls, guarding both the cache and the shared stream position.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

internal static class StringResolver
{
    static BinaryReader reader;
    static byte[] asciiData;
    static short keyOffset1;
    static bool raiseExceptions;
    static byte[] keyBytes;
    /// <summary>
    /// The capacity equals the count at which the reader is closed and its buffers are released.
    /// </summary>
    static readonly Dictionary<int, string> cachedStrings = new Dictionary<int, string>(774);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static string GetString(int id)
    {
        string text;
        if (!cachedStrings.TryGetValue(id, out text))
        {
            if (reader == null)
            {
                var currentAssembly = Assembly.GetExecutingAssembly();
                var assembly = Assembly.GetCallingAssembly();
                raiseExceptions = false;
                reader = new BinaryReader(currentAssembly.GetManifestResourceStream("\u200B\u2008\u200B\u2000\u2008\u2007\u200B\u2007\u200B"));
                var num = (short)((int)reader.ReadInt16() ^ -20953);
                if (num == 0)
                {
                    keyOffset1 = (short)((int)reader.ReadInt16() ^ -3392);
                }
                else
                {
                    asciiData = reader.ReadBytes(num);
                }
                keyBytes = assembly.GetName().GetPublicKeyToken();
                if (keyBytes != null && keyBytes.Length == 0)
                {
                    keyBytes = null;
                }
            }
            // Each id maps to its own stream offset through an XOR with a constant.
            var num2 = id ^ 428564489;
            reader.BaseStream.Position = num2;
            byte[] key1;
            if (asciiData != null)
            {
                key1 = asciiData;
            }
            else
            {
                short num3;
                // A key length of -1 means every entry stores its own length, masked with its
                // offset.
                if (keyOffset1 == -1)
                {
                    num3 = (short)((int)reader.ReadInt16() ^ 25841 ^ num2);
                }
                else
                {
                    num3 = keyOffset1;
                }
                key1 = (num3 == 0) ? null : reader.ReadBytes(num3);
            }
            var num4 = reader.ReadInt32() ^ num2 ^ 1607277250;
            // The high bit of the stored length marks one byte per character; it is cleared to
            // give the byte count.
            var isNarrow = (num4 & int.MinValue) != 0;
            if (isNarrow)
            {
                num4 &= int.MaxValue;
            }
            var bytes = ByteDecoder.DecodeBytes(key1, reader.ReadBytes(num4));
            // Since raiseExceptions is only ever set false here, this runs exactly when the
            // calling assembly has a public key token; each byte is XORed with token byte i mod 8
            // rotated left by 3 bits.
            if ((keyBytes != null) != raiseExceptions)
            {
                for (var i = 0; i < num4; i++)
                {
                    var key2 = keyBytes[i & 7];
                    key2 = (byte)((int)key2 << 3 | key2 >> 5);
                    bytes[i] = (byte)(bytes[i] ^ key2);
                }
            }
            if (isNarrow && !raiseExceptions)
            {
                var array = new char[num4];
                for (var j = 0; j < num4; j++)
                {
                    array[j] = (char)bytes[j];
                }
                text = new string(array);
            }
            else
            {
                text = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            }
            if (raiseExceptions)
            {
                text = (id + num4 ^ 936568).ToString("X");
            }
            text = string.Intern(text);
            cachedStrings.Add(id, text);
            // After the 774th entry the reader is closed, and a later cache miss reopens the
            // resource from the start.
            if (cachedStrings.Count == 774)
            {
                reader.Close();
                reader = null;
                keyBytes = null;
                asciiData = null;
            }
        }
        return text;
    }
}
