/// <summary>
/// Decodes data in place and returns the same array. Key bytes 0 and 2, plus a byte made from the
/// length, seed a linear congruential state. Each state step yields two mask bytes, and every
/// output byte is also XORed with key byte 1 and the previous input byte.
/// </summary>
internal static class ByteDecoder
{
    public static byte[] DecodeBytes(byte[] key, byte[] data)
    {
        uint num = key[0] | (uint)key[2] << 8;
        var b = key[1];
        var num2 = data.Length;
        var b2 = (byte)((num2 + 11) ^ (b + 7));
        var num3 = num + (uint)b2 * 8u;
        ushort num4 = 0;
        for (var i = 0; i < num2; i++)
        {
            if ((i & 1) == 0)
            {
                num3 = num3 * 214013u + 2531011u;
                num4 = (ushort)(num3 >> 16);
            }
            var b3 = (byte)num4;
            num4 = (ushort)(num4 >> 8);
            var b4 = data[i];
            data[i] = (byte)(((int)b4 ^ b ^ (b2 + 3)) ^ b3);
            b2 = b4;
        }
        return data;
    }
}
