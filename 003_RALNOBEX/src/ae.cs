/*
 * Decodes strings stored in an embedded manifest resource, looked up by integer id, and caches the
 * results. The static constructor classifies its caller into callerFlags and a seed. The first Get
 * opens the resource through DataReader, reads the key header and mixes that seed with i.ek() into
 * a session key. Each miss seeks to an offset derived from the id, reads the entry key and header,
 * decrypts with StringCipher.Decrypt, optionally decompresses, and builds the string. All of this
 * runs under a lock on the StringCache, an open-addressing table keyed by id.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class StringDecryptor
{
	/// <summary>
	/// Key read once from the resource header and used for every entry; while null, entries take
	/// their key from keyLength or from the stream.
	/// </summary>
	private static byte[] sharedKey;

	/// <summary>
	/// Collects XOR marks from the caller checks in Get; its final value decides whether the token
	/// mask, single-byte decoding and the decoded text are used.
	/// </summary>
	private static int integrityState;

	/// <summary>
	/// Set by the static constructor and cleared the first time Get opens the resource.
	/// </summary>
	private static int callerSeed;

	private static CallerFlags callerFlags;

	/// <summary>
	/// Entry key length used when there is no shared key; -1 means each entry stores its own masked
	/// length.
	/// </summary>
	private static short keyLength;

	/// <summary>
	/// Session key kept for calls after the reader is open; its four bytes also unmask per-entry
	/// key bytes.
	/// </summary>
	private static int streamKey;

	private static StringCache cache;

	private static byte[] publicKeyToken;

	/// <summary>
	/// Null until the first miss, and again after the cache fills, which makes the next miss reopen
	/// the resource.
	/// </summary>
	private static DataReader reader;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static StringDecryptor()
	{
		// The table gets 32768 slots: 11355 doubled is 22710, and doubling from 16 first passes
		// that at 32768.
		cache = new StringCache(11355);
		StackTrace stackTrace = new StackTrace(1, false);
		StackFrame frame = stackTrace.GetFrame(0);
		int seed = 0x47EEAD0D;
		MethodBase methodBase = frame == null ? null : frame.GetMethod();
		if (frame != null)
		{
			seed ^= 0x12BA0000;
		}
		Type declaringType = methodBase == null ? null : methodBase.DeclaringType;
		if (declaringType == typeof(RuntimeMethodHandle))
		{
			callerFlags |= CallerFlags.RuntimeMethodHandle;
			seed ^= 807;
		}
		else if (declaringType == null)
		{
			callerFlags |= CallerFlags.NoDeclaringType;
			seed ^= 37046;
		}
		else if (declaringType.Assembly != typeof(StringDecryptor).Assembly)
		{
			seed ^= 724202217;
			callerFlags |= CallerFlags.OtherAssembly;
		}
		else
		{
			callerFlags |= CallerFlags.OwnAssembly;
			seed ^= 24036;
		}
		callerSeed = seed + callerSeed;
	}

	/// <summary>
	/// Decoder for back-reference compression: one flag byte covers eight items, a clear bit copies
	/// a literal byte and a set bit reads a two-byte reference. For bytes 0x0C 0x05 the count is
	/// (0x0C &gt;&gt; 2) + 3 = 6 and the distance is 0x0C05 &amp; 0x3FF = 5.
	/// </summary>
	private static void Decompress(byte[] source, int sourceIndex, byte[] destination)
	{
		int outIndex = 0;
		int flags = 0;
		int bit = 128;
		int outLength = destination.Length;
		while (outIndex < outLength)
		{
			// The mask starts at 128, so the first shift reaches 256 and loads the first flag
			// byte.
			if ((bit <<= 1) == 256)
			{
				bit = 1;
				flags = source[sourceIndex++];
			}
			if ((flags & bit) != 0)
			{
				int count = (source[sourceIndex] >> 2) + 3;
				int distance = ((source[sourceIndex] << 8) | source[sourceIndex + 1]) & 0x3FF;
				sourceIndex += 2;
				int from = outIndex - distance;
				// A reference reaching before the start of the output ends decoding and leaves the
				// remaining bytes zero.
				if (from < 0)
				{
					return;
				}
				// Copying one byte at a time lets a distance shorter than the count repeat recent
				// output, e.g. distance 1 repeats one byte.
				while (--count >= 0 && outIndex < outLength)
				{
					destination[outIndex++] = destination[from++];
				}
			}
			else
			{
				destination[outIndex++] = source[sourceIndex++];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string Get(int id)
	{
		int seedA = -1073375060;
		int seedB = 1821322843 - seedA;
		// The lock serializes the cache and the reader's single stream position, which every seek
		// and read moves.
		lock (cache)
		{
			int sessionKey;
			int header;
			byte[] key;
			while (true)
			{
				string cached = cache[id];
				if (cached != null)
				{
					return cached;
				}
				if (reader == null)
				{
					Assembly assembly = Assembly.GetExecutingAssembly();
					integrityState |= 1610370;
					StringBuilder resourceName = new StringBuilder();
					int part = 1283730697 ^ seedA ^ seedB;
					resourceName.Append((char)part).Append((char)(part >> 16));
					part = -1283788370 + seedA + seedB;
					resourceName.Append((char)part).Append((char)(part >> 16));
					part = (210840854 ^ seedA) - seedB;
					resourceName.Append((char)(part >> 16)).Append((char)part);
					part = seedA + -1283984982 + seedB;
					resourceName.Append((char)part).Append((char)(part >> 16));
					part = (1284656731 - seedA) ^ seedB;
					resourceName.Append((char)part).Append((char)(part >> 16));
					part = -1284312661 + seedA + seedB;
					resourceName.Append((char)part).Append((char)(part >> 16));
					part = (seedA ^ 1821125909) - seedB;
					resourceName.Append((char)part);
					// The resource name is built two characters per computed int.
					Stream stream = assembly.GetManifestResourceStream(resourceName.ToString());
					// Marks integrityState according to whether the method calling Get exists and
					// whether its declaring type is RuntimeMethodHandle or null.
					StackTrace stackTrace = new StackTrace(1, false);
					integrityState ^= 6471;
					StackFrame frame = stackTrace.GetFrame(0);
					MethodBase methodBase = frame == null ? null : frame.GetMethod();
					integrityState ^= 128;
					Type declaringType = methodBase == null ? null : methodBase.DeclaringType;
					if (frame == null)
					{
						integrityState ^= 219315;
					}
					bool suspicious = declaringType == typeof(RuntimeMethodHandle);
					integrityState ^= 160;
					if (!suspicious)
					{
						suspicious = declaringType == null;
						if (suspicious)
						{
							integrityState ^= 219283;
						}
					}
					if (suspicious == (stackTrace != null))
					{
						integrityState ^= 32;
					}
					integrityState ^= 6503;
					reader = new DataReader(stream);
					// A masked length of zero means no shared key; a second masked Int16 then
					// gives keyLength.
					short sharedKeyLength = (short)(reader.ReadInt16() ^ 20053);
					if (sharedKeyLength == 0)
					{
						keyLength = (short)(reader.ReadInt16() ^ -25735);
					}
					else
					{
						sharedKey = reader.ReadBytes(sharedKeyLength);
					}
					AssemblyName assemblyName;
					try
					{
						assemblyName = assembly.GetName();
					}
					catch
					{
						assemblyName = new AssemblyName(assembly.FullName);
					}
					publicKeyToken = assemblyName.GetPublicKeyToken();
					// An empty token is turned into null so that unsigned assemblies skip the
					// token mask.
					if (publicKeyToken != null && publicKeyToken.Length == 0)
					{
						publicKeyToken = null;
					}
					// callerSeed is used once here and then zeroed, and later calls take the
					// stored streamKey.
					sessionKey = callerSeed;
					callerSeed = 0;
					long environmentKey = i.ek();
					sessionKey ^= (int)(uint)environmentKey;
					sessionKey ^= -400727612;
					integrityState = (integrityState & 0x0FFFFF72) ^ 6788;
					streamKey = sessionKey;
					// A caller outside the own assembly sets a marker value that makes every call
					// return the literal "X0X".
					if ((callerFlags & CallerFlags.OwnAssembly) == 0)
					{
						integrityState = 43962;
					}
				}
				else
				{
					sessionKey = streamKey;
				}
				if (integrityState == 43962)
				{
					return "X0X";
				}
				// The entry offset is the id XORed with the session key and two constants; the
				// same position also masks the key length and header.
				int position = id ^ 476259433 ^ sessionKey;
				position ^= 279872857;
				reader.BaseStream.Position = position;
				if (sharedKey != null)
				{
					key = sharedKey;
				}
				else
				{
					short entryKeyLength;
					if (keyLength == -1)
					{
						entryKeyLength = (short)(reader.ReadInt16() ^ -29173 ^ position);
					}
					else
					{
						entryKeyLength = keyLength;
					}
					if (entryKeyLength == 0)
					{
						key = null;
					}
					else
					{
						key = reader.ReadBytes(entryKeyLength);
						for (int k = 0; k != key.Length; k++)
						{
							// The shift (k & 3) << 3 is 0, 8, 16, 24, so key byte k is XORed with
							// byte k mod 4 of streamKey, low byte first.
							key[k] ^= (byte)(streamKey >> ((k & 3) << 3));
						}
					}
				}
				header = reader.ReadInt32() ^ position ^ -253327037 ^ sessionKey;
				// A header of -2 marks a redirect: the next four bytes give another id and the
				// loop starts again with it, cache lookup included.
				if (header != -2)
				{
					break;
				}
				byte[] redirect = reader.ReadBytes(4);
				int redirectMask = -253327037 ^ sessionKey;
				// The four bytes are assembled in the order 2, 0, 3, 1 from low to high and XORed
				// with the negated mask.
				id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -redirectMask;
			}
			// Header bit 31 means compressed, bit 30 skip caching, bit 29 one byte per char, and
			// the low 28 bits are the encrypted length.
			bool noCache = (header & 0x40000000) != 0;
			bool compressed = (header & unchecked((int)0x80000000)) != 0;
			bool ascii = (header & 0x20000000) != 0;
			int length = header & 0x0FFFFFFF;
			byte[] data = StringCipher.Decrypt(key, reader.ReadBytes(length));
			// Each byte is XORed with a token byte rotated left by 3, cycling over eight token
			// bytes; token byte 0x81 gives 0x0C.
			if ((publicKeyToken != null) == (integrityState == 1607814))
			{
				for (int k = 0; k < length; k++)
				{
					byte tokenByte = publicKeyToken[k & 7];
					tokenByte = (byte)((tokenByte << 3) | (tokenByte >> 5));
					data[k] = (byte)(data[k] ^ tokenByte);
				}
			}
			int state = integrityState - 12;
			int outputLength;
			byte[] output;
			if (!compressed)
			{
				outputLength = length;
				output = data;
			}
			else
			{
				// A compressed payload starts with its decompressed length, bytes 2, 3, 0, 1 from
				// low to high, and the compressed data begins at offset 4.
				outputLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
				output = new byte[outputLength];
				Decompress(data, 4, output);
			}
			string value;
			// Single-byte data widens each byte to a char; otherwise the bytes are read as UTF-16
			// little-endian.
			if (ascii && state == 1607802)
			{
				char[] chars = new char[outputLength];
				for (int n = 0; n < outputLength; n++)
				{
					chars[n] = (char)output[n];
				}
				value = new string(chars);
			}
			else
			{
				value = Encoding.Unicode.GetString(output, 0, output.Length);
			}
			// Unless the adjusted state matches, the decoded text is replaced by a hexadecimal
			// number made from the length and id.
			state += (127 + (state & 3)) << 5;
			if (state != 1611930)
			{
				int number = ((length + id) ^ 936568) ^ (state & 1293);
				value = number.ToString("X");
			}
			// Entries flagged as uncached are decoded again on every call; cached ones are
			// interned first.
			if (!noCache)
			{
				value = string.Intern(value);
				cache[id] = value;
				// Once 11355 ids are cached, the stream and keys are released; cached ids are
				// still served from the table.
				if (cache.Count == 11355)
				{
					reader.Close();
					reader = null;
					publicKeyToken = null;
					sharedKey = null;
				}
			}
			return value;
		}
	}

	[Flags]
	private enum CallerFlags
	{
		None = 0,
		NoDeclaringType = 1,
		OtherAssembly = 2,
		RuntimeMethodHandle = 4,
		OwnAssembly = 16
	}

	/// <summary>
	/// Little-endian reader over the resource stream that uses a shared four-byte buffer for
	/// integer reads.
	/// </summary>
	private sealed class DataReader
	{
		private Stream stream;

		private byte[] buffer;

		public DataReader(Stream stream)
		{
			this.stream = stream;
			buffer = new byte[4];
		}

		public Stream BaseStream
		{
			get { return stream; }
		}

		public short ReadInt16()
		{
			FillBuffer(2);
			return (short)(buffer[0] | buffer[1] << 8);
		}

		public int ReadInt32()
		{
			FillBuffer(4);
			return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
		}

		private void ThrowEndOfStream()
		{
			throw new EndOfStreamException();
		}

		/// <summary>
		/// Loops because Read may return fewer bytes than asked, and throws EndOfStreamException if
		/// the stream ends first.
		/// </summary>
		private void FillBuffer(int count)
		{
			int offset = 0;
			int read;
			if (count == 1)
			{
				read = stream.ReadByte();
				if (read == -1)
				{
					ThrowEndOfStream();
				}
				buffer[0] = (byte)read;
				return;
			}
			do
			{
				read = stream.Read(buffer, offset, count - offset);
				if (read == 0)
				{
					ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}

		public void Close()
		{
			Stream current = stream;
			stream = null;
			if (current != null)
			{
				current.Close();
			}
			buffer = null;
		}

		/// <summary>
		/// At end of stream it returns a shorter array instead of throwing.
		/// </summary>
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			byte[] result = new byte[count];
			int total = 0;
			do
			{
				int read = stream.Read(result, total, count);
				if (read == 0)
				{
					break;
				}
				total += read;
				count -= read;
			}
			while (count > 0);
			if (total != result.Length)
			{
				byte[] truncated = new byte[total];
				Buffer.BlockCopy(result, 0, truncated, 0, total);
				result = truncated;
			}
			return result;
		}
	}

	/// <summary>
	/// Linear-probing hash table: slot = key &amp; (size - 1) needs a power-of-two size, a null
	/// Value marks an empty slot, and nothing is ever removed.
	/// </summary>
	internal sealed class StringCache
	{
		private Entry[] entries;

		private int count;

		public StringCache()
		{
			entries = new Entry[16];
		}

		/// <summary>
		/// Rounds up to the first power of two at least twice the capacity; if doubling overflows,
		/// it falls back to 16.
		/// </summary>
		public StringCache(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			if (size < 0)
			{
				size = 16;
			}
			entries = new Entry[size];
		}

		public int Count
		{
			get { return count; }
		}

		/// <summary>
		/// Doubles the table and reinserts every entry; if the doubled size would overflow, it
		/// keeps the current table.
		/// </summary>
		private void Grow()
		{
			Entry[] oldEntries = entries;
			int oldSize = oldEntries.Length;
			int newSize = oldSize * 2;
			if (newSize <= 0)
			{
				return;
			}
			Entry[] newEntries = new Entry[newSize];
			int newCount = 0;
			for (int n = 0; n < oldSize; n++)
			{
				string value = oldEntries[n].Value;
				if (value == null)
				{
					continue;
				}
				int key = oldEntries[n].Key;
				int slot = key & (newSize - 1);
				while (true)
				{
					if (newEntries[slot].Value == null)
					{
						newEntries[slot].Value = value;
						newEntries[slot].Key = key;
						newCount++;
						break;
					}
					slot++;
					if (slot >= newSize)
					{
						slot = 0;
					}
				}
			}
			entries = newEntries;
			count = newCount;
		}

		/// <summary>
		/// Probes from the home slot until the key matches or an empty slot ends the chain,
		/// returning null when absent.
		/// </summary>
		public string this[int key]
		{
			get
			{
				Entry[] current = entries;
				int size = current.Length;
				int slot = key & (size - 1);
				string value = null;
				while (true)
				{
					if (current[slot].Key == key)
					{
						value = current[slot].Value;
						break;
					}
					if (current[slot].Value == null)
					{
						break;
					}
					slot++;
					if (slot >= size)
					{
						slot = 0;
					}
				}
				return value;
			}
			// Overwrites a matching key or fills the first empty slot, and grows when more than
			// half the slots are used; size 32768 grows after 16384 entries.
			set
			{
				Entry[] current = entries;
				int size = current.Length;
				int threshold = size >> 1;
				int slot = key & (size - 1);
				while (true)
				{
					int existingKey = current[slot].Key;
					bool empty = current[slot].Value == null;
					if (existingKey == key || empty)
					{
						current[slot].Value = value;
						if (empty)
						{
							current[slot].Key = key;
							count++;
							if (count > threshold)
							{
								Grow();
							}
						}
						return;
					}
					slot++;
					if (slot >= size)
					{
						slot = 0;
					}
				}
			}
		}

		internal struct Entry
		{
			public int Key;

			public string Value;
		}
	}
}
/// <summary>
/// Decrypts in place and returns the same array; key needs at least three bytes. Each LCG step
/// yields 16 bits that serve two bytes, low byte first. Every output byte XORs key[1], the previous
/// encrypted byte plus 3 (starting from a value derived from the length and key[1]), and that
/// random byte.
/// </summary>
internal static class StringCipher
{
	public static byte[] Decrypt(byte[] key, byte[] data)
	{
		byte keyByte = key[1];
		int length = data.Length;
		byte previous = (byte)(length + 11 ^ (keyByte + 7));
		uint state = (((uint)key[0]) | ((uint)key[2] << 8)) + ((uint)previous << 3);
		ushort random = 0;
		for (int n = 0; n < length; n++)
		{
			if ((n & 1) == 0)
			{
				state = state * 214013 + 2531011;
				random = (ushort)(state >> 16);
			}
			byte randomByte = (byte)random;
			random >>= 8;
			byte current = data[n];
			data[n] = (byte)(current ^ keyByte ^ (previous + 3) ^ randomByte);
			previous = current;
		}
		return data;
	}
}
