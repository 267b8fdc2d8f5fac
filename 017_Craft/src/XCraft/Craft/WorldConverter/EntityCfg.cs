/*
 * Byte-packed entity record holding a version, an id, an integer position and a rotation.
 */
using System.Runtime.InteropServices;

namespace XCraft.Craft.WorldConverter
{
	/// <summary>
	/// Pack = 1 leaves no padding, so the struct spans 18 bytes: two bytes plus four ints.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct EntityCfg
	{
		public byte version;
		public byte id;
		public int pos_x;
		public int pos_y;
		public int pos_z;

		public int rotation_f;
	}
}
