// Stand-in for Microsoft SQL Server, for local runs and tests: the TDS wire format (packets,
// tokens, data types) that the stand-in reads from and writes to System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Splits TDS messages into packets and joins them back, and converts values between TDS type
    /// codes and .NET objects for RPC parameters and result rows. It covers fewer types than SQL
    /// Server does. A parameter type not in ReadTypeInfo's list throws NotSupportedException, where
    /// SQL Server would accept it. WriteTypeInfo cannot describe text, ntext, image, datetimeoffset
    /// or the fixed-length codes such as Int4, although SQL Server sends these in column metadata.
    /// </summary>
    public static class PacketType
    {
        public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06,
            TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;
    }

    public static class Token
    {
        public const byte ColMetadata = 0x81, Row = 0xD1, ReturnStatus = 0x79, ReturnValue = 0xAC,
            Error = 0xAA, Info = 0xAB, LoginAck = 0xAD, EnvChange = 0xE3,
            Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    }

    public static class DoneStatus
    {
        public const ushort Final = 0x00, More = 0x01, Error = 0x02, InXact = 0x04, Count = 0x10, Attn = 0x20;
    }

    public static class CurCmd
    {
        public const ushort Select = 0xC1, Update = 0xC5, Execute = 0xE0;
    }

    /// <summary>A whole TDS message (one or more packets up to the end-of-message flag).</summary>
    public sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
        public bool ResetConnection { get { return (Status & 0x08) != 0; } }
        public bool ResetConnectionSkipTran { get { return (Status & 0x10) != 0; } }
    }

    public sealed class PacketStream
    {
        private readonly Stream _stream;
        public int PacketSize = 4096;
        public ushort Spid;

        public PacketStream(Stream stream) { _stream = stream; }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        public TdsMessage Read()
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            TdsMessage message = null;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                int length = (header[2] << 8) | header[3];
                byte[] payload = new byte[length - 8];
                if (!ReadExactly(payload, payload.Length)) return null;
                if (message == null) message = new TdsMessage { Type = header[0], Status = header[1] };
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            message.Data = body.ToArray();
            return message;
        }

        public void Write(byte type, byte[] data)
        {
            int max = PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                bool last = offset + n >= data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(Spid >> 8);
                packet[5] = (byte)Spid;
                packet[6] = packetId++;
                packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                _stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            _stream.Flush();
        }
    }

    /// <summary>Little-endian reader over a message body.</summary>
    public sealed class TdsReader
    {
        public readonly byte[] Data;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { Data = data; Pos = pos; }
        public bool AtEnd { get { return Pos >= Data.Length; } }
        public byte Byte() { return Data[Pos++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(Data, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(Data, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(Data, Pos); Pos += 4; return v; }
        public ulong ULong() { ulong v = BitConverter.ToUInt64(Data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(Data, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Unicode(Byte()); }
        public string UsVarChar() { return Unicode(UShort()); }

        /// <summary>Skips the ALL_HEADERS block at the start of batch, RPC and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            if (Data.Length - Pos < 4) return;
            // Only the block's length is read and the block is passed over. SQL Server reads the
            // transaction descriptor in these headers to bind the request to a transaction; the
            // stub never sees it.
            uint total = BitConverter.ToUInt32(Data, Pos);
            // ALL_HEADERS is at least 4 bytes long and fits in the message; older clients send none.
            if (total >= 4 && total <= Data.Length - Pos && total < 1024) Pos += (int)total;
        }

        /// <summary>Reads a PLP (partially length-prefixed) value; null for a PLP NULL.</summary>
        public byte[] Plp()
        {
            ulong total = ULong();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            MemoryStream ms = new MemoryStream();
            while (true)
            {
                uint chunk = UInt();
                if (chunk == 0) break;
                ms.Write(Data, Pos, (int)chunk);
                Pos += (int)chunk;
            }
            return ms.ToArray();
        }
    }

    /// <summary>Little-endian writer for a response (a stream of tokens).</summary>
    public sealed class TdsWriter
    {
        public readonly MemoryStream Stream = new MemoryStream();
        public void Byte(byte v) { Stream.WriteByte(v); }
        public void UShort(ushort v) { Bytes(BitConverter.GetBytes(v)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void ULong(ulong v) { Bytes(BitConverter.GetBytes(v)); }
        public void Bytes(byte[] b) { Stream.Write(b, 0, b.Length); }
        public void BVarChar(string s)
        {
            s = s ?? string.Empty;
            if (s.Length > 255) s = s.Substring(0, 255);
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }
        public void UsVarChar(string s)
        {
            s = s ?? string.Empty;
            if (s.Length > 65535) s = s.Substring(0, 65535);
            UShort((ushort)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }
        public byte[] ToArray() { return Stream.ToArray(); }

        public void Done(byte token, ushort status, ushort curCmd, long rowCount)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(rowCount);
        }

        public void Message(byte token, int number, byte state, byte severity, string text, string server, string proc, int line)
        {
            TdsWriter body = new TdsWriter();
            body.Int(number);
            body.Byte(state);
            body.Byte(severity);
            body.UsVarChar(text);
            body.BVarChar(server);
            body.BVarChar(proc);
            body.Int(line);
            byte[] b = body.ToArray();
            Byte(token);
            UShort((ushort)b.Length);
            Bytes(b);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(Token.EnvChange);
            UShort((ushort)(1 + newValue.Length + oldValue.Length));
            Byte(type);
            Bytes(newValue);
            Bytes(oldValue);
        }

        public static byte[] BVarCharBytes(string s)
        {
            TdsWriter w = new TdsWriter();
            w.BVarChar(s);
            return w.ToArray();
        }

        public static byte[] BVarByte(byte[] b)
        {
            byte[] r = new byte[b.Length + 1];
            r[0] = (byte)b.Length;
            Buffer.BlockCopy(b, 0, r, 1, b.Length);
            return r;
        }
    }

    /// <summary>
    /// A TDS data type (TYPE_INFO): read from an RPC parameter, or chosen for a MariaDB column,
    /// and able to write values of itself.
    /// </summary>
    public sealed class TdsType
    {
        public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, Guid = 0x24,
            DecimalN = 0x6A, NumericN = 0x6C, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B,
            BigVarChar = 0xA7, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF, BigVarBinary = 0xA5, BigBinary = 0xAD,
            Text = 0x23, NText = 0x63, Image = 0x22, Xml = 0xF1,
            Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F, DateTime4 = 0x3A, Flt4 = 0x3B,
            Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E, Money4 = 0x7A, Null = 0x1F;

        // SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly System.DateTime Base1900 = new System.DateTime(1900, 1, 1);
        private static readonly System.DateTime DateTimeMin = new System.DateTime(1753, 1, 1);

        public byte Code;
        public int Length;          // byte length of fixed/nullable fixed types, max length of variable ones
        public byte Precision, Scale;
        public byte[] Collation = DefaultCollation;
        public bool Plp;            // (max) types

        public static TdsType Of(byte code, int length = 0) { return new TdsType { Code = code, Length = length }; }

        public bool IsUnicode { get { return Code == NVarChar || Code == NChar || Code == NText || Code == Xml; } }

        // ----------------------------------------------------------------- reading (RPC parameters)

        public static TdsType ReadTypeInfo(TdsReader r)
        {
            TdsType t = new TdsType { Code = r.Byte() };
            switch (t.Code)
            {
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid:
                    t.Length = r.Byte(); break;
                case DecimalN: case NumericN:
                    t.Length = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    t.Scale = r.Byte(); break;
                case BigVarChar: case BigChar: case NVarChar: case NChar:
                    t.Length = r.UShort(); t.Collation = r.Bytes(5); t.Plp = t.Length == 0xFFFF; break;
                case BigVarBinary: case BigBinary:
                    t.Length = r.UShort(); t.Plp = t.Length == 0xFFFF; break;
                case Text: case NText:
                    t.Length = (int)r.UInt(); t.Collation = r.Bytes(5); break;
                case Image:
                    t.Length = (int)r.UInt(); break;
                case Xml:
                    if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                    t.Plp = true; break;
                case Int1: case Bit: t.Length = 1; break;
                case Int2: t.Length = 2; break;
                case Int4: case DateTime4: case Flt4: case Money4: t.Length = 4; break;
                case Int8: case Money: case DateTime: case Flt8: t.Length = 8; break;
                case Null: t.Length = 0; break;
                default:
                    throw new NotSupportedException("parameter data type 0x" + t.Code.ToString("X2") + " is not supported by the stand-in");
            }
            return t;
        }

        private Encoding CharEncoding()
        {
            // Collation byte 3 bit 0x04 marks UTF-8 collations; the rest are taken as code page 1252.
            if (Collation != null && Collation.Length == 5 && (Collation[3] & 0x04) != 0) return Encoding.UTF8;
            // Every collation without the UTF-8 flag is read as code page 1252. SQL Server instead
            // takes the code page from the collation's locale ID and sort ID, so text in a
            // non-Latin collation decodes differently here.
            return Encoding.GetEncoding(1252);
        }

        /// <summary>Reads one value of this type; returns null for NULL.</summary>
        public object ReadValue(TdsReader r)
        {
            switch (Code)
            {
                case Int1: return r.Byte();
                case Bit: return r.Byte() != 0;
                case Int2: return (short)r.UShort();
                case Int4: return r.Int();
                case Int8: return (long)r.ULong();
                case Flt4: return BitConverter.ToSingle(r.Bytes(4), 0);
                case Flt8: return BitConverter.ToDouble(r.Bytes(8), 0);
                case Money: case Money4: case DateTime: case DateTime4: return Decode(Code, r.Bytes(Length));
                case Null: return null;
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        byte code = Code == IntN ? (n == 1 ? Int1 : n == 2 ? Int2 : n == 4 ? Int4 : Int8)
                                  : Code == BitN ? Bit
                                  : Code == FltN ? (n == 4 ? Flt4 : Flt8)
                                  : Code == MoneyN ? (n == 4 ? Money4 : Money)
                                  : Code == DateTimeN ? (n == 4 ? DateTime4 : DateTime)
                                  : Guid;
                        return Decode(code, r.Bytes(n));
                    }
                case DecimalN: case NumericN:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        bool positive = r.Byte() == 1;
                        BigInteger mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                        decimal d = (decimal)mag;
                        for (int i = 0; i < Scale; i++) d /= 10m;
                        return positive ? d : -d;
                    }
                case DateN:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        return new System.DateTime(1, 1, 1).AddDays(ReadUInt24(r));
                    }
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        int timeLen = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        byte[] tb = r.Bytes(timeLen);
                        ulong units = 0;
                        for (int i = timeLen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                        long ticks = (long)units;
                        for (int i = Scale; i < 7; i++) ticks *= 10;
                        if (Code == TimeN) return new TimeSpan(ticks);
                        System.DateTime dt = new System.DateTime(1, 1, 1).AddDays(ReadUInt24(r)).AddTicks(ticks);
                        if (Code == DateTimeOffsetN)
                        {
                            short offset = (short)r.UShort();
                            // A datetimeoffset parameter comes back as a plain DateTime: the
                            // offset is added to the UTC value, then dropped. SQL Server keeps the
                            // offset as part of the value.
                            return new DateTimeOffset(dt.AddMinutes(offset), TimeSpan.FromMinutes(offset)).DateTime;
                        }
                        return dt;
                    }
                case BigVarChar: case BigChar: case NVarChar: case NChar: case BigVarBinary: case BigBinary:
                    {
                        byte[] b;
                        if (Plp) b = r.Plp();
                        else
                        {
                            int n = r.UShort();
                            b = n == 0xFFFF ? null : r.Bytes(n);
                        }
                        return b == null ? null : ConvertBytes(b);
                    }
                case Text: case NText: case Image:
                    {
                        uint n = r.UInt();
                        if (n == 0xFFFFFFFF) return null;
                        return ConvertBytes(r.Bytes((int)n));
                    }
                case Xml:
                    {
                        byte[] b = r.Plp();
                        return b == null ? null : ConvertBytes(b);
                    }
            }
            throw new NotSupportedException("data type 0x" + Code.ToString("X2"));
        }

        private object ConvertBytes(byte[] b)
        {
            if (Code == BigVarBinary || Code == BigBinary || Code == Image) return b;
            if (IsUnicode)
            {
                string s = Encoding.Unicode.GetString(b);
                return Code == Xml && s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
            return CharEncoding().GetString(b);
        }

        private static int ReadUInt24(TdsReader r)
        {
            return r.Byte() | (r.Byte() << 8) | (r.Byte() << 16);
        }

        private static object Decode(byte code, byte[] b)
        {
            switch (code)
            {
                case Int1: return b[0];
                case Bit: return b[0] != 0;
                case Int2: return BitConverter.ToInt16(b, 0);
                case Int4: return BitConverter.ToInt32(b, 0);
                case Int8: return BitConverter.ToInt64(b, 0);
                case Flt4: return BitConverter.ToSingle(b, 0);
                case Flt8: return BitConverter.ToDouble(b, 0);
                case Money4: return BitConverter.ToInt32(b, 0) / 10000m;
                case Money:
                    {
                        long v = ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                        return v / 10000m;
                    }
                case DateTime:
                    {
                        int days = BitConverter.ToInt32(b, 0);
                        uint ticks = BitConverter.ToUInt32(b, 4);
                        return Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
                    }
                case DateTime4:
                    return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                case Guid: return new System.Guid(b);
            }
            throw new NotSupportedException("data type 0x" + code.ToString("X2"));
        }

        // ----------------------------------------------------------------- writing

        public void WriteTypeInfo(TdsWriter w)
        {
            w.Byte(Code);
            switch (Code)
            {
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid:
                    w.Byte((byte)Length); break;
                case DecimalN: case NumericN:
                    // The length byte is always 17 and WriteValue always sends 16 magnitude bytes,
                    // whatever the precision. SQL Server sends 5, 9, 13 or 17 according to the
                    // precision.
                    w.Byte(17); w.Byte(Precision); w.Byte(Scale); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    w.Byte(Scale); break;
                case BigVarChar: case BigChar: case NVarChar: case NChar:
                    w.UShort(Plp ? (ushort)0xFFFF : (ushort)Length); w.Bytes(Collation ?? DefaultCollation); break;
                case BigVarBinary: case BigBinary:
                    w.UShort(Plp ? (ushort)0xFFFF : (ushort)Length); break;
                case Xml:
                    // Always marks the column as untyped xml, with no schema. SQL Server sends the
                    // schema collection for typed xml columns.
                    w.Byte(0); break;
                default:
                    // Text, NText, Image, DateTimeOffsetN and the fixed-length codes land here and
                    // throw. SQL Server can send all of them in result metadata.
                    throw new NotSupportedException("cannot write data type 0x" + Code.ToString("X2"));
            }
        }

        /// <summary>Writes one value (null or DBNull for NULL) converted to this type.</summary>
        public void WriteValue(TdsWriter w, object value)
        {
            bool isNull = value == null || value is DBNull;
            switch (Code)
            {
                case IntN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        long v = ToLong(value);
                        w.Byte((byte)Length);
                        byte[] b = BitConverter.GetBytes(v);
                        w.Stream.Write(b, 0, Length);
                    }
                    return;
                case BitN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(1); w.Byte(ToBool(value) ? (byte)1 : (byte)0);
                    return;
                case FltN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte((byte)Length);
                    if (Length == 4) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(value)));
                    else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value)));
                    return;
                case MoneyN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        long v = (long)Math.Round(Convert.ToDecimal(value) * 10000m);
                        if (Length == 4) { w.Byte(4); w.Int((int)v); }
                        else { w.Byte(8); w.Int((int)(v >> 32)); w.UInt((uint)v); }
                    }
                    return;
                case DecimalN: case NumericN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        BigInteger unscaled = Unscaled(Convert.ToDecimal(value), Scale);
                        w.Byte(17);
                        w.Byte(unscaled.Sign < 0 ? (byte)0 : (byte)1);
                        byte[] mag = BigInteger.Abs(unscaled).ToByteArray(isUnsigned: true);
                        byte[] b16 = new byte[16];
                        Buffer.BlockCopy(mag, 0, b16, 0, Math.Min(16, mag.Length));
                        w.Bytes(b16);
                    }
                    return;
                case DateTimeN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        System.DateTime dt = ToDateTime(value);
                        if (Length == 4)
                        {
                            w.Byte(4);
                            w.UShort((ushort)(dt.Date - Base1900).Days);
                            w.UShort((ushort)Math.Round(dt.TimeOfDay.TotalMinutes));
                            return;
                        }
                        int days = (dt.Date - Base1900).Days;
                        long ticks300 = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
                        w.Byte(8); w.Int(days); w.UInt((uint)ticks300);
                    }
                    return;
                case DateN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(3); WriteUInt24(w, (ToDateTime(value).Date - System.DateTime.MinValue).Days);
                    return;
                case TimeN: case DateTime2N:
                    if (isNull) { w.Byte(0); return; }
                    {
                        int timeLen = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        long ticks;
                        int days = 0;
                        if (Code == TimeN)
                        {
                            TimeSpan ts = value is TimeSpan span ? span : ToDateTime(value).TimeOfDay;
                            ticks = ts.Ticks % TimeSpan.TicksPerDay;
                            if (ticks < 0) ticks += TimeSpan.TicksPerDay;
                        }
                        else
                        {
                            System.DateTime dt = ToDateTime(value);
                            ticks = dt.TimeOfDay.Ticks;
                            days = (dt.Date - System.DateTime.MinValue).Days;
                        }
                        for (int i = Scale; i < 7; i++) ticks /= 10;
                        w.Byte((byte)(timeLen + (Code == DateTime2N ? 3 : 0)));
                        byte[] tb = BitConverter.GetBytes(ticks);
                        w.Stream.Write(tb, 0, timeLen);
                        if (Code == DateTime2N) WriteUInt24(w, days);
                    }
                    return;
                case Guid:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(16);
                    w.Bytes(value is System.Guid g ? g.ToByteArray() : System.Guid.Parse(value.ToString()).ToByteArray());
                    return;
                case BigVarChar: case BigChar: case NVarChar: case NChar: case BigVarBinary: case BigBinary: case Xml:
                    {
                        byte[] b = isNull ? null : ToBytes(value);
                        if (Plp || Code == Xml)
                        {
                            if (b == null) { w.ULong(0xFFFFFFFFFFFFFFFF); return; }
                            w.ULong((ulong)b.Length);
                            if (b.Length > 0) { w.UInt((uint)b.Length); w.Bytes(b); }
                            w.UInt(0);
                            return;
                        }
                        if (b == null) { w.UShort(0xFFFF); return; }
                        if (b.Length > Length)
                        {
                            int n = IsUnicode ? Length & ~1 : Length;
                            Array.Resize(ref b, n);
                        }
                        w.UShort((ushort)b.Length);
                        w.Bytes(b);
                    }
                    return;
            }
            // Values of the same types that WriteTypeInfo rejects are also rejected here, so a
            // column can only be given one of the writable codes above.
            throw new NotSupportedException("cannot write data type 0x" + Code.ToString("X2"));
        }

        private static void WriteUInt24(TdsWriter w, int v)
        {
            w.Byte((byte)v); w.Byte((byte)(v >> 8)); w.Byte((byte)(v >> 16));
        }

        private byte[] ToBytes(object value)
        {
            if (Code == BigVarBinary || Code == BigBinary)
            {
                if (value is byte[] raw) return raw;
                if (value is string str) return Encoding.UTF8.GetBytes(str);
                if (value is System.Guid g) return g.ToByteArray();
                return Encoding.UTF8.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            string s = ToText(value);
            return IsUnicode ? Encoding.Unicode.GetBytes(s) : CharEncoding().GetBytes(s);
        }

        public static string ToText(object value)
        {
            if (value is string s) return s;
            if (value is byte[] b) return Encoding.UTF8.GetString(b);
            if (value is bool bo) return bo ? "1" : "0";
            if (value is System.DateTime dt) return dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static long ToLong(object value)
        {
            if (value is bool b) return b ? 1 : 0;
            if (value is byte[] bytes)
            {
                long v = 0;
                foreach (byte x in bytes) v = (v << 8) | x;   // MariaDB BIT values come big-endian
                return v;
            }
            if (value is string s) return (long)decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
            if (value is ulong u) return unchecked((long)u);
            return Convert.ToInt64(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static bool ToBool(object value)
        {
            if (value is bool b) return b;
            if (value is string s)
            {
                s = s.Trim();
                if (bool.TryParse(s, out bool parsed)) return parsed;
            }
            return ToLong(value) != 0;
        }

        public static System.DateTime ToDateTime(object value)
        {
            if (value is System.DateTime dt) return dt;
            if (value is DateTimeOffset dto) return dto.DateTime;
            return System.DateTime.Parse(ToText(value), System.Globalization.CultureInfo.InvariantCulture);
        }

        private static BigInteger Unscaled(decimal d, int scale)
        {
            d = Math.Round(d, Math.Min(scale, 28), MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(d);
            BigInteger mantissa = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            int dscale = (bits[3] >> 16) & 0xFF;
            if ((bits[3] & unchecked((int)0x80000000)) != 0) mantissa = -mantissa;
            if (dscale < scale) mantissa *= BigInteger.Pow(10, scale - dscale);
            else if (dscale > scale) mantissa /= BigInteger.Pow(10, dscale - scale);
            return mantissa;
        }

        /// <summary>True when a datetime value fits SQL Server's datetime range.</summary>
        public static bool FitsDateTime(object value)
        {
            System.DateTime dt = ToDateTime(value);
            return dt >= DateTimeMin;
        }
    }
}
