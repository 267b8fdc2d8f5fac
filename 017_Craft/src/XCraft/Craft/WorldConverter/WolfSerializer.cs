/*
 * Reads and writes the wolf-specific record that follows the common entity header. It stores flags
 * as a big-endian int and a six-byte owner id, then age and love, health as float bits and collar
 * color in native order. Load fills only the fields the stored version has, and Save always writes
 * version 3.
 */
using System.Runtime.InteropServices;
using WELDAZO.CraftLib;

namespace XCraft.Craft.WorldConverter
{
	public class WolfSerializer : EntitySerializerBase
	{
		/// <summary>
		/// Packed to 20 bytes, so Load and Save advance the caller by 20 whatever the version.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		unsafe struct WolfCfg
		{
			public int flags;
			public byte bOwnerId0;
			public byte bOwnerId1;
			public byte bOwnerId2;
			public byte bOwnerId3;
			public byte bOwnerId4;
			public byte bOwnerId5;
			public short ageLove;
			public int health;
			public int collarColor;
		};

		public static unsafe int Load(ref EntityData e_dat, byte* bytePtr, byte version)
		{
			WolfCfg* m_cfg = (WolfCfg*)bytePtr;

			// AdditionalData holds flags and collar color; collar color stays 0 below version 3.
			e_dat.AdditionalData = new[] { ItemSerializer.DeserializeInt(bytePtr), 0 }; bytePtr += 4;

			_builder.Length = 6;
			_builder[0] = (char)(*(bytePtr++));
			_builder[1] = (char)(*(bytePtr++));
			_builder[2] = (char)(*(bytePtr++));
			_builder[3] = (char)(*(bytePtr++));
			_builder[4] = (char)(*(bytePtr++));
			_builder[5] = (char)(*(bytePtr++));

			e_dat.StrData = _builder.ToString().TrimEnd('\0');

			// Версия 1: дополнительно передаём возраст и влюблённость ageLove
			if (version >= 1)
			{
				e_dat.AgeLove = m_cfg->ageLove;
			}

			// Версия 2: переменная Health переведена в float
			if (version >= 2)
			{
				e_dat.HealF = IntAsFloat(m_cfg->health);
			}

			if (version >= 3)
			{
				e_dat.AdditionalData[1] = m_cfg->collarColor;
			}

			return sizeof(WolfCfg);
		}
		/// <summary>
		/// Requires AdditionalData to have at least two elements. The fields at offset 10 and above
		/// are written through the struct before the owner bytes at offsets 4 to 9, and the two
		/// ranges do not overlap.
		/// </summary>
		public static unsafe int Save(byte* bytePtr, ref EntityData entity, out byte version)
		{
			version = 3;

			WolfCfg* m_cfg = (WolfCfg*)bytePtr;

			ItemSerializer.SerializeInt(bytePtr, entity.AdditionalData[0]); //	4 bytes

			m_cfg->ageLove = entity.AgeLove;                                //	2 bytes
			m_cfg->health = FloatAsInt(entity.HealF);                       //	4 bytes
			m_cfg->collarColor = entity.AdditionalData[1];                  //	4 bytes
			bytePtr += 4;

			*bytePtr = 0; bytePtr[1] = 0; bytePtr[2] = 0; bytePtr[3] = 0;
			bytePtr[4] = 0; bytePtr[5] = 0;
			if (entity.StrData != null)
			{
				// Chars beyond the sixth are dropped, and each copied char is cut to its low byte.
				for (int i = 0; i < entity.StrData.Length && i < 6; i++) { bytePtr[i] = (byte)entity.StrData[i]; }
			}

			return sizeof(WolfCfg);
		}
	}
}
