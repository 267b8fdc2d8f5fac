/*
 * Holds the pieces shared by the per-type entity serializers. It writes the common EntityCfg
 * header in big-endian order, reads the versioned common-data block that follows the header, and
 * reinterprets float bits as an int and back. The horse, ocelot and wolf loaders derive from it
 * and share its static StringBuilder for the six-character owner id.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace XCraft.Craft.WorldConverter
{
	public abstract class EntitySerializerBase
	{
		protected EntityData EntityData;

		/// <summary>
		/// One static buffer is shared by all derived loaders. Each Load sets its length to 6 and
		/// overwrites every character before reading it, and relies on no other call using the
		/// buffer at the same time.
		/// </summary>
		protected static readonly StringBuilder _builder = new StringBuilder(6);

		/// <summary>
		/// Writes version 1 without the extended-data flag, so no common-data block is expected
		/// after it. Positions are truncated toward zero, so 3.7 is stored as 3 and -3.7 as -3.
		/// Returns the header size.
		/// </summary>
		public static unsafe int
			SaveCommonData(EntityCfg* m_cfg, ref EntityData entity)
		{
			m_cfg->version = 1;
			m_cfg->id = (byte)entity.Id;
			var pos = entity.Pos;                     //  Положение
			m_cfg->pos_x = (int)pos.X;
			m_cfg->pos_y = (int)pos.Y;
			m_cfg->pos_z = (int)pos.Z;

			// Поворот
			var f = entity.Rotation;
			m_cfg->rotation_f = *(int*)&f;

			// Endianess change
			EntityData.Serialize_MC(m_cfg);

			return Marshal.SizeOf(typeof(EntityCfg));
		}
		/// <summary>
		/// Each later version appends one field at the end. For example, a version 5 block carries
		/// dimension, spawn type and Guid, but no timestamp or prefab variant.
		/// </summary>
		public static unsafe int LoadCommonData2(ref EntityData e_dat, ref byte* ptr)
		{
			byte* begin = ptr;

			// Версия блока
			int i_version = ItemSerializer.DeserializeShort(ptr); ptr += 2;
			// Кол-во законтрактованных квестов
			int i_bargain_count = ItemSerializer.DeserializeShort(ptr); ptr += 2;
			// Skip finished
			for (int i = 0; i < i_bargain_count; ++i)
			{
				ptr += 2 + 2 + 8 + 8;
			}
			if (i_version >= 2)
			{
				int i_tmp = ItemSerializer.DeserializeShort(ptr); ptr += 2;
				if (i_tmp != 0)
				{
					int i_len;
					string s_tmp = ItemSerializer.DeserializeString(ptr, out i_len);
					ptr += i_len;

					ptr += 4;
					ptr += 4;
					ptr += 4;
				}
			}
			if (i_version >= 3)
			{
				e_dat.dimension = (WELDAZO.CraftLib.Network.DimensionType)(short)ItemSerializer.DeserializeShort(ptr); ptr += 2;
			}
			if (i_version >= 4)
			{
				e_dat.SpawnType = (WELDAZO.CraftLib.Network.TerrainSpawnType)ItemSerializer.DeserializeShort(ptr); ptr += 2;
			}
			if (i_version >= 5)
			{
				e_dat.Guid = ItemSerializer.DeserializeGuid(ptr); ptr += 16;
			}
			if (i_version >= 6)
			{
				e_dat.Timestamp = ItemSerializer.DeserializeLong(ptr); ptr += 8;
			}
			if (i_version >= 7)
			{
				e_dat.PrefabVariant = ItemSerializer.DeserializeInt(ptr);
				ptr += 4;
			}

			return (int)(ptr - begin);
		}

		/// <summary>
		/// Reinterprets bits without numeric conversion: FloatAsInt(1.0f) is 1065353216
		/// (0x3F800000), and IntAsFloat maps that value back to 1.0.
		/// </summary>
		public static unsafe float IntAsFloat(int i)
		{
			return *(float*)&i;
		}
		public static unsafe int FloatAsInt(float f)
		{
			return *(int*)&f;
		}
	}
}
