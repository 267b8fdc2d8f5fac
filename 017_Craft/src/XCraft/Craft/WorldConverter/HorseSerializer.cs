using System.Runtime.InteropServices;
using WELDAZO.CraftLib;

namespace XCraft.Craft.WorldConverter
{
	public class HorseSerializer : EntitySerializerBase
	{
		/// <summary>
		/// Pack = 1 keeps out padding, so HorseCfg is 18 bytes and HorseCfgOld is 14, matching the
		/// stream.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		unsafe struct HorseCfg
		{
			public byte flags;
			public byte tamper;															// боязнь людей

			public byte bOwnerId0;
			public byte bOwnerId1;
			public byte bOwnerId2;
			public byte bOwnerId3;
			public byte bOwnerId4;
			public byte bOwnerId5;
			public short ageLove;
			public int health;
			public short armor;
			public short variant;                                        // порода
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		unsafe struct HorseCfgOld
		{
			public int flags;
			public int tamper;															// боязнь людей

			public byte bOwnerId0;
			public byte bOwnerId1;
			public byte bOwnerId2;
			public byte bOwnerId3;
			public byte bOwnerId4;
			public byte bOwnerId5;
		}

		/// <summary>
		/// Version 0 wrote flags and tamper as ints and nothing after the owner; later versions write
		/// them as bytes, followed by age and love, health (float bits), armor and breed.
		/// </summary>
		public static unsafe int Load(ref EntityData e_dat, byte* bytePtr, byte version)
		{
			byte* owner;
			int size;
			if (version == 0)
			{
				HorseCfgOld* old = (HorseCfgOld*)bytePtr;
				// Version 0 has no armor or breed, which are stored as 0. Its ints are read in
				// machine order, not through DeserializeInt.
				e_dat.AdditionalData = new[] { old->flags, old->tamper, 0, 0 };
				owner = &old->bOwnerId0;
				size = sizeof(HorseCfgOld);
			}
			else
			{
				HorseCfg* m_cfg = (HorseCfg*)bytePtr;
				e_dat.AdditionalData = new int[] { m_cfg->flags, m_cfg->tamper, m_cfg->armor, m_cfg->variant };
				e_dat.AgeLove = m_cfg->ageLove;
				e_dat.HealF = IntAsFloat(m_cfg->health);
				owner = &m_cfg->bOwnerId0;
				size = sizeof(HorseCfg);
			}

			// The owner is six raw bytes, each widened to a char. Trailing NUL padding is trimmed,
			// so a shorter id comes back without it.
			_builder.Length = 6;
			for (int i = 0; i < 6; i++)
				_builder[i] = (char)owner[i];
			e_dat.StrData = _builder.ToString().TrimEnd('\0');

			// Only the payload is counted: 14 bytes for version 0, 18 otherwise.
			return size;
		}
	}
}
