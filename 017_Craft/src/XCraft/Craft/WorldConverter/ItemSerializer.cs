/*
 * Converts ints, shorts, longs, length-prefixed UTF-8 strings and Guids between byte buffers and
 * values in big-endian order, for use by the entity loaders. Deserialize_U converts an item record
 * in place and reports its padded size. Readers take a byte pointer and return the value, and
 * writers store the most significant byte first. The helpers never advance the caller's pointer,
 * so callers add each field's size themselves.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XCraft.Craft.WorldConverter
{
	public class ItemSerializer
	{
		/// <summary>
		/// Packed with no padding, the struct is 36 bytes: six ints, two shorts and eight single
		/// bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ItemCfg
		{
			public int durability_f;
			public int max_durability_f;
			public int damage_f;
			public int max_damage_f;
			public int c_points;
			public int x_points;
			public short id;
			public short burning_time;
			public byte category;
			public byte sub_category;
			public byte material;
			public byte count;
			public byte max_count;
			public byte slot;
			public byte decor_id;
			public byte is_block;
		};

		public static unsafe int DeserializeInt(int* byte_ptr)
		{
			return DeserializeInt((byte*)byte_ptr);
		}
		public static unsafe int DeserializeInt(byte* byte_ptr)
		{
			// The most significant byte comes first, so 00 00 01 02 reads as 258.
			int val = *byte_ptr; val <<= 8;
			val |= byte_ptr[1]; val <<= 8;
			val |= byte_ptr[2]; val <<= 8;
			val |= byte_ptr[3];

			return val;
		}

		public static unsafe void SerializeInt(int* ptr, int quad_val)
		{
			SerializeInt((byte*)ptr, quad_val);
		}
		/// <summary>
		/// The masking after each write does not change the bytes written.
		/// </summary>
		public static unsafe void SerializeInt(byte* byte_ptr, int quad_val)
		{
			*byte_ptr++ = (byte)((quad_val >> (8 * 3)) & 0xFF); quad_val &= 0xFFFFFF;
			*byte_ptr++ = (byte)((quad_val >> (8 * 2)) & 0xFF); quad_val &= 0xFFFF;
			*byte_ptr++ = (byte)((quad_val >> (8 * 1)) & 0xFF); quad_val &= 0xFF;
			*byte_ptr++ = (byte)((quad_val >> (8 * 0)) & 0xFF); quad_val &= 0x00;
		}

		/// <summary>
		/// The result is not sign-extended: FF FE returns 65534, so callers that need a signed
		/// value cast to short.
		/// </summary>
		public static unsafe int DeserializeShort(byte* byte_ptr)
		{
			int val = *byte_ptr; val <<= 8;
			val |= byte_ptr[1];

			return val;
		}
		public static unsafe void SerializeShort(byte* byte_ptr, int short_val)
		{
			*byte_ptr++ = (byte)((short_val >> (8 * 1)) & 0xFF); short_val &= 0xFF;
			*byte_ptr++ = (byte)((short_val >> (8 * 0)) & 0xFF); short_val &= 0x00;
		}

		public static unsafe void SerializeLong(byte* ptr, Int64 val)
		{
			SerializeInt(ptr, (int)(val >> 32));
			SerializeInt(ptr + 4, (int)val);
		}
		public static unsafe Int64 DeserializeLong(byte* ptr)
		{
			// The low half is cast to UInt32 so that a negative low word does not fill the high
			// half with ones. For example, high 1 and low FF FF FF FF give 0x1FFFFFFFF.
			Int64 val = ((Int64)DeserializeInt(ptr) << 32) | (UInt32)DeserializeInt(ptr + 4);

			return val;
		}

		/// <summary>
		/// Writes a 2-byte byte count followed by the UTF-8 bytes, with no terminator. For example,
		/// "ab" becomes 00 02 61 62 and the method returns 4. Only the low 16 bits of the count are
		/// written.
		/// </summary>
		public static unsafe int SerializeString(byte* byte_ptr, string s)
		{
			var utf8_s = Encoding.UTF8.GetBytes(s);
			SerializeShort(byte_ptr, utf8_s.Length);
			byte_ptr += 2;
			for (int i = 0; i < utf8_s.Length; ++i)
				*(byte_ptr++) = utf8_s[i];

			return 2 + utf8_s.Length;
		}
		/// <summary>
		/// An empty string yields "" with len 2.
		/// </summary>
		public static unsafe string DeserializeString(byte* byte_ptr, out int len)
		{
			string s = "";
			len = DeserializeShort(byte_ptr); byte_ptr += 2;

			if (len > 0)
			{
				var state = new byte[len];
				Marshal.Copy(new IntPtr(byte_ptr), state, 0, len);

				s = Encoding.UTF8.GetString(state);
			}

			// начинает со строки, поэтому считается кол-во байтов без первых двух, куда входит длина строки
			len += 2;

			return s;
		}

		/// <summary>
		/// The 16 bytes are passed to the Guid(byte[]) constructor in stored order, without a
		/// big-endian swap.
		/// </summary>
		public static unsafe Guid DeserializeGuid(byte* ptr)
		{
			var state = new byte[16];
			for (int i = 0; i < 16; ++i)
			{
				state[i] = *ptr++;
			}

			return new Guid(state);
		}

		/// <summary>
		/// Swaps the six ints and two shorts in place and leaves the eight single bytes alone. When
		/// category has its high bit set, it also reads a 4-byte flag mask; each set bit adds a
		/// block made of a 4-byte length, swapped in place, and that many payload bytes. The total
		/// is rounded up to a multiple of 4. For example, mask 0b101 with lengths 5 and 2 gives 36
		/// + 4 + 9 + 6 = 55, returned as 56.
		/// </summary>
		public static unsafe int Deserialize_U(ItemCfg* i_cfg)
		{
			int ser_size = Marshal.SizeOf(typeof(ItemCfg));
			int arg_flags;
			byte* v_buf = (byte*)i_cfg;
			int i_val;

			for (int i = 0; i < 6; ++i)
			{
				i_val = DeserializeInt(v_buf);
				*((int*)v_buf) = i_val;
				v_buf += 4;
			}
			for (int i = 0; i < 2; ++i)
			{
				i_val = DeserializeShort(v_buf);
				*((short*)v_buf) = (short)i_val;
				v_buf += 2;
			}
			v_buf += 8;

			if ((i_cfg->category & 0x80) != 0)
			{
				arg_flags = DeserializeInt(v_buf);
				*((int*)v_buf) = arg_flags;
				ser_size += 4;
				v_buf += 4;

				// The shift is unsigned, so a set high bit still shifts out and the loop ends.
				for (; arg_flags != 0; arg_flags = (int)((uint)arg_flags >> 1))
				{
					if ((arg_flags & 0x1) != 0)
					{
						i_val = DeserializeInt(v_buf);
						*((int*)v_buf) = i_val;
						i_val += 4;
						v_buf += i_val;
						ser_size += i_val;
					}
				}
			}

			ser_size += 3;
			ser_size &= ~3;

			return ser_size;
		}
	}
}
