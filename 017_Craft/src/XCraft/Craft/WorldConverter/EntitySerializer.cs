/*
 * Reads entity records from a binary world format into the EntityData value type. LoadEntity_U
 * treats the start of the buffer as a fixed EntityCfg header and has Init_ byte-swap it in place
 * and copy its fields. When the version byte's high bit is set, it then reads a versioned
 * common-data block, and for wolves, ocelots and horses it hands the remaining bytes to a per-type
 * loader. The returned byte count lets the caller step to the next record. EntityData tracks
 * whether any property setter has run, which IsEmpty reports.
 */
using Core;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.WorldConverter
{
	// Structures for deserialization entity data
	public struct EntityData : IEquatable<EntityData>
	{
		/// <summary>
		/// Set by every property setter and by Init_. The default value, including Empty, leaves it
		/// false, so IsEmpty is true.
		/// </summary>
		bool _isNotEmpty;

		public static readonly EntityData Empty = new EntityData();

		public EntityId Id
		{
			get { return _id; }
			set
			{
				_id = value;
				_isNotEmpty = true;
			}
		}
		private EntityId _id;

		public Core.Vector3 Pos
		{
			get { return _pos; }
			set
			{
				_pos = value;
				_isNotEmpty = true;
			}
		}
		private Core.Vector3 _pos;

		public Core.Vector3 Motion
		{
			get { return _motion; }
			set
			{
				_motion = value;
				_isNotEmpty = true;
			}
		}
		private Core.Vector3 _motion;

		public float Rotation
		{
			get { return _rotation; }
			set
			{
				_rotation = value;
				_isNotEmpty = true;
			}
		}
		private float _rotation;

		public float FallDistance
		{
			get { return _fallDistance; }
			set
			{
				_fallDistance = value;
				_isNotEmpty = true;
			}
		}
		private float _fallDistance;

		public float HealF
		{
			get { return _healF; }
			set
			{
				_healF = value;
				_isNotEmpty = true;
			}
		}
		private float _healF;

		public bool OnGround
		{
			get { return _onGround; }
			set
			{
				_onGround = value;
				_isNotEmpty = true;
			}
		}
		private bool _onGround;

		public bool Invulnerable
		{
			get { return _invulnerable; }
			set
			{
				_invulnerable = value;
				_isNotEmpty = true;
			}
		}
		private bool _invulnerable;

		public int[] AdditionalData
		{
			get { return _additionalData; }
			set
			{
				_additionalData = value;
				_isNotEmpty = true;
			}
		}
		private int[] _additionalData;

		public object[] CustomData
		{
			get { return _customData; }
			set
			{
				_customData = value;
				_isNotEmpty = true;
			}
		}
		private object[] _customData;

		public string StrData
		{
			get { return _strData; }
			set
			{
				_strData = value;
				_isNotEmpty = true;
			}
		}
		private string _strData;

		public string StrData2
		{
			get { return _strData2; }
			set
			{
				_strData2 = value;
				_isNotEmpty = true;
			}
		}
		private string _strData2;

		public TerrainSpawnType SpawnType
		{
			get { return _spawnType; }
			set
			{
				_spawnType = value;
				_isNotEmpty = true;
			}
		}
		private TerrainSpawnType _spawnType;

		public Guid Guid
		{
			get { return _guid; }
			set
			{
				_guid = value;
				_isNotEmpty = true;
			}
		}
		private Guid _guid;

		public long Timestamp
		{
			get { return _timestamp; }
			set
			{
				_timestamp = value;
				_isNotEmpty = true;
			}
		}
		private long _timestamp;

		/// <summary>
		/// These are plain fields with no setter, so assigning dimension or the bargain collections
		/// does not clear IsEmpty.
		/// </summary>
		public DimensionType dimension;

		public List<byte> BlockedBargains;
		public Dictionary<byte, byte> FinishedBargains;

		public int PrefabVariant
		{
			get { return _prefabVariant; }
			set
			{
				_prefabVariant = value;
				_isNotEmpty = true;
			}
		}
		private int _prefabVariant;

		public short AgeLove
		{
			get { return _ageLove; }
			set
			{
				_ageLove = value;
				_isNotEmpty = true;
			}
		}
		private short _ageLove;

		public bool IsEmpty => !_isNotEmpty;

		/// <summary>
		/// Only the fields checked here decide equality. Rotation, HealF, the strings, Timestamp,
		/// PrefabVariant and AgeLove are not compared, and FallDistance may differ by up to 0.0001.
		/// </summary>
		public bool Equals(EntityData other)
		{
			if (this.Id != other.Id)
				return false;
			if (this.Pos != other.Pos)
				return false;
			if (this.Motion != other.Motion)
				return false;
			if (Math.Abs(this.FallDistance - other.FallDistance) > 0.0001f)
				return false;
			if (this.OnGround != other.OnGround)
				return false;
			if (this.Invulnerable != other.Invulnerable)
				return false;
			// Compares array references, so two distinct arrays with the same contents count as
			// different.
			if (this.AdditionalData != other.AdditionalData)
				return false;
			if (this.SpawnType != other.SpawnType)
				return false;
			if (this.Guid != other.Guid)
				return false;

			return true;
		}

		/// <summary>
		/// The header is converted from big-endian in place before its fields are read, so the
		/// caller's buffer is changed. A second call on the same bytes would swap them back.
		/// </summary>
		public unsafe void Init_(EntityId id, EntityCfg* cfg)
		{
			Deserialize_MC(cfg);
			_id = id;
			_pos.X = cfg->pos_x;
			_pos.Y = cfg->pos_y;
			_pos.Z = cfg->pos_z;
			int tmp = cfg->rotation_f;
			// rotation_f holds the raw bits of a float, so it is reinterpreted rather than
			// converted: 0x3F800000 gives 1.0.
			_rotation = *(float*)&tmp;
			_isNotEmpty = true;
		}

		/// <summary>
		/// Converts in place: first the leading two bytes as one big-endian short, then the next
		/// four 4-byte values, 18 bytes in all. Bytes after that are left untouched.
		/// </summary>
		public static unsafe void Deserialize_MC(EntityCfg* mc)
		{
			byte* ptr = (byte*)mc;
			// Entity
			int tmp = ItemSerializer.DeserializeShort(ptr);
			*((short*)ptr) = (short)tmp;
			ptr += 2;
			for (int i = 0; i < 4; ++i)
			{
				tmp = ItemSerializer.DeserializeInt(ptr);
				*((int*)ptr) = tmp;
				ptr += 4;
			}
		}

		/// <summary>
		/// Converts only the four 4-byte values back to big-endian; the first two bytes are left as
		/// they are.
		/// </summary>
		public static unsafe void Serialize_MC(EntityCfg* mc)
		{
			var ptr = (byte*)mc;

			ptr += 2;
			for (int i = 0; i < 4; ++i)
			{
				int tmp = *((int*)ptr);
				ItemSerializer.SerializeInt(ptr, tmp);
				ptr += 4;
			}
		}
	}

	public class EntitySerializer
	{
		public EntitySerializer()
		{
		}

		/// <summary>
		/// When this bit is set in the version byte, a common-data block follows the header. The
		/// remaining bits are the per-type format version.
		/// </summary>
		const byte ext_ver = 0x80;

		public static unsafe int LoadEntity_U(IntPtr buf_ptr, ref EntityData e_dat)
		{
			int bytes_read = 0;
			byte* bytePtr = (byte*)buf_ptr.ToPointer();
			byte version;

			version = *bytePtr;

			// version and id are taken from the raw bytes before Init_ swaps the header in place.
			var id = (EntityId)bytePtr[1];
			var m_cfg = (EntityCfg*)bytePtr;

			e_dat.Init_(id, m_cfg);

			// Steps past the fixed header. LoadCommonData2 then advances bytePtr itself through
			// its ref parameter.
			bytePtr = (byte*)(m_cfg + 1);

			// Load extended info if present
			if ((version & ext_ver) != 0)
			{
				EntitySerializerBase.LoadCommonData2(ref e_dat, ref bytePtr);
				// Clears the flag so the per-type loader sees only the format version; for
				// example, 0x83 becomes 3.
				version ^= ext_ver;
			}

			// Counts the header and any common data. The per-type loader adds its own struct size
			// below, and ids with no case add nothing more.
			bytes_read += (int)(bytePtr - (byte*)buf_ptr.ToPointer());

			switch (id)
			{
				case EntityId.Wolf:
					bytes_read += WolfSerializer.Load(ref e_dat, bytePtr, version);
					break;

				case EntityId.Ocelot:
					bytes_read += OcelotSerializer.Load(ref e_dat, bytePtr, version);
					break;

				case EntityId.Horse:
					bytes_read += HorseSerializer.Load(ref e_dat, bytePtr, version);
					break;

				// Fireballs return 0 rather than a byte count, and the bytes already counted are
				// dropped.
				case EntityId.Fireball:
					return 0;
			}

			return bytes_read;
		}
		/// <summary>
		/// Walks the same layout as EntitySerializerBase.LoadCommonData2, which is the method
		/// LoadEntity_U calls, and returns the number of bytes consumed.
		/// </summary>
		private static unsafe int LoadCommonData2(ref EntityData e_dat, ref byte* ptr)
		{
			byte* begin = ptr;

			// Версия блока
			int i_version = ItemSerializer.DeserializeShort(ptr); ptr += 2;
			// Кол-во законтрактованных квестов
			int i_bargain_count = ItemSerializer.DeserializeShort(ptr); ptr += 2;
			// Skip finished
			for (int i = 0; i < i_bargain_count; ++i)
			{
				// Each bargain entry is a fixed 20 bytes (2 + 2 + 8 + 8), so three entries skip 60
				// bytes.
				ptr += 2 + 2 + 8 + 8;
			}
			if (i_version >= 2)
			{
				int i_tmp = ItemSerializer.DeserializeShort(ptr); ptr += 2;
				// A nonzero short marks an optional length-prefixed string followed by three
				// 4-byte values, and all of them are skipped. i_len already includes the 2-byte
				// length prefix.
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
				// The unsigned 16-bit value is cast to short first, so 0xFFFF becomes -1 before
				// the enum cast.
				e_dat.dimension = (DimensionType)(short)ItemSerializer.DeserializeShort(ptr); ptr += 2;
			}
			if (i_version >= 4)
			{
				e_dat.SpawnType = (TerrainSpawnType)ItemSerializer.DeserializeShort(ptr); ptr += 2;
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
	}
}
