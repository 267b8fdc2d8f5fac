/*
 * Stores two 4-bit light levels in one byte, block light in the low nibble and sky light in the
 * high nibble. Each setter masks its input to 4 bits and keeps the other nibble.
 */
using System;

namespace WELDAZO.TCraft.Chunks
{
	public struct LightData : IEquatable<LightData>
	{
		public static readonly LightData Undefined ;

		private byte _light;

		/// <summary>
		///  4 bits - 0 &lt;= value &lt;= 15
		/// </summary>
		public byte BlockLight
		{
			get { return GetBlockLight(_light); }
			set
			{
				// The low nibble is replaced and the high nibble kept. For example, with _light
				// 0x5A and value 0x13, the result is 0x50 + 0x3 = 0x53.
				_light = (byte)((value & 0xF) + (_light & 0xF0));
			}
		}

		/// <summary>
		/// 4 bits - 0 &lt;= value &lt;= 15
		/// </summary>
		public byte SkyLight
		{
			get { return GetSkyLight(_light); }
			set
			{
				_light = (byte)(((value & 0xF) << 4) + (_light & 0xF));
			}
		}

		public byte AllLight
		{
			get {return _light; }
		}


		public void SetByte(byte val)
		{
			_light = val;
		}

		public byte GetLowLight()
		{
			return (byte)(_light & 0xF);
		}

		public byte GetHighLight()
		{
			// The high nibble is returned unshifted, unlike GetSkyLight, so 0x5A gives 0x50 (80).
			// ToString therefore prints "10-80".
			return (byte)(_light & 0xF0);
		}

		public static byte GetBlockLight(byte light)
		{
			return (byte)(light & 0xF);
		}

		public static byte GetSkyLight(byte light)
		{
			return (byte)(light >> 4 & 0xF);
		}

		#region IEquatable

		public bool Equals(LightData other)
		{
			if (_light != other._light)
				return false;
			return true;
		}

		public override string ToString()
		{
			return GetLowLight().ToString() + "-" + GetHighLight().ToString();
		}
		#endregion
	}
}
