using System.Runtime.InteropServices;
using WELDAZO.CraftLib;

namespace XCraft.Craft.WorldConverter
{
	public class HorseSerializer : EntitySerializerBase
	{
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
	}
}
