/*
 * Builds two static lookup tables when the type is first used. One holds property records for
 * blocks, indexed by block id. The other holds box and texture extents for shaped block models.
 * The static constructor fills the shape table, resets all 4096 property records to defaults,
 * copies collision and transparency flags from BlocksManager's Block objects through reflection,
 * and then overwrites many entries by hand. Index id | 2048 is a second record for the same id,
 * and many hand-edited records are copied into it after editing. Yes/no fields are bytes holding
 * 255 for set and 0 for clear, which is what PropBool2byte returns.
 */
using System;
using WELDAZO.CraftLib;
using Craft;

/// <summary>
/// Instances carry nothing; both tables and every method that fills them are static. Touching any
/// static member runs the static constructor first, so callers see filled tables.
/// </summary>
public class BlockMap
{
	/// <summary>
	/// Per-block property record stored by value in the config array. Assigning one element to
	/// another copies every field, so later edits to the source do not reach the copy. Clear gives
	/// each field its default.
	/// </summary>
	[Serializable]
	public struct Configuration
	{
		/// <summary>
		/// Plain tick count. Hand-written values in this file range from 100 to 20000, and 0 is the
		/// default.
		/// </summary>
		public int burning_ticks;

		public float hardness;

		public float blast_resistance;

		/// <summary>
		/// Defaults to 65536, the same factor PropFloat2int uses to scale a float of 1.0 into an
		/// int. Hand-written values such as 3277 or 39322 stay below that.
		/// </summary>
		public int fire_enc;

		/// <summary>
		/// Shares fire_enc's integer range. The default is 0, and several plant entries are set to
		/// the full 65536.
		/// </summary>
		public int flammability;

		/// <summary>
		/// Small integer selecting a shape or handling category. The default is 0, used by full
		/// cubes, and the hand-written entries use values up to 44.
		/// </summary>
		public byte block_type;

		/// <summary>
		/// Byte flag that defaults to 255. Most hand-made non-cube shapes reset it to 0 along with
		/// is_cube.
		/// </summary>
		public byte solid;

		public byte transparency;

		public byte light_transparency;

		/// <summary>
		/// Byte that defaults to 255. Entries such as sand, cactus and plants set it to 0.
		/// </summary>
		public byte levitation;

		/// <summary>
		/// Small count. It defaults to 0, and blocks with variants raise it, for example 15 for
		/// blocks 35, 159 and 171.
		/// </summary>
		public byte max_decor_id;

		/// <summary>
		/// Defaults to 2 in Clear. Hand-written values in this file are 0, 1, 4 and 8.
		/// </summary>
		public byte inventory_type;

		public byte sub_mesh_id;

		public byte explosion_power;

		/// <summary>
		/// Hand-set values run from 0 to 15, and 15 is the highest used, for blocks such as 10, 51
		/// and 89.
		/// </summary>
		public byte light_level;

		/// <summary>
		/// Left at 0 by Clear and forced back to 0 by setConf. Only a few entries (leaves, block 8,
		/// block 123) set it to 1 or 2.
		/// </summary>
		public byte sky_light_reduction;

		public byte block_light_reduction;

		public byte is_cube;

		public byte is_collider;

		public byte is_destroyable;

		public byte destroy_after;

		public byte is_vines;

		public byte slab_type;

		public byte sound_type;

		public byte is_falling;

		/// <summary>
		/// Resets the record to the baseline used for every id before reflection and hand edits
		/// run. This baseline is a solid, collidable, destroyable full cube with hardness 2.
		/// </summary>
		public void Clear()
		{
			burning_ticks = 0;
			hardness = 2f;
			blast_resistance = 0f;
			// 65536 here equals 1.0 scaled by the factor PropFloat2int uses.
			fire_enc = 65536;
			flammability = 0;
			block_type = 0;
			// The byte flags solid, levitation, is_cube, is_collider and is_destroyable start set
			// to 255. Entries that are not plain cubes must clear them one by one.
			solid = 255;
			transparency = 0;
			light_transparency = 0;
			levitation = byte.MaxValue;
			max_decor_id = 0;
			inventory_type = 2;
			sub_mesh_id = 0;
			explosion_power = 0;
			light_level = 0;
			sky_light_reduction = 0;
			block_light_reduction = 0;
			is_cube = byte.MaxValue;
			is_collider = byte.MaxValue;
			is_destroyable = byte.MaxValue;
			destroy_after = 0;
			is_vines = 0;
			slab_type = 0;
			sound_type = 0;
			is_falling = 0;
		}
	}

	/// <summary>
	/// Axis-aligned box for one model part, plus its texture rectangle. The x, y and z bounds are
	/// fractions of one block cell. The u and v bounds give the texture range, and mid_u and mid_v
	/// give its centre.
	/// </summary>
	[Serializable]
	public struct FaceConfiguration
	{
		/// <summary>
		/// The box bounds mostly stay within 0..1. The armor stand parts stack past 1, up to 2.0.
		/// When min equals max on an axis, the box collapses to a flat plane.
		/// </summary>
		public float min_x;

		public float max_x;

		public float min_y;

		public float max_y;

		public float min_z;

		public float max_z;

		/// <summary>
		/// Default uses 0..1. Cocoa raises the minimums, Painting doubles the maximums, and water
		/// and lava extend them to 32.
		/// </summary>
		public float min_u;

		public float max_u;

		public float min_v;

		public float max_v;

		/// <summary>
		/// Only Default assigns these (0.5 each). Every other entry inherits them through the copy
		/// loop in SetXCfg.
		/// </summary>
		public float mid_u;

		public float mid_v;
	}

	/// <summary>
	/// Each member's ordinal is its slot in face_config. The enum is private, so code outside this
	/// class can reach face_config only by plain int index. Inserting or reordering members
	/// therefore moves the slot that those outside numbers point to.
	/// </summary>
	private enum FaceType
	{
		Default,
		BedUp,
		BedDown,
		Stairs0,
		Stairs1,
		Stairs2,
		DoorSouth,
		DoorEast,
		DoorNorth,
		DoorWest,
		FenceStone0,
		FenceStoneWest,
		FenceStoneNorth,
		FenceStoneEast,
		FenceStoneSouth,
		Fence0,
		FenceWest0,
		FenceWest1,
		FenceNorth0,
		FenceNorth1,
		FenceEast0,
		FenceEast1,
		FenceSouth0,
		FenceSouth1,
		FenceGate00,
		FenceGate01,
		FenceGate02,
		FenceGate03,
		FenceGate04,
		FenceGate10,
		FenceGate11,
		FenceGate12,
		FenceGate13,
		FenceGate14,
		FenceGate15,
		FenceGate16,
		FenceGate17,
		WallSignSouth,
		WallSignEast,
		WallSignNorth,
		WallSignWest,
		Sign0,
		SignSouth,
		SignEast,
		SignNorth,
		SignWest,
		TrapDoor0,
		TrapDoor1,
		TrapDoor2,
		TrapDoor3,
		Slab,
		VerticalSlab,
		MiddleSlab,
		Torch0,
		BackFace,
		Cocoa0,
		Cocoa1,
		Cocoa2,
		Water0,
		Water1,
		Lava0,
		Lava1,
		Cake,
		FPot00,
		FPot01,
		FPot02,
		FPot03,
		FPot04,
		FPot10,
		GlassPlaneH,
		GlassPlaneV,
		GlassPlaneS,
		GlassPlaneN,
		GlassPlaneE,
		GlassPlaneW,
		Painting,
		ItemFrame00,
		ItemFrame01,
		ItemFrame02,
		ItemFrame03,
		ItemFrame04,
		ItemFrame10,
		ItemFrame11,
		ItemFrame12,
		ItemFrame13,
		ItemFrame14,
		ItemFrame20,
		ItemFrame21,
		ItemFrame22,
		ItemFrame23,
		ItemFrame24,
		ItemFrame30,
		ItemFrame31,
		ItemFrame32,
		ItemFrame33,
		ItemFrame34,
		Anvil00,
		Anvil01,
		Anvil02,
		Anvil03,
		Anvil04,
		Anvil05,
		Anvil06,
		Anvil07,
		Anvil08,
		Anvil09,
		Anvil10,
		Lever00,
		Lever01,
		Lever02,
		Lever03,
		Redstone_Repeater0,
		Redstone_Repeater1,
		Redstone_Repeater1a,
		Redstone_Repeater2,
		Redstone_Repeater2a,
		Button,
		Tripwire_Hook0,
		Tripwire_Hook1,
		Tripwire_Hook2,
		Tripwire_Hook3,
		Piston_Head0,
		Piston_Head0a,
		Piston_Head1,
		Piston_Extension0,
		Piston_Extension1,
		Piston_Extension1a,
		Cauldron0,
		Cauldron1,
		Cauldron2,
		Cauldron3,
		Cauldron4,
		Cauldron5,
		Cauldron6,
		Cauldron7,
		Cauldron8,
		CauldronL,
		BrewingStand0,
		BrewingStand1,
		BrewingStand2,
		BrewingStand3,
		BrewingStand4,
		BrewingStandP,
		RedstoneComparator0,
		RedstoneComparator1,
		RedstoneComparator1a,
		RedstoneComparator2,
		RedstoneComparator2a,
		RedstoneComparator3,
		RedstoneComparator3a,
		Hopper0,
		Hopper1,
		Hopper2,
		Hopper3,
		Hopper4,
		Hopper5,
		Hopper6,
		Hopper7,
		Lantern0,
		Lantern1,
		Lantern2,
		Slope,
		Campfire0,
		Campfire1,
		Campfire2,
		Campfire3,
		Campfire4,
		ArmorStand0,
		ArmorStand1,
		ArmorStand2,
		ArmorStand3,
		ArmorStand4,
		ArmorStand5,
		/// <summary>
		/// Equals the number of members before it (173). SetXCfg uses it as the upper bound when
		/// copying the Default box into every entry.
		/// </summary>
		COUNT
	}

	/// <summary>
	/// One record per id: 0..2047 for the plain id and 2048..4095 for the same id with bit 11 set.
	/// Example: dirt at 3 has its twin at 3 | 2048 = 2051. The reference is readonly, but the
	/// elements can be changed.
	/// </summary>
	public static readonly Configuration[] config = new Configuration[4096];

	/// <summary>
	/// Stays null until SetXCfg runs inside the static constructor. It is a public, non-readonly
	/// field, so other code could replace the whole array.
	/// </summary>
	public static FaceConfiguration[] face_config = null;

    /// <summary>
    /// Fills face_config. Every entry first gets a copy of the unit-cube Default, and then only the
    /// bounds that differ are overwritten. Any member with no override, such as Slope or the
    /// Campfire entries, keeps the full cube. All values are literals or derive from literals, and
    /// there are no inputs.
    /// </summary>
    private static void SetXCfg()
    {
		// 237 slots, more than COUNT. The copy loop stops at COUNT, so slots from COUNT up to 236
		// keep the all-zero struct value.
		face_config = new FaceConfiguration[237];
		// Hardcoded blocks/Default
		face_config[(int)FaceType.Default].min_x = 0.0f;
		face_config[(int)FaceType.Default].max_x = 1.0f;
		face_config[(int)FaceType.Default].min_y = 0.0f;
		face_config[(int)FaceType.Default].max_y = 1.0f;
		face_config[(int)FaceType.Default].min_z = 0.0f;
		face_config[(int)FaceType.Default].max_z = 1.0f;
		face_config[(int)FaceType.Default].min_u = 0.0f;
		face_config[(int)FaceType.Default].max_u = 1.0f;
		face_config[(int)FaceType.Default].min_v = 0.0f;
		face_config[(int)FaceType.Default].max_v = 1.0f;
		face_config[(int)FaceType.Default].mid_u = 0.5f;
		face_config[(int)FaceType.Default].mid_v = 0.5f;
		// custom sets:
		float cfg_min;
		// Scratch values reused by the lantern and armor stand sections. Each section assigns them
		// before reading them, so nothing carries over from one section to the next.
		float cfg_max;
		float cfg_thick;
		float cfg_large;
		float cfg_middle;
		float cfg_temp;
		float cfg_top;
		float cfg_arm_min;
		float cfg_arm_max;
        // set custom config
        for (int i = 1; i < (int)FaceType.COUNT; ++i)
        {
			// Copies Default by value into slots 1..COUNT-1. Every override below depends on this
			// running first. Without it, fields that are not set would stay 0, and a box like
			// BedDown would have zero width on x and z.
			face_config[i] = face_config[(int)FaceType.Default];
		}
		// The bed parts keep their top below the full cell at 0.6875. BedDown also starts at
		// 0.375, so that box spans only 0.375..0.6875 in height.
		face_config[(int)FaceType.BedUp].max_y = 0.6875f;
		face_config[(int)FaceType.BedDown].min_y = 0.375f;
		face_config[(int)FaceType.BedDown].max_y = 0.6875f;
		// Simple sizes
		face_config[(int)FaceType.BedUp].min_x = 0.01f;
		face_config[(int)FaceType.BedUp].max_x = 0.99f;
		face_config[(int)FaceType.BedUp].min_z = 0.01f;
		face_config[(int)FaceType.BedUp].max_z = 0.99f;
		// Complex simple sizes
		face_config[(int)FaceType.Stairs0].max_y = 0.5f;
		// Stairs1 keeps the upper half only on y and on z (0.5..1 each), while x stays at 0..1.
		// Together with Stairs0's bottom half, the two boxes form a step.
		face_config[(int)FaceType.Stairs1].min_z = 0.5f;
		face_config[(int)FaceType.Stairs1].min_y = 0.5f;
		// Each door is a 3/16-thick slab against one side. For example, South runs z 1 - 0.1875 =
		// 0.8125 to 1. East and North hold x or z at 0..0.1875, and West holds x at 0.8125..1.
		face_config[(int)FaceType.DoorSouth].min_z = 1.0f - 3.0f / 16.0f;
		face_config[(int)FaceType.DoorEast].max_x = 3.0f / 16.0f;
		face_config[(int)FaceType.DoorNorth].max_z = 3.0f / 16.0f;
		face_config[(int)FaceType.DoorWest].min_x = 1.0f - 3.0f / 16.0f;
		// The stone fence post covers 0.2..0.8 on x and z at full height. Each side arm is
		// 0.3..0.7 wide, extends from the post to the cell edge, and stops at height 0.8.
		face_config[(int)FaceType.FenceStone0].min_x = 0.2f;
		face_config[(int)FaceType.FenceStone0].max_x = 0.8f;
		face_config[(int)FaceType.FenceStone0].min_z = 0.2f;
		face_config[(int)FaceType.FenceStone0].max_z = 0.8f;
		face_config[(int)FaceType.FenceStoneSouth].min_x = 0.3f;
		face_config[(int)FaceType.FenceStoneSouth].max_x = 0.7f;
		face_config[(int)FaceType.FenceStoneSouth].max_z = 0.2f;
		face_config[(int)FaceType.FenceStoneSouth].max_y = 0.8f;
		face_config[(int)FaceType.FenceStoneEast].min_x = 0.8f;
		face_config[(int)FaceType.FenceStoneEast].max_y = 0.8f;
		face_config[(int)FaceType.FenceStoneEast].min_z = 0.3f;
		face_config[(int)FaceType.FenceStoneEast].max_z = 0.7f;
		face_config[(int)FaceType.FenceStoneNorth].min_x = 0.3f;
		face_config[(int)FaceType.FenceStoneNorth].max_x = 0.7f;
		face_config[(int)FaceType.FenceStoneNorth].max_y = 0.8f;
		face_config[(int)FaceType.FenceStoneNorth].min_z = 0.8f;
		face_config[(int)FaceType.FenceStoneWest].max_x = 0.2f;
		face_config[(int)FaceType.FenceStoneWest].max_y = 0.8f;
		face_config[(int)FaceType.FenceStoneWest].min_z = 0.3f;
		face_config[(int)FaceType.FenceStoneWest].max_z = 0.7f;
		// The wooden post covers 0.3..0.7. Each direction has two rails, 0.4..0.6 wide, with
		// suffix 0 at height 0.7..0.9 and suffix 1 at 0.3..0.5. Each rail runs from the post edge
		// (0.3 or 0.7) to the cell edge.
		face_config[(int)FaceType.Fence0].min_x = 0.3f;
		face_config[(int)FaceType.Fence0].max_x = 0.7f;
		face_config[(int)FaceType.Fence0].min_z = 0.3f;
		face_config[(int)FaceType.Fence0].max_z = 0.7f;
		face_config[(int)FaceType.FenceSouth0].min_x = 0.4f;
		face_config[(int)FaceType.FenceSouth0].max_x = 0.6f;
		face_config[(int)FaceType.FenceSouth0].min_y = 0.7f;
		face_config[(int)FaceType.FenceSouth0].max_y = 0.9f;
		face_config[(int)FaceType.FenceSouth0].max_z = 0.3f;
		face_config[(int)FaceType.FenceSouth1].min_x = 0.4f;
		face_config[(int)FaceType.FenceSouth1].max_x = 0.6f;
		face_config[(int)FaceType.FenceSouth1].min_y = 0.3f;
		face_config[(int)FaceType.FenceSouth1].max_y = 0.5f;
		face_config[(int)FaceType.FenceSouth1].max_z = 0.3f;
		face_config[(int)FaceType.FenceEast0].min_x = 0.7f;
		face_config[(int)FaceType.FenceEast0].min_y = 0.7f;
		face_config[(int)FaceType.FenceEast0].max_y = 0.9f;
		face_config[(int)FaceType.FenceEast0].min_z = 0.4f;
		face_config[(int)FaceType.FenceEast0].max_z = 0.6f;
		face_config[(int)FaceType.FenceEast1].min_x = 0.7f;
		face_config[(int)FaceType.FenceEast1].min_y = 0.3f;
		face_config[(int)FaceType.FenceEast1].max_y = 0.5f;
		face_config[(int)FaceType.FenceEast1].min_z = 0.4f;
		face_config[(int)FaceType.FenceEast1].max_z = 0.6f;
		face_config[(int)FaceType.FenceNorth0].min_x = 0.4f;
		face_config[(int)FaceType.FenceNorth0].max_x = 0.6f;
		face_config[(int)FaceType.FenceNorth0].min_y = 0.7f;
		face_config[(int)FaceType.FenceNorth0].max_y = 0.9f;
		face_config[(int)FaceType.FenceNorth0].min_z = 0.7f;
		face_config[(int)FaceType.FenceNorth1].min_x = 0.4f;
		face_config[(int)FaceType.FenceNorth1].max_x = 0.6f;
		face_config[(int)FaceType.FenceNorth1].min_y = 0.3f;
		face_config[(int)FaceType.FenceNorth1].max_y = 0.5f;
		face_config[(int)FaceType.FenceNorth1].min_z = 0.7f;
		face_config[(int)FaceType.FenceWest0].max_x = 0.3f;
		face_config[(int)FaceType.FenceWest0].min_y = 0.7f;
		face_config[(int)FaceType.FenceWest0].max_y = 0.9f;
		face_config[(int)FaceType.FenceWest0].min_z = 0.4f;
		face_config[(int)FaceType.FenceWest0].max_z = 0.6f;
		face_config[(int)FaceType.FenceWest1].max_x = 0.3f;
		face_config[(int)FaceType.FenceWest1].min_y = 0.3f;
		face_config[(int)FaceType.FenceWest1].max_y = 0.5f;
		face_config[(int)FaceType.FenceWest1].min_z = 0.4f;
		face_config[(int)FaceType.FenceWest1].max_z = 0.6f;
		// In the closed-gate parts, min_z and max_z are both 0.5, so every box is a flat plane
		// through the middle of the cell on z. 00 and 01 are the end posts, each 2/16 wide, at
		// opposite x edges.
		face_config[(int)FaceType.FenceGate00].max_x = 2.0f / 16.0f;
		face_config[(int)FaceType.FenceGate00].min_y = 0.25f;
		face_config[(int)FaceType.FenceGate00].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.FenceGate00].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate00].max_z = 0.5f;
		face_config[(int)FaceType.FenceGate01].min_x = 1.0f - 2.0f / 16.0f;
		face_config[(int)FaceType.FenceGate01].min_y = 0.25f;
		face_config[(int)FaceType.FenceGate01].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.FenceGate01].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate01].max_z = 0.5f;
		face_config[(int)FaceType.FenceGate02].min_x = 2.0f / 16.0f;
		// Derived so the bar is centred: 1 - 2/16 = 0.875, giving x 0.125..0.875. The same
		// mirroring is used for FenceGate03 and FenceGate04.
		face_config[(int)FaceType.FenceGate02].max_x = 1.0f - face_config[(int)FaceType.FenceGate02].min_x;
		face_config[(int)FaceType.FenceGate02].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FenceGate02].max_y = 0.5f;
		face_config[(int)FaceType.FenceGate02].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate02].max_z = 0.5f;
		face_config[(int)FaceType.FenceGate03].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.FenceGate03].max_x = 1.0f - face_config[(int)FaceType.FenceGate03].min_x;
		face_config[(int)FaceType.FenceGate03].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.FenceGate03].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate03].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate03].max_z = 0.5f;
		face_config[(int)FaceType.FenceGate04].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.FenceGate04].max_x = 1.0f - face_config[(int)FaceType.FenceGate04].min_x;
		face_config[(int)FaceType.FenceGate04].min_y = 0.464f;
		face_config[(int)FaceType.FenceGate04].max_y = 0.6875f;
		face_config[(int)FaceType.FenceGate04].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate04].max_z = 0.5f;
		// With max_x 0 and min_x 0 inherited from Default, the open-gate parts 10..13 are planes
		// lying on the x = 0 face. Parts 14..17 further down set min_x 1, which pairs with max_x 1
		// to give planes on the x = 1 face.
		face_config[(int)FaceType.FenceGate10].max_x = 0.0f;
		face_config[(int)FaceType.FenceGate10].min_y = 0.25f;
		face_config[(int)FaceType.FenceGate10].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.FenceGate10].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate10].max_z = 0.625f;
		face_config[(int)FaceType.FenceGate11].max_x = 0.0f;
		face_config[(int)FaceType.FenceGate11].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FenceGate11].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate11].min_z = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate11].max_z = 1.0f;
		face_config[(int)FaceType.FenceGate12].max_x = 0.0f;
		face_config[(int)FaceType.FenceGate12].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FenceGate12].max_y = 0.5f;
		face_config[(int)FaceType.FenceGate12].min_z = 10.0f / 16.0f;
		face_config[(int)FaceType.FenceGate12].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate13].max_x = 0.0f;
		face_config[(int)FaceType.FenceGate13].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.FenceGate13].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate13].min_z = 10.0f / 16.0f;
		face_config[(int)FaceType.FenceGate13].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate14].min_x = 1.0f;
		face_config[(int)FaceType.FenceGate14].min_y = 0.25f;
		face_config[(int)FaceType.FenceGate14].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.FenceGate14].min_z = 0.5f;
		face_config[(int)FaceType.FenceGate14].max_z = 10.0f / 16.0f;
		face_config[(int)FaceType.FenceGate15].min_x = 1.0f;
		face_config[(int)FaceType.FenceGate15].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FenceGate15].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate15].min_z = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate15].max_z = 1.0f;
		face_config[(int)FaceType.FenceGate16].min_x = 1.0f;
		face_config[(int)FaceType.FenceGate16].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FenceGate16].max_y = 0.5f;
		face_config[(int)FaceType.FenceGate16].min_z = 10.0f / 16.0f;
		face_config[(int)FaceType.FenceGate16].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate17].min_x = 1.0f;
		face_config[(int)FaceType.FenceGate17].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.FenceGate17].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.FenceGate17].min_z = 10.0f / 16.0f;
		face_config[(int)FaceType.FenceGate17].max_z = 14.0f / 16.0f;
		// A wall sign fills 0.3..0.9 in height and sits as a 0.1-thick board against one side.
		// South uses z 0.9..1, North z 0..0.1, East x 0..0.1 and West x 0.9..1.
		face_config[(int)FaceType.WallSignSouth].min_y = 0.3f;
		face_config[(int)FaceType.WallSignSouth].max_y = 0.9f;
		face_config[(int)FaceType.WallSignSouth].min_z = 0.9f;
		face_config[(int)FaceType.WallSignEast].max_x = 0.1f;
		face_config[(int)FaceType.WallSignEast].min_y = 0.3f;
		face_config[(int)FaceType.WallSignEast].max_y = 0.9f;
		face_config[(int)FaceType.WallSignNorth].min_y = 0.3f;
		face_config[(int)FaceType.WallSignNorth].max_y = 0.9f;
		face_config[(int)FaceType.WallSignNorth].max_z = 0.1f;
		face_config[(int)FaceType.WallSignWest].min_x = 0.9f;
		face_config[(int)FaceType.WallSignWest].min_y = 0.3f;
		face_config[(int)FaceType.WallSignWest].max_y = 0.9f;
		// A standing sign is a 0.1-square post up to height 0.4. The board above it spans 0.4..1
		// and is thin on z for South and North, or thin on x for East and West.
		face_config[(int)FaceType.Sign0].min_x = 0.45f;
		face_config[(int)FaceType.Sign0].max_x = 0.55f;
		face_config[(int)FaceType.Sign0].max_y = 0.4f;
		face_config[(int)FaceType.Sign0].min_z = 0.45f;
		face_config[(int)FaceType.Sign0].max_z = 0.55f;
		face_config[(int)FaceType.SignSouth].min_y = 0.4f;
		face_config[(int)FaceType.SignSouth].min_z = 0.45f;
		face_config[(int)FaceType.SignSouth].max_z = 0.55f;
		face_config[(int)FaceType.SignEast].min_x = 0.45f;
		face_config[(int)FaceType.SignEast].max_x = 0.55f;
		face_config[(int)FaceType.SignEast].min_y = 0.4f;
		// These struct copies duplicate the South and East boxes as they are at this point. Any
		// later change to SignSouth or SignEast would not reach SignNorth or SignWest.
		face_config[(int)FaceType.SignNorth] = face_config[(int)FaceType.SignSouth];
		face_config[(int)FaceType.SignWest] = face_config[(int)FaceType.SignEast];
		// complex geometry
		face_config[(int)FaceType.BackFace].min_x = 1.0f / 16.0f;
		face_config[(int)FaceType.BackFace].max_x = 15.0f / 16.0f;
		face_config[(int)FaceType.BackFace].min_y = 1.0f / 16.0f;
		face_config[(int)FaceType.BackFace].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BackFace].min_z = 1.0f / 16.0f;
		face_config[(int)FaceType.BackFace].max_z = 15.0f / 16.0f;
		// The three cocoa stages grow downward and outward from the z side at 15/16. Each stage
		// raises min_u and min_v, so its texture samples only the upper corner of the 0..1 range.
		face_config[(int)FaceType.Cocoa0].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.Cocoa0].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.Cocoa0].min_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Cocoa0].max_y = 12.0f / 16.0f;
		face_config[(int)FaceType.Cocoa0].min_z = 11.0f / 16.0f;
		face_config[(int)FaceType.Cocoa0].max_z = 15.0f / 16.0f;
		face_config[(int)FaceType.Cocoa0].min_u = 0.75f;
		face_config[(int)FaceType.Cocoa0].min_v = 0.75f;
		face_config[(int)FaceType.Cocoa1].min_x = 0.34375f;
		face_config[(int)FaceType.Cocoa1].max_x = 0.65625f;
		face_config[(int)FaceType.Cocoa1].min_y = 4.0f / 16.0f;
		face_config[(int)FaceType.Cocoa1].max_y = 12.0f / 16.0f;
		face_config[(int)FaceType.Cocoa1].min_z = 10.0f / 16.0f;
		face_config[(int)FaceType.Cocoa1].max_z = 15.0f / 16.0f;
		face_config[(int)FaceType.Cocoa1].min_u = 0.6875f;
		face_config[(int)FaceType.Cocoa1].min_v = 0.75f;
		face_config[(int)FaceType.Cocoa2].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Cocoa2].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.Cocoa2].min_y = 1.0f / 16.0f;
		face_config[(int)FaceType.Cocoa2].max_y = 12.0f / 16.0f;
		face_config[(int)FaceType.Cocoa2].min_z = 9.0f / 16.0f;
		face_config[(int)FaceType.Cocoa2].max_z = 15.0f / 16.0f;
		face_config[(int)FaceType.Cocoa2].min_u = 0.6875f;
		face_config[(int)FaceType.Cocoa2].min_v = 0.75f;
		// The texture range is widened to 0..32 on both u and v, while the box stays the full
		// cell.
		face_config[(int)FaceType.Water0].min_u = 0.0f;
		face_config[(int)FaceType.Water0].max_u = 32.0f;
		face_config[(int)FaceType.Water0].min_v = 0.0f;
		face_config[(int)FaceType.Water0].max_v = 32.0f;
		face_config[(int)FaceType.Water1].min_u = 0.0f;
		face_config[(int)FaceType.Water1].max_u = 32.0f;
		face_config[(int)FaceType.Water1].min_v = 0.0f;
		face_config[(int)FaceType.Water1].max_v = 32.0f;
		face_config[(int)FaceType.Lava0].min_u = 0.0f;
		face_config[(int)FaceType.Lava0].max_u = 32.0f;
		face_config[(int)FaceType.Lava0].min_v = 0.0f;
		face_config[(int)FaceType.Lava0].max_v = 32.0f;
		// Lava is pulled 0.0001 inside the cell on x, z and the bottom. Its faces therefore lie
		// just inside the cell boundary instead of on it. The top keeps max_y 1.
		face_config[(int)FaceType.Lava0].min_x = 0.0001f;
		face_config[(int)FaceType.Lava0].max_x = 0.9999f;
		face_config[(int)FaceType.Lava0].min_z = 0.0001f;
		face_config[(int)FaceType.Lava0].max_z = 0.9999f;
		face_config[(int)FaceType.Lava0].min_y = 0.0001f;
		face_config[(int)FaceType.Lava1].min_u = 0.0f;
		face_config[(int)FaceType.Lava1].max_u = 32.0f;
		face_config[(int)FaceType.Lava1].min_v = 0.0f;
		face_config[(int)FaceType.Lava1].max_v = 32.0f;
		face_config[(int)FaceType.Lava1].min_x = 0.0001f;
		face_config[(int)FaceType.Lava1].max_x = 0.9999f;
		face_config[(int)FaceType.Lava1].min_z = 0.0001f;
		face_config[(int)FaceType.Lava1].max_z = 0.9999f;
		face_config[(int)FaceType.Lava1].min_y = 0.0001f;
		// The cake is inset 1/16 on x at the low side and on both z sides. The x side keeps max_x
		// 1, and the height stops at 0.625.
		face_config[(int)FaceType.Cake].min_x = 1.0f / 16.0f;
		face_config[(int)FaceType.Cake].max_y = 0.625f;
		face_config[(int)FaceType.Cake].min_z = 1.0f / 16.0f;
		face_config[(int)FaceType.Cake].max_z = 15.0f / 16.0f;
		// FPot00 is the 6/16-wide base, up to 5/16. FPot01..04 are the four 1/16 rim strips.
		// FPot10 is a 4/16 column that rises from the rim to the top of the cell.
		face_config[(int)FaceType.FPot00].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot00].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.FPot00].min_y = 0.0f;
		face_config[(int)FaceType.FPot00].max_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot00].min_z = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot00].max_z = 11.0f / 16.0f;
		face_config[(int)FaceType.FPot01].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot01].max_x = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot01].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot01].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot01].min_z = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot01].max_z = 11.0f / 16.0f;
		face_config[(int)FaceType.FPot02].min_x = 10.0f / 16.0f;
		face_config[(int)FaceType.FPot02].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.FPot02].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot02].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot02].min_z = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot02].max_z = 11.0f / 16.0f;
		face_config[(int)FaceType.FPot03].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot03].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.FPot03].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot03].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot03].min_z = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot03].max_z = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot04].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot04].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.FPot04].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot04].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot04].min_z = 10.0f / 16.0f;
		face_config[(int)FaceType.FPot04].max_z = 11.0f / 16.0f;
		face_config[(int)FaceType.FPot10].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot10].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.FPot10].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.FPot10].max_y = 1.0f;
		face_config[(int)FaceType.FPot10].min_z = 6.0f / 16.0f;
		face_config[(int)FaceType.FPot10].max_z = 10.0f / 16.0f;
		// H and V are full-width panes 0.1 thick, crossing z and x respectively. The four
		// direction entries are half-panes that run from the centre line (0.5) to one cell edge.
		// Most of these stop at 0.9999 in height instead of 1.
		face_config[(int)FaceType.GlassPlaneH].min_z = 0.45f;
		face_config[(int)FaceType.GlassPlaneH].max_z = 0.55f;
		face_config[(int)FaceType.GlassPlaneH].max_y = 0.9999f;
		face_config[(int)FaceType.GlassPlaneV].min_x = 0.45f;
		face_config[(int)FaceType.GlassPlaneV].max_x = 0.55f;
		face_config[(int)FaceType.GlassPlaneE].max_x = 0.5f;
		face_config[(int)FaceType.GlassPlaneE].min_z = 0.45f;
		face_config[(int)FaceType.GlassPlaneE].max_z = 0.55f;
		face_config[(int)FaceType.GlassPlaneE].max_y = 0.9999f;
		face_config[(int)FaceType.GlassPlaneS].min_x = 0.45f;
		face_config[(int)FaceType.GlassPlaneS].max_x = 0.55f;
		face_config[(int)FaceType.GlassPlaneS].min_z = 0.5f;
		face_config[(int)FaceType.GlassPlaneW].min_x = 0.5f;
		face_config[(int)FaceType.GlassPlaneW].min_z = 0.45f;
		face_config[(int)FaceType.GlassPlaneW].max_z = 0.55f;
		face_config[(int)FaceType.GlassPlaneW].max_y = 0.9999f;
		face_config[(int)FaceType.GlassPlaneN].min_x = 0.45f;
		face_config[(int)FaceType.GlassPlaneN].max_x = 0.55f;
		face_config[(int)FaceType.GlassPlaneN].max_z = 0.5f;
		// The texture range is doubled to 0..2 on u and v, and the geometry stays the full cell.
		face_config[(int)FaceType.Painting].max_u = 2.0f;
		face_config[(int)FaceType.Painting].max_v = 2.0f;
		// Item Frames
		face_config[(int)FaceType.ItemFrame00].min_x = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame00].max_x = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame00].min_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame00].max_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame00].min_z = 0.96875f;
		face_config[(int)FaceType.ItemFrame00].max_z = 1.0f;
		face_config[(int)FaceType.ItemFrame01].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame01].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame01].min_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame01].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame01].min_z = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame01].max_z = 1.0f;
		face_config[(int)FaceType.ItemFrame02].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame02].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame02].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame02].max_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame02].min_z = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame02].max_z = 1.0f;
		face_config[(int)FaceType.ItemFrame03].min_x = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame03].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame03].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame03].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame03].min_z = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame03].max_z = 1.0f;
		face_config[(int)FaceType.ItemFrame04].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame04].max_x = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame04].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame04].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame04].min_z = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame04].max_z = 1.0f;
		// Orientation 1 rotates the same layout onto the x = 0 wall, so the thickness is measured
		// on x and the width on z.
		face_config[(int)FaceType.ItemFrame10].min_x = 0.0f;
		face_config[(int)FaceType.ItemFrame10].max_x = 0.03125f;
		face_config[(int)FaceType.ItemFrame10].min_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame10].max_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame10].min_z = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame10].max_z = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame11].min_x = 0.0f;
		face_config[(int)FaceType.ItemFrame11].max_x = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame11].min_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame11].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame11].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame11].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame12].min_x = 0.0f;
		face_config[(int)FaceType.ItemFrame12].max_x = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame12].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame12].max_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame12].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame12].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame13].min_x = 0.0f;
		face_config[(int)FaceType.ItemFrame13].max_x = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame13].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame13].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame13].min_z = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame13].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame14].min_x = 0.0f;
		face_config[(int)FaceType.ItemFrame14].max_x = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame14].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame14].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame14].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame14].max_z = 3.0f / 16.0f;
		// Orientation 2 lies against the z = 0 wall and mirrors orientation 0.
		face_config[(int)FaceType.ItemFrame20].min_x = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame20].max_x = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame20].min_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame20].max_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame20].min_z = 0.0f;
		face_config[(int)FaceType.ItemFrame20].max_z = 0.03125f;
		face_config[(int)FaceType.ItemFrame21].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame21].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame21].min_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame21].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame21].min_z = 0.0f;
		face_config[(int)FaceType.ItemFrame21].max_z = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame22].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame22].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame22].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame22].max_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame22].min_z = 0.0f;
		face_config[(int)FaceType.ItemFrame22].max_z = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame23].min_x = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame23].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame23].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame23].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame23].min_z = 0.0f;
		face_config[(int)FaceType.ItemFrame23].max_z = 1.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame24].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame24].max_x = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame24].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame24].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame24].min_z = 0.0f;
		face_config[(int)FaceType.ItemFrame24].max_z = 1.0f / 16.0f;
		// Orientation 3 lies against the x = 1 wall, with the thickness running from 0.96875 or
		// 15/16 to 1.
		face_config[(int)FaceType.ItemFrame30].min_x = 0.96875f;
		face_config[(int)FaceType.ItemFrame30].max_x = 1.0f;
		face_config[(int)FaceType.ItemFrame30].min_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame30].max_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame30].min_z = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame30].max_z = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame31].min_x = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame31].max_x = 1.0f;
		face_config[(int)FaceType.ItemFrame31].min_y = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame31].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame31].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame31].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame32].min_x = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame32].max_x = 1.0f;
		face_config[(int)FaceType.ItemFrame32].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame32].max_y = 3.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame32].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame32].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame33].min_x = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame33].max_x = 1.0f;
		face_config[(int)FaceType.ItemFrame33].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame33].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame33].min_z = 13.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame33].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame34].min_x = 15.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame34].max_x = 1.0f;
		face_config[(int)FaceType.ItemFrame34].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame34].max_y = 14.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame34].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.ItemFrame34].max_z = 3.0f / 16.0f;
		// ANVIL
		face_config[(int)FaceType.Anvil00].min_x = 0.0f;
		face_config[(int)FaceType.Anvil00].max_x = 1.0f;
		face_config[(int)FaceType.Anvil00].min_y = 0.0f;
		face_config[(int)FaceType.Anvil00].max_y = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil00].min_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil00].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil01].min_x = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil01].max_x = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil01].min_y = 0.0f;
		face_config[(int)FaceType.Anvil01].max_y = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil01].min_z = 3.0f / 16.0f;
		face_config[(int)FaceType.Anvil01].max_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil02].min_x = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil02].max_x = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil02].min_y = 0.0f;
		face_config[(int)FaceType.Anvil02].max_y = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil02].min_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil02].max_z = 13.0f / 16.0f;
		face_config[(int)FaceType.Anvil03].min_x = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil03].max_x = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil03].min_y = 1.0f / 16.0f;
		face_config[(int)FaceType.Anvil03].max_y = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil03].min_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil03].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil04].min_x = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil04].max_x = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil04].min_y = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil04].max_y = 5.0f / 16.0f;
		face_config[(int)FaceType.Anvil04].min_z = 5.0f / 16.0f;
		face_config[(int)FaceType.Anvil04].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil05].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.Anvil05].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.Anvil05].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.Anvil05].max_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Anvil05].min_z = 5.0f / 16.0f;
		face_config[(int)FaceType.Anvil05].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil06].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.Anvil06].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.Anvil06].min_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Anvil06].max_y = 1.0f;
		face_config[(int)FaceType.Anvil06].min_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil06].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil07].min_x = 14.0f / 16.0f;
		face_config[(int)FaceType.Anvil07].max_x = 1.0f;
		face_config[(int)FaceType.Anvil07].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.Anvil07].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil07].min_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil07].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil08].min_x = 0.0f;
		face_config[(int)FaceType.Anvil08].max_x = 2.0f / 16.0f;
		face_config[(int)FaceType.Anvil08].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.Anvil08].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil08].min_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil08].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil09].min_x = 3.0f / 16.0f;
		face_config[(int)FaceType.Anvil09].max_x = 13.0f / 16.0f;
		face_config[(int)FaceType.Anvil09].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.Anvil09].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil09].min_z = 3.0f / 16.0f;
		face_config[(int)FaceType.Anvil09].max_z = 4.0f / 16.0f;
		face_config[(int)FaceType.Anvil10].min_x = 3.0f / 16.0f;
		face_config[(int)FaceType.Anvil10].max_x = 13.0f / 16.0f;
		face_config[(int)FaceType.Anvil10].min_y = 11.0f / 16.0f;
		face_config[(int)FaceType.Anvil10].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.Anvil10].min_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Anvil10].max_z = 13.0f / 16.0f;
		// Lever
		face_config[(int)FaceType.Lever00].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Lever00].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Lever00].min_y = 0.0f;
		face_config[(int)FaceType.Lever00].max_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Lever00].min_x = 4.0f / 16.0f;
		face_config[(int)FaceType.Lever00].max_x = 12.0f / 16.0f;
		face_config[(int)FaceType.Lever01].min_z = 8.0f / 16.0f;
		face_config[(int)FaceType.Lever01].max_z = 9.0f / 16.0f;
		face_config[(int)FaceType.Lever01].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Lever01].max_y = 8.0f / 16.0f;
		face_config[(int)FaceType.Lever01].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Lever01].max_x = 6.0f / 16.0f;
		face_config[(int)FaceType.Lever02].min_z = 8.0f / 16.0f;
		face_config[(int)FaceType.Lever02].max_z = 9.0f / 16.0f;
		face_config[(int)FaceType.Lever02].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Lever02].max_y = 8.0f / 16.0f;
		face_config[(int)FaceType.Lever02].min_x = 10.0f / 16.0f;
		face_config[(int)FaceType.Lever02].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.Lever03].min_z = 0.46875f;
		face_config[(int)FaceType.Lever03].max_z = 0.59375f;
		face_config[(int)FaceType.Lever03].min_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Lever03].max_y = 9.0f / 16.0f;
		face_config[(int)FaceType.Lever03].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.Lever03].max_x = 10.0f / 16.0f;
		// Repeater
		face_config[(int)FaceType.Redstone_Repeater0].min_x = 0.0f;
		face_config[(int)FaceType.Redstone_Repeater0].max_x = 1.0f;
		face_config[(int)FaceType.Redstone_Repeater0].min_y = 0.0f;
		face_config[(int)FaceType.Redstone_Repeater0].max_y = 3.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater0].min_z = 0.0f;
		face_config[(int)FaceType.Redstone_Repeater0].max_z = 1.0f;
		face_config[(int)FaceType.Redstone_Repeater1].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1].max_z = 3.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1].min_y = 0.0f;
		face_config[(int)FaceType.Redstone_Repeater1].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1a].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1a].max_z = 0.28125f;
		face_config[(int)FaceType.Redstone_Repeater1a].min_y = 6.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1a].max_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1a].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater1a].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2].min_z = 13.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2].min_y = 0.0f;
		face_config[(int)FaceType.Redstone_Repeater2].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2].max_x = 11.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2a].min_z = 0.71875f;
		face_config[(int)FaceType.Redstone_Repeater2a].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2a].min_y = 6.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2a].max_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2a].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Redstone_Repeater2a].max_x = 11.0f / 16.0f;
		// The button is a 5/16 × 3/16 pad with height 0.18, lying on the floor of the cell.
		face_config[(int)FaceType.Button].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Button].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.Button].min_y = 0.0f;
		face_config[(int)FaceType.Button].max_y = 0.18f;
		face_config[(int)FaceType.Button].min_z = 6.0f / 16.0f;
		face_config[(int)FaceType.Button].max_z = 9.0f / 16.0f;
		// Tripwire hook
		face_config[(int)FaceType.Tripwire_Hook0].min_z = 0.0f;
		face_config[(int)FaceType.Tripwire_Hook0].max_z = 12.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook0].min_y = 0.0f;
		face_config[(int)FaceType.Tripwire_Hook0].max_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook0].min_x = 4.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook0].max_x = 12.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook1].min_z = 7.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook1].max_z = 9.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook1].min_y = 0.0f;
		face_config[(int)FaceType.Tripwire_Hook1].max_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook1].min_x = 7.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook1].max_x = 9.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook2].min_z = 0.46875f;
		face_config[(int)FaceType.Tripwire_Hook2].max_z = 0.53125f;
		face_config[(int)FaceType.Tripwire_Hook2].min_y = 0.46875f;
		face_config[(int)FaceType.Tripwire_Hook2].max_y = 0.84375f;
		face_config[(int)FaceType.Tripwire_Hook2].min_x = 5.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook2].max_x = 11.0f / 16.0f;
		// Hook3 has min_y = max_y = 0, so it is a flat strip 10/16 wide on the floor across the
		// whole z range.
		face_config[(int)FaceType.Tripwire_Hook3].min_z = 0.0f;
		face_config[(int)FaceType.Tripwire_Hook3].max_z = 1.0f;
		face_config[(int)FaceType.Tripwire_Hook3].min_y = 0.0f;
		face_config[(int)FaceType.Tripwire_Hook3].max_y = 0.0f;
		face_config[(int)FaceType.Tripwire_Hook3].min_x = 3.0f / 16.0f;
		face_config[(int)FaceType.Tripwire_Hook3].max_x = 13.0f / 16.0f;
		// Piston
		face_config[(int)FaceType.Piston_Extension0].min_z = 0.09375f;
		face_config[(int)FaceType.Piston_Extension0].max_z = 1.0f;
		face_config[(int)FaceType.Piston_Extension0].min_y = 0.0f;
		face_config[(int)FaceType.Piston_Extension0].max_y = 1.0f;
		face_config[(int)FaceType.Piston_Extension0].min_x = 0.0f;
		face_config[(int)FaceType.Piston_Extension0].max_x = 1.0f;
		face_config[(int)FaceType.Piston_Extension1].min_z = 0.0f;
		face_config[(int)FaceType.Piston_Extension1].max_z = 0.09375f;
		face_config[(int)FaceType.Piston_Extension1].min_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1].max_y = 9.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1].min_x = 4.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1].max_x = 12.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1a].min_z = 0.0f;
		face_config[(int)FaceType.Piston_Extension1a].max_z = 0.09375f;
		face_config[(int)FaceType.Piston_Extension1a].min_y = 4.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1a].max_y = 12.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1a].min_x = 7.0f / 16.0f;
		face_config[(int)FaceType.Piston_Extension1a].max_x = 9.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0].min_z = 0.09375f;
		face_config[(int)FaceType.Piston_Head0].max_z = 1.0f;
		face_config[(int)FaceType.Piston_Head0].min_y = 7.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0].max_y = 9.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0].min_x = 4.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0].max_x = 12.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0a].min_z = 0.09375f;
		face_config[(int)FaceType.Piston_Head0a].max_z = 1.0f;
		face_config[(int)FaceType.Piston_Head0a].min_y = 4.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0a].max_y = 12.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0a].min_x = 7.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head0a].max_x = 9.0f / 16.0f;
		face_config[(int)FaceType.Piston_Head1].min_z = 0.0f;
		face_config[(int)FaceType.Piston_Head1].max_z = 0.09375f;
		face_config[(int)FaceType.Piston_Head1].min_y = 0.0f;
		face_config[(int)FaceType.Piston_Head1].max_y = 1.0f;
		face_config[(int)FaceType.Piston_Head1].min_x = 0.0f;
		face_config[(int)FaceType.Piston_Head1].max_x = 1.0f;
		// Cauldron
		face_config[(int)FaceType.Cauldron0].min_z = 0.0f;
		face_config[(int)FaceType.Cauldron0].max_z = 1.0f;
		face_config[(int)FaceType.Cauldron0].min_y = 0.25f;
		face_config[(int)FaceType.Cauldron0].max_y = 0.25f;
		face_config[(int)FaceType.Cauldron0].min_x = 0.0f;
		face_config[(int)FaceType.Cauldron0].max_x = 1.0f;
		face_config[(int)FaceType.Cauldron1].min_z = 0.0f;
		face_config[(int)FaceType.Cauldron1].max_z = 1.0f;
		face_config[(int)FaceType.Cauldron1].min_y = 0.0f;
		face_config[(int)FaceType.Cauldron1].max_y = 1.0f;
		face_config[(int)FaceType.Cauldron1].min_x = 0.0f;
		face_config[(int)FaceType.Cauldron1].max_x = 2.0f / 16.0f;
		// The wall parts cap max_v at 0.6875, so the texture covers 0..0.6875 of the range instead
		// of the whole of it.
		face_config[(int)FaceType.Cauldron1].max_v = 0.6875f;
		face_config[(int)FaceType.Cauldron2].min_z = 0.0f;
		face_config[(int)FaceType.Cauldron2].max_z = 1.0f;
		face_config[(int)FaceType.Cauldron2].min_y = 0.0f;
		face_config[(int)FaceType.Cauldron2].max_y = 1.0f;
		face_config[(int)FaceType.Cauldron2].min_x = 14.0f / 16.0f;
		face_config[(int)FaceType.Cauldron2].max_x = 1.0f;
		face_config[(int)FaceType.Cauldron2].max_v = 0.6875f;
		face_config[(int)FaceType.Cauldron3].min_z = 0.0f;
		face_config[(int)FaceType.Cauldron3].max_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Cauldron3].min_y = 0.0f;
		face_config[(int)FaceType.Cauldron3].max_y = 1.0f;
		face_config[(int)FaceType.Cauldron3].min_x = 0.0f;
		face_config[(int)FaceType.Cauldron3].max_x = 1.0f;
		face_config[(int)FaceType.Cauldron3].max_v = 0.6875f;
		face_config[(int)FaceType.Cauldron4].min_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Cauldron4].max_z = 1.0f;
		face_config[(int)FaceType.Cauldron4].min_y = 0.0f;
		face_config[(int)FaceType.Cauldron4].max_y = 1.0f;
		face_config[(int)FaceType.Cauldron4].min_x = 0.0f;
		face_config[(int)FaceType.Cauldron4].max_x = 1.0f;
		face_config[(int)FaceType.Cauldron4].max_v = 0.6875f;
		// CauldronL is a flat plane at 0.25, inset 0.1 from each side on x and z.
		face_config[(int)FaceType.CauldronL].min_z = 0.1f;
		face_config[(int)FaceType.CauldronL].max_z = 0.9f;
		face_config[(int)FaceType.CauldronL].min_x = 0.1f;
		face_config[(int)FaceType.CauldronL].max_x = 0.9f;
		face_config[(int)FaceType.CauldronL].min_y = 0.25f;
		face_config[(int)FaceType.CauldronL].max_y = 0.25f;
		// Brewing stand
		face_config[(int)FaceType.BrewingStand0].min_z = 0.0f;
		face_config[(int)FaceType.BrewingStand0].max_z = 1.0f;
		face_config[(int)FaceType.BrewingStand0].min_y = 0.0f;
		face_config[(int)FaceType.BrewingStand0].max_y = 2.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand0].min_x = 0.0f;
		face_config[(int)FaceType.BrewingStand0].max_x = 1.0f;
		face_config[(int)FaceType.BrewingStand1].min_z = 14.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand1].max_z = 1.0f;
		face_config[(int)FaceType.BrewingStand1].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand1].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand1].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand1].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand2].min_z = 6.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand2].max_z = 14.0f / 16.0f;
		// Parts 2..4 have min_y = max_y = 15/16, so they are flat planes at that height, each
		// covering a different x/z rectangle. BrewingStandP is flat on z at 0.25 instead.
		face_config[(int)FaceType.BrewingStand2].min_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand2].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand2].min_x = 4.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand2].max_x = 12.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand3].min_z = 9.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand3].max_z = 11.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand3].min_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand3].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand3].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand3].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand4].min_z = 4.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand4].max_z = 6.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand4].min_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand4].max_y = 15.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand4].min_x = 7.0f / 16.0f;
		face_config[(int)FaceType.BrewingStand4].max_x = 9.0f / 16.0f;
		face_config[(int)FaceType.BrewingStandP].min_z = 0.25f;
		face_config[(int)FaceType.BrewingStandP].max_z = 0.25f;
		face_config[(int)FaceType.BrewingStandP].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.BrewingStandP].max_y = 0.925f;
		face_config[(int)FaceType.BrewingStandP].min_x = 3.0f / 16.0f;
		face_config[(int)FaceType.BrewingStandP].max_x = 13.0f / 16.0f;
		// Hopper
		face_config[(int)FaceType.Hopper0].min_z = 0.0f;
		face_config[(int)FaceType.Hopper0].max_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper0].min_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper0].max_y = 1.0f;
		face_config[(int)FaceType.Hopper0].min_x = 0.0f;
		face_config[(int)FaceType.Hopper0].max_x = 1.0f;
		face_config[(int)FaceType.Hopper1].min_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Hopper1].max_z = 1.0f;
		face_config[(int)FaceType.Hopper1].min_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper1].max_y = 1.0f;
		face_config[(int)FaceType.Hopper1].min_x = 0.0f;
		face_config[(int)FaceType.Hopper1].max_x = 1.0f;
		face_config[(int)FaceType.Hopper2].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper2].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Hopper2].min_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper2].max_y = 1.0f;
		face_config[(int)FaceType.Hopper2].min_x = 14.0f / 16.0f;
		face_config[(int)FaceType.Hopper2].max_x = 1.0f;
		face_config[(int)FaceType.Hopper3].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper3].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Hopper3].min_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper3].max_y = 1.0f;
		face_config[(int)FaceType.Hopper3].min_x = 0.0f;
		face_config[(int)FaceType.Hopper3].max_x = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper4].min_z = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper4].max_z = 14.0f / 16.0f;
		face_config[(int)FaceType.Hopper4].min_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper4].max_y = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper4].min_x = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper4].max_x = 14.0f / 16.0f;
		face_config[(int)FaceType.Hopper5].min_z = 6.0f / 16.0f;
		face_config[(int)FaceType.Hopper5].max_z = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper5].min_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper5].max_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper5].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.Hopper5].max_x = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper7].min_z = 6.0f / 16.0f;
		face_config[(int)FaceType.Hopper7].max_z = 10.0f / 16.0f;
		face_config[(int)FaceType.Hopper7].min_y = 0.0f;
		face_config[(int)FaceType.Hopper7].max_y = 2.0f / 16.0f;
		face_config[(int)FaceType.Hopper7].min_x = 6.0f / 16.0f;
		face_config[(int)FaceType.Hopper7].max_x = 10.0f / 16.0f;
		// Comparator
		face_config[(int)FaceType.RedstoneComparator0].min_x = 0.0f;
		face_config[(int)FaceType.RedstoneComparator0].max_x = 1.0f;
		face_config[(int)FaceType.RedstoneComparator0].min_y = 0.0f;
		face_config[(int)FaceType.RedstoneComparator0].max_y = 3.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator0].min_z = 0.0f;
		face_config[(int)FaceType.RedstoneComparator0].max_z = 1.0f;
		face_config[(int)FaceType.RedstoneComparator1].min_z = 0.203125f;
		face_config[(int)FaceType.RedstoneComparator1].max_z = 0.265625f;
		face_config[(int)FaceType.RedstoneComparator1].min_y = 0.0f;
		face_config[(int)FaceType.RedstoneComparator1].max_y = 7.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator1].min_x = 0.21875f;
		face_config[(int)FaceType.RedstoneComparator1].max_x = 0.34375f;
		face_config[(int)FaceType.RedstoneComparator1a].min_z = 0.140625f;
		face_config[(int)FaceType.RedstoneComparator1a].max_z = 0.265625f;
		face_config[(int)FaceType.RedstoneComparator1a].min_y = 7.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator1a].max_y = 0.5f;
		face_config[(int)FaceType.RedstoneComparator1a].min_x = 0.21875f;
		face_config[(int)FaceType.RedstoneComparator1a].max_x = 0.34375f;
		face_config[(int)FaceType.RedstoneComparator2].min_z = 0.203125f;
		face_config[(int)FaceType.RedstoneComparator2].max_z = 0.265625f;
		face_config[(int)FaceType.RedstoneComparator2].min_y = 0.0f;
		face_config[(int)FaceType.RedstoneComparator2].max_y = 7.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator2].min_x = 0.65625f;
		face_config[(int)FaceType.RedstoneComparator2].max_x = 0.78125f;
		face_config[(int)FaceType.RedstoneComparator2a].min_z = 0.140625f;
		face_config[(int)FaceType.RedstoneComparator2a].max_z = 0.265625f;
		face_config[(int)FaceType.RedstoneComparator2a].min_y = 7.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator2a].max_y = 0.5f;
		face_config[(int)FaceType.RedstoneComparator2a].min_x = 0.65625f;
		face_config[(int)FaceType.RedstoneComparator2a].max_x = 0.78125f;
		face_config[(int)FaceType.RedstoneComparator3].min_z = 0.796875f;
		face_config[(int)FaceType.RedstoneComparator3].max_z = 0.859375f;
		face_config[(int)FaceType.RedstoneComparator3].min_y = 0.0f;
		face_config[(int)FaceType.RedstoneComparator3].max_y = 5.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator3].min_x = 7.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator3].max_x = 9.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator3a].min_z = 0.734375f;
		face_config[(int)FaceType.RedstoneComparator3a].max_z = 0.859375f;
		face_config[(int)FaceType.RedstoneComparator3a].min_y = 5.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator3a].max_y = 6.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator3a].min_x = 7.0f / 16.0f;
		face_config[(int)FaceType.RedstoneComparator3a].max_x = 9.0f / 16.0f;
		// Lantern
		cfg_min = 0.15625f;
		cfg_max = 0.84375f;
		face_config[(int)FaceType.Lantern0].min_x = cfg_min;
		face_config[(int)FaceType.Lantern0].max_x = cfg_max;
		face_config[(int)FaceType.Lantern0].min_y = 0.0f;
		face_config[(int)FaceType.Lantern0].max_y = 0.78125f;
		face_config[(int)FaceType.Lantern0].min_z = cfg_min;
		face_config[(int)FaceType.Lantern0].max_z = cfg_max;
		cfg_min = 0.28125f;
		cfg_max = 0.71875f;
		face_config[(int)FaceType.Lantern1].min_x = cfg_min;
		face_config[(int)FaceType.Lantern1].max_x = cfg_max;
		face_config[(int)FaceType.Lantern1].min_y = 0.78125f;
		face_config[(int)FaceType.Lantern1].max_y = 0.90625f;
		face_config[(int)FaceType.Lantern1].min_z = cfg_min;
		face_config[(int)FaceType.Lantern1].max_z = cfg_max;
		cfg_min = 0.46875f;
		cfg_max = 0.53125f;
		face_config[(int)FaceType.Lantern2].min_x = cfg_min;
		face_config[(int)FaceType.Lantern2].max_x = cfg_max;
		face_config[(int)FaceType.Lantern2].min_y = 0.90625f;
		face_config[(int)FaceType.Lantern2].max_y = 1.0f;
		face_config[(int)FaceType.Lantern2].min_z = cfg_min;
		face_config[(int)FaceType.Lantern2].max_z = cfg_max;
		// Armor stand
		cfg_thick = 0.125f; // Заменяет (2.0F / 16.0F)
		cfg_large = 0.6875f; // Заменяет (11.0F / 16.0F)
		cfg_middle = 0.5625f; // Заменяет (9.0F / 16.0F)
		// Centres a post of width cfg_thick: (1 - 0.125) × 0.5 = 0.4375, and cfg_max = 0.5625.
		// Every armor stand part uses these bounds on z, and ArmorStand0 and 5 also use them on x.
		cfg_min = (1.0f - cfg_thick) * 0.5f;
		cfg_max = cfg_min + cfg_thick;
		cfg_temp = 0.0f;
		cfg_top = cfg_temp + cfg_large;
		face_config[(int)FaceType.ArmorStand0].min_x = cfg_min;
		face_config[(int)FaceType.ArmorStand0].max_x = cfg_max;
		face_config[(int)FaceType.ArmorStand0].min_y = cfg_temp;
		face_config[(int)FaceType.ArmorStand0].max_y = cfg_top;
		face_config[(int)FaceType.ArmorStand0].min_z = cfg_min;
		face_config[(int)FaceType.ArmorStand0].max_z = cfg_max;
		// Centres the wider span of width 9/16: (1 - 0.5625) × 0.5 = 0.21875 to 0.78125. The
		// crossbar and the two arms use this span on x.
		cfg_arm_min = (1.0f - cfg_middle) * 0.5f;
		cfg_arm_max = cfg_arm_min + cfg_middle;
		cfg_temp = cfg_top;
		// cfg_temp and cfg_top walk up the stand so each part begins where the previous one ended.
		// Base 0..0.6875, crossbar 0.6875..0.8125, arms 0.8125..1.5, shoulder bar 1.5..1.625, head
		// 1.625..2.0. The upper parts therefore reach past the top of the cell.
		cfg_top += cfg_thick;
		face_config[(int)FaceType.ArmorStand1].min_x = cfg_arm_min;
		face_config[(int)FaceType.ArmorStand1].max_x = cfg_arm_max;
		face_config[(int)FaceType.ArmorStand1].min_y = cfg_temp;
		face_config[(int)FaceType.ArmorStand1].max_y = cfg_top;
		face_config[(int)FaceType.ArmorStand1].min_z = cfg_min;
		face_config[(int)FaceType.ArmorStand1].max_z = cfg_max;
		cfg_temp = cfg_top;
		cfg_top += cfg_large;
		face_config[(int)FaceType.ArmorStand2].min_x = cfg_arm_min;
		// Each arm is cfg_thick wide at one end of the 0.21875..0.78125 span. The left arm takes
		// 0.21875..0.34375, and ArmorStand3 takes 0.65625..0.78125.
		face_config[(int)FaceType.ArmorStand2].max_x = cfg_arm_min + cfg_thick;
		face_config[(int)FaceType.ArmorStand2].min_y = cfg_temp;
		face_config[(int)FaceType.ArmorStand2].max_y = cfg_top;
		face_config[(int)FaceType.ArmorStand2].min_z = cfg_min;
		face_config[(int)FaceType.ArmorStand2].max_z = cfg_max;
		face_config[(int)FaceType.ArmorStand3].min_x = cfg_arm_max - cfg_thick;
		face_config[(int)FaceType.ArmorStand3].max_x = cfg_arm_max;
		face_config[(int)FaceType.ArmorStand3].min_y = cfg_temp;
		face_config[(int)FaceType.ArmorStand3].max_y = cfg_top;
		face_config[(int)FaceType.ArmorStand3].min_z = cfg_min;
		face_config[(int)FaceType.ArmorStand3].max_z = cfg_max;
		cfg_temp = cfg_top;
		cfg_top += cfg_thick;
		// The shoulder bar spans the full cell width on x, unlike the other parts.
		face_config[(int)FaceType.ArmorStand4].min_x = 0.0f;
		face_config[(int)FaceType.ArmorStand4].max_x = 1.0f;
		face_config[(int)FaceType.ArmorStand4].min_y = cfg_temp;
		face_config[(int)FaceType.ArmorStand4].max_y = cfg_top;
		face_config[(int)FaceType.ArmorStand4].min_z = cfg_min;
		face_config[(int)FaceType.ArmorStand4].max_z = cfg_max;
		cfg_temp = cfg_top;
		// The head section is a fixed 0.375 tall, so 1.625 + 0.375 ends the stand at 2.0.
		cfg_top += 0.375f;
		face_config[(int)FaceType.ArmorStand5].min_x = cfg_min;
		face_config[(int)FaceType.ArmorStand5].max_x = cfg_max;
		face_config[(int)FaceType.ArmorStand5].min_y = cfg_temp;
		face_config[(int)FaceType.ArmorStand5].max_y = cfg_top;
		face_config[(int)FaceType.ArmorStand5].min_z = cfg_min;
		face_config[(int)FaceType.ArmorStand5].max_z = cfg_max;
	}

    /// <summary>
    /// Reads the named public instance field of the Block through reflection and maps true to 255
    /// and false to 0. If no such field exists, GetField returns null and the call throws. If the
    /// field does not hold a bool, the cast throws.
    /// </summary>
    private static byte PropBool2byte(Block block, string pname)
    {
		return (byte)(((bool)block.GetType().GetField(pname).GetValue(block)) ? 255 : 0);
	}

    /// <summary>
    /// Unboxes the field value straight to byte, so it succeeds only when the field holds a boxed
    /// byte. Any other integer type throws InvalidCastException.
    /// </summary>
    private static byte PropInt2byte(Block block, string pname)
    {
		return (byte)block.GetType().GetField(pname).GetValue(block);
	}

    /// <summary>
    /// Scales a float field by 65536 and truncates toward zero. For example, 0.05 becomes 3276.8,
    /// which truncates to 3276. Values above about 32768 overflow the int range.
    /// </summary>
    private static int PropFloat2int(Block block, string pname)
    {
		return (int)((float)block.GetType().GetField(pname).GetValue(block) * 65536.0f);
	}

    /// <summary>
    /// Copies collision and transparency flags from the matching Block into one config record and
    /// zeroes the light and flammability fields. Ids above 255 are skipped. Any di other than 0
    /// selects the twin slot with bit 11 set; the value of di is not otherwise used.
    /// </summary>
    private static void setConf(ItemId ii, byte di)
    {
		// Only ids 0..255 are filled from Blocks. Higher ids, such as 323 or 998, keep Clear's
		// defaults until a hand-written edit in the static constructor.
		if ((short)ii > 255)
        {
			return;
        }
		Block block = BlocksManager.Blocks[(short)ii];
		// For ids up to 255, setting bit 11 adds 2048. Shrub at id n with di 1 therefore writes
		// slot n + 2048, which holds the same values read from the same Block.
		int block_id = (di == 0) ? (short)ii : ((short)ii | (1 << 11));
        // The try covers only the field reads and writes. The Blocks lookup and the index
        // computation above it sit outside. Any exception here stops the remaining assignments and
        // is discarded, so a record can be left partly updated. For example, if IsTransparent is
        // missing, is_collider is written but transparency is not.
        try
        {
			config[block_id].is_collider = PropBool2byte(block, "IsCollidable");
			config[block_id].transparency = PropBool2byte(block, "IsTransparent");
			// light_transparency comes from the same IsTransparent field, so after this call it
			// always equals transparency. The static constructor later changes them separately for
			// some blocks.
			config[block_id].light_transparency = PropBool2byte(block, "IsTransparent");
			// These zeroes overwrite anything set earlier for the record. Calling
			// BlockConfigGenerate again after the static constructor would reset these fields, and
			// the reflected flags, on every id up to 255, undoing the hand-written values for
			// them.
			config[block_id].light_level = 0;
			config[block_id].sky_light_reduction = 0;
			config[block_id].block_light_reduction = 0;
			config[block_id].flammability = 0;
        }
		catch (Exception)
        {

        }
	}

    /// <summary>
    /// Runs setConf over every ItemId value for the plain slot. Four specific items also get their
    /// bit-11 twin filled from the same Block. Enum values that share a number are each visited,
    /// which rewrites the same slot with the same data.
    /// </summary>
    public static void BlockConfigGenerate()
    {
		Array block_ids = Enum.GetValues(typeof(ItemId));
        foreach (ItemId ii in block_ids)
        {
			// Every item goes to its plain slot. Ids over 255 fall out in setConf without any
			// effect.
			setConf(ii, 0);

			// Each of these four checks fills the twin slot (id | 2048). The di values passed, 1
			// and 8, act the same, because setConf only tests di against 0.
			if (ii == ItemId.Shrub)
            {
				setConf(ii, 1);
			}

			if (ii == ItemId.Melon_Stem)
			{
				setConf(ii, 8);
			}

			if (ii == ItemId.Pumpkin_Stem)
			{
				setConf(ii, 8);
			}

			if (ii == ItemId.Pumpkin)
			{
				setConf(ii, 1);
			}
		}
	}

	/// <summary>
	/// Order matters. The face table is built first. Then every record is reset, the reflected
	/// flags are layered on top of the defaults, and finally the hand-written edits run so they
	/// take precedence. Running Clear after BlockConfigGenerate would discard the reflected values.
	/// </summary>
	static BlockMap() {
		// Builds face_config. It does not read config, so running it before the Clear loop has no
		// effect on the records.
		SetXCfg();

		// Resets every record, including the twins, to Clear's baseline. BlockConfigGenerate then
		// overwrites a few fields for ids up to 255.
		for (int i = 0; i < 4096; i++)
		{
			config[i].Clear();
		}

		// custom set
		BlockConfigGenerate();

		// air
		config[0].is_collider = 0;
		// Air overrides what reflection produced: not collidable, fully transparent, not solid and
		// inventory type 0. This runs after BlockConfigGenerate, so these values are the final
		// ones.
		config[0].transparency = 255;
		config[0].light_transparency = 255;
		config[0].inventory_type = 0;
		config[0].solid = 0;
		// Struct assignment copies air into its twin as a value. Pattern used throughout: edit the
		// plain slot, then copy it into id + 2048. Edits made after a copy do not reach the twin.
		config[2048] = config[0];
		// admin block
		config[7].hardness = 8.5070587E+36f;
		// The admin block cannot be destroyed, and it has very large hardness and
		// blast_resistance.
		config[7].is_destroyable = 0;
		config[7].sound_type = 0;
		config[7].blast_resistance = 1.8E+08f;
		config[7].inventory_type = 0;
		config[2055] = config[7];
		// dirt
		config[3].hardness = 0.6f;
		// max_decor_id 2 for both dirt and grass. Hand-written values range from 1 up to 15, with
		// 15 for blocks 35, 159 and 171.
		config[3].max_decor_id = 2;
		config[3].sound_type = 10;
		config[3].blast_resistance = 2.5f;
		config[3].inventory_type = 1;
		// 3 | 2048 = 2051. Every copy below follows the same id + 2048 arithmetic, because the ids
		// involved are below 2048.
		config[2051] = config[3];
		// grass
		config[2].hardness = 0.6f;
		config[2].max_decor_id = 2;
		config[2].sound_type = 10;
		config[2].blast_resistance = 3.0f;
		config[2].inventory_type = 0;
		config[2050] = config[2];
		// boards
		config[198].inventory_type = 1;
		// Only inventory_type is changed. The rest of block 198 keeps Clear's defaults and the
		// reflected flags.
		config[2246] = config[198];
		// snow
		config[80].hardness = 0.2f;
		config[80].sound_type = 5;
		config[80].blast_resistance = 1.0f;
		config[80].inventory_type = 1;
		config[2128] = config[80];
		// sand
		config[12].hardness = 0.5f;
		// Sand, cactus, snow layers and plants clear levitation. Blocks that keep the default of
		// 255 include stone, dirt and logs.
		config[12].levitation = 0;
		config[12].max_decor_id = 1;
		config[12].sound_type = 4;
		config[12].blast_resistance = 2.5f;
		config[12].inventory_type = 1;
		config[2060] = config[12];
		// cactus
		config[81].hardness = 0.4f;
		config[81].levitation = 0;
		// Entries for the cactus and for rooted or attached blocks set destroy_after to 255. Clear
		// leaves it at 0.
		config[81].destroy_after = byte.MaxValue;
		config[81].blast_resistance = 2.0f;
		config[81].inventory_type = 4;
		config[2129] = config[81];
		// log
		config[17].hardness = 2.0f;
		config[17].burning_ticks = 300;
		config[17].max_decor_id = 5;
		config[17].sound_type = 7;
		config[17].blast_resistance = 10.0f;
		// The wooden blocks use 3277 for fire_enc, while leaves and wool use 19661 and plants
		// 39322. All sit in the same integer range as Clear's default of 65536.
		config[17].fire_enc = 3277;
		config[17].flammability = 3277;
		config[17].inventory_type = 1;
		config[2065] = config[17];
		// leaves
		config[18].hardness = 0.2f;
		config[18].transparency = byte.MaxValue;
		config[18].max_decor_id = 5;
		config[18].sound_type = 8;
		config[18].blast_resistance = 1.0f;
		config[18].sky_light_reduction = 1;
		config[18].block_light_reduction = 1;
		config[18].fire_enc = 19661;
		config[18].flammability = 39322;
		config[18].inventory_type = 4;
		config[2066] = config[18];
		// deadbush
		config[31].block_type = 2;
		// Only block_type is copied into 2079, so the rest of 2079 keeps what the Clear loop and
		// setConf left. The next line copies all of block 31 into 175 and into 175's twin, 2223.
		config[2079].block_type = config[31].block_type;
		config[2223] = config[175] = config[31];
		// block 6
		config[6].transparency = byte.MaxValue;
		// Block 6 becomes a non-cube, non-solid, non-colliding shape with block_type 2. Several
		// plant entries below share this same set of settings.
		config[6].is_collider = 0;
		config[6].hardness = 0f;
		config[6].light_transparency = byte.MaxValue;
		config[6].levitation = 0;
		config[6].destroy_after = byte.MaxValue;
		config[6].is_cube = 0;
		config[6].block_type = 2;
		config[6].burning_ticks = 100;
		config[6].max_decor_id = 5;
		config[6].sound_type = 8;
		config[6].inventory_type = 4;
		config[6].solid = 0;
		config[2054] = config[6];
		// vine
		config[106].light_transparency = byte.MaxValue;
		// Block 106 and block 161 receive identical settings and are each copied into their own
		// twin.
		config[106].is_collider = 0;
		config[106].hardness = 0.2f;
		config[106].destroy_after = byte.MaxValue;
		config[106].is_vines = byte.MaxValue;
		config[106].is_cube = 0;
		config[106].block_type = 3;
		config[106].blast_resistance = 1.0f;
		config[106].fire_enc = 9830;
		config[106].flammability = 65536;
		config[106].sound_type = 8;
		config[106].inventory_type = 4;
		config[106].solid = 0;
		config[2154] = config[106];
		// block 161
		config[161].light_transparency = byte.MaxValue;
		config[161].is_collider = 0;
		config[161].hardness = 0.2f;
		config[161].destroy_after = byte.MaxValue;
		config[161].is_vines = byte.MaxValue;
		config[161].is_cube = 0;
		config[161].block_type = 3;
		config[161].blast_resistance = 1.0f;
		config[161].fire_enc = 9830;
		config[161].flammability = 65536;
		config[161].sound_type = 8;
		config[161].inventory_type = 4;
		config[161].solid = 0;
		config[2209] = config[161];
		// block 4
		config[4].sound_type = 6;
		config[4].blast_resistance = 30.0f;
		config[4].inventory_type = 1;
		config[2052] = config[4];
		// block 14
		config[14].hardness = 3.0f;
		config[14].sound_type = 6;
		config[14].blast_resistance = 15.0f;
		config[14].inventory_type = 1;
		config[2062] = config[14];
		// block 16
		config[16].hardness = 3.0f;
		config[16].sound_type = 6;
		config[16].blast_resistance = 15.0f;
		config[16].inventory_type = 1;
		config[2064] = config[16];
		// block 56
		config[56].hardness = 3.0f;
		config[56].sound_type = 6;
		config[56].inventory_type = 1;
		config[2104] = config[56];
		// block 15
		config[15].hardness = 3.0f;
		config[15].sound_type = 6;
		config[15].blast_resistance = 15.0f;
		config[15].inventory_type = 1;
		config[2063] = config[15];
		// block 49
		config[49].hardness = 50.0f;
		config[49].sound_type = 6;
		config[49].blast_resistance = 6000.0f;
		config[49].inventory_type = 1;
		config[2097] = config[49];
		// block 82
		config[82].hardness = 0.6f;
		config[82].blast_resistance = 3.0f;
		config[82].inventory_type = 1;
		config[2130] = config[82];
		// block 21
		config[21].hardness = 3.0f;
		config[21].sound_type = 6;
		config[21].blast_resistance = 15.0f;
		config[21].inventory_type = 1;
		config[2069] = config[21];
		// block 129
		config[129].hardness = 3.0f;
		config[129].sound_type = 6;
		config[129].blast_resistance = 15.0f;
		config[129].inventory_type = 1;
		config[2177] = config[129];
		// block 8
		config[8].transparency = byte.MaxValue;
		config[8].is_collider = 0;
		config[8].hardness = 100f;
		// sub_mesh_id is 1 for block 8 and 5 for block 10, and other entries use 3, 4 and 7. The
		// default, 0, is shared by most records.
		config[8].sub_mesh_id = 1;
		config[8].blast_resistance = 500f;
		config[8].block_light_reduction = 2;
		config[8].sky_light_reduction = 2;
		config[8].inventory_type = 0;
		// block_type 1 is given to blocks 8 and 10, both of which also keep the full cube flags.
		config[8].block_type = 1;
		config[2056] = config[8];
		// block 78
		config[78].transparency = byte.MaxValue;
		config[78].hardness = 0.1f;
		// slab_type defaults to 0. Hand-written entries use 1 (blocks 96, 167) and 2 (many thin or
		// half-height blocks).
		config[78].slab_type = 2;
		config[78].is_collider = 0;
		config[78].light_transparency = byte.MaxValue;
		config[78].levitation = 0;
		config[78].sound_type = 5;
		config[78].blast_resistance = 0.5f;
		config[78].inventory_type = 0;
		config[78].solid = 0;
		config[2126] = config[78];
		// block 1
		config[1].hardness = 1.5f;
		config[1].max_decor_id = 6;
		config[1].sound_type = 6;
		config[1].blast_resistance = 30.0f;
		config[1].inventory_type = 1;
		config[2049] = config[1];
		// block 58
		config[58].hardness = 2.5f;
		config[58].burning_ticks = 300;
		config[58].blast_resistance = 12.5f;
		config[58].sound_type = 7;
		config[58].inventory_type = 4;
		config[2106] = config[58];
		// block 5
		config[5].burning_ticks = 300;
		config[5].max_decor_id = 5;
		config[5].sound_type = 7;
		config[5].blast_resistance = 15.0f;
		config[5].fire_enc = 3277;
		config[5].flammability = 13107;
		config[5].inventory_type = 1;
		config[2053] = config[5];
		// block 61
		config[61].hardness = 3.5f;
		config[61].blast_resistance = 17.5f;
		config[61].sound_type = 6;
		config[61].inventory_type = 4;
		config[2109] = config[61];
		// block 62
		config[62].hardness = 3.5f;
		config[62].light_level = 13;
		config[62].sound_type = 6;
		config[62].inventory_type = 0;
		config[2110] = config[62];
		// block 54
		config[54].hardness = 2.5f;
		config[54].burning_ticks = 300;
		config[54].blast_resistance = 12.5f;
		config[54].sound_type = 7;
		config[54].inventory_type = 4;
		config[2102] = config[54];
		// block 20
		config[20].transparency = byte.MaxValue;
		config[20].hardness = 0.3f;
		config[20].light_transparency = byte.MaxValue;
		config[20].blast_resistance = 1.5f;
		config[20].sound_type = 10;
		config[20].inventory_type = 4;
		config[20].sub_mesh_id = 7;
		config[2068] = config[20];
		// block 48
		config[48].sound_type = 6;
		config[48].blast_resistance = 30.0f;
		config[48].inventory_type = 1;
		config[2096] = config[48];
		// block 38
		config[38].transparency = byte.MaxValue;
		config[38].is_collider = 0;
		config[38].hardness = 0f;
		config[38].levitation = 0;
		config[38].destroy_after = byte.MaxValue;
		config[38].light_transparency = byte.MaxValue;
		config[38].is_cube = 0;
		config[38].block_type = 2;
		config[38].max_decor_id = 8;
		config[38].sound_type = 8;
		config[38].fire_enc = 39322;
		config[38].flammability = 65536;
		config[38].inventory_type = 4;
		config[38].solid = 0;
		config[2086] = config[38];
		// block 32
		config[32].transparency = byte.MaxValue;
		config[32].is_collider = 0;
		config[32].hardness = 0f;
		config[32].levitation = 0;
		config[32].destroy_after = byte.MaxValue;
		config[32].light_transparency = byte.MaxValue;
		config[32].is_cube = 0;
		config[32].block_type = 2;
		config[32].fire_enc = 39322;
		config[32].flammability = 65536;
		config[32].inventory_type = 4;
		config[32].solid = 0;
		config[2080] = config[32];
		// block 323
		config[323].transparency = byte.MaxValue;
		config[323].hardness = 1f;
		config[323].is_cube = 0;
		config[323].is_collider = 0;
		config[323].blast_resistance = 5f;
		// Block 323 is above 255, so setConf never touched it. Its record is Clear's defaults plus
		// these edits. 323 + 2048 = 2371.
		config[323].block_type = 19;
		config[323].light_transparency = byte.MaxValue;
		config[323].levitation = 0;
		config[323].destroy_after = byte.MaxValue;
		config[323].inventory_type = 1;
		config[2371] = config[323];
		// A chained assignment: config[323] is copied into 2111, and the result into 63. Blocks 63
		// and 63's twin (2111) end up identical to 323, replacing what setConf gave them.
		config[63] = config[2111] = config[323];
		// block 163
		config[163].is_cube = 0;
		config[163].block_type = 6;
		config[163].blast_resistance = 15f;
		config[163].fire_enc = 3277;
		config[163].flammability = 13107;
		config[163].light_transparency = byte.MaxValue;
		config[163].inventory_type = 1;
		config[163].solid = 0;
		config[2211] = config[163];
		// block 26
		config[26].hardness = 0.2f;
		config[26].is_cube = 0;
		config[26].block_type = 4;
		config[26].sound_type = 7;
		config[26].blast_resistance = 1.0f;
		config[26].light_transparency = byte.MaxValue;
		config[26].inventory_type = 4;
		config[26].solid = 0;
		config[2074] = config[26];
		// block 135
		config[135].is_cube = 0;
		config[135].block_type = 6;
		config[135].blast_resistance = 15f;
		config[135].fire_enc = 3277;
		config[135].flammability = 13107;
		config[135].light_transparency = byte.MaxValue;
		config[135].inventory_type = 1;
		config[135].solid = 0;
		config[2183] = config[135];
		// block 45
		config[45].sound_type = 6;
		config[45].blast_resistance = 30.0f;
		config[45].inventory_type = 1;
		config[2093] = config[45];
		// block 108
		config[108].is_cube = 0;
		config[108].block_type = 6;
		config[108].sound_type = 6;
		config[108].blast_resistance = 30.0f;
		config[108].light_transparency = byte.MaxValue;
		config[108].inventory_type = 1;
		config[108].solid = 0;
		config[2156] = config[108];
		// block 39
		config[39].transparency = byte.MaxValue;
		config[39].is_collider = 0;
		config[39].hardness = 0f;
		config[39].levitation = 0;
		config[39].destroy_after = byte.MaxValue;
		config[39].is_cube = 0;
		config[39].block_type = 2;
		config[39].light_level = 1;
		config[39].light_transparency = byte.MaxValue;
		config[39].inventory_type = 4;
		config[39].solid = 0;
		config[2087] = config[39];
		// block 998
		config[998].inventory_type = 0;
		// 998 is above 255, so apart from inventory_type it keeps Clear's defaults. 998 + 2048 =
		// 3046.
		config[3046] = config[998];
		// block 67
		config[67].is_cube = 0;
		config[67].block_type = 6;
		config[67].sound_type = 6;
		config[67].blast_resistance = 30f;
		config[67].light_transparency = byte.MaxValue;
		config[67].inventory_type = 1;
		config[67].solid = 0;
		config[2115] = config[67];
		// block 139
		config[139].transparency = byte.MaxValue;
		config[139].is_cube = 0;
		config[139].block_type = 13;
		config[139].blast_resistance = 30.0000f;
		config[139].sound_type = 6;
		config[139].max_decor_id = 1;
		config[139].light_transparency = byte.MaxValue;
		config[139].inventory_type = 1;
		config[2187] = config[139];
		// block 107
		config[107].transparency = byte.MaxValue;
		config[107].light_transparency = byte.MaxValue;
		config[107].is_cube = 0;
		config[107].block_type = 14;
		config[107].burning_ticks = 300;
		config[107].blast_resistance = 15.0000f;
		config[107].fire_enc = 3277;
		config[107].flammability = 13107;
		config[107].sound_type = 7;
		config[107].inventory_type = 1;
		config[2155] = config[107];
		// Each chained line copies block 107's finished record into one more id and its twin, for
		// example 187 and 2235. All ten slots end up with the same settings.
		config[187] = config[2235] = config[107];
		config[184] = config[2232] = config[107];
		config[2234] = config[186] = config[107];
		config[185] = config[2233] = config[107];
		config[183] = config[2231] = config[107];
		// block 127
		config[127].transparency = byte.MaxValue;
		config[127].max_decor_id = 2;
		config[127].hardness = 0.2000f;
		config[127].blast_resistance = 15.0000f;
		config[127].light_transparency = byte.MaxValue;
		config[127].is_cube = 0;
		config[127].block_type = 17;
		config[127].inventory_type = 0;
		config[127].solid = 0;
		config[2175] = config[127];
		// block 37
		config[37].transparency = byte.MaxValue;
		config[37].is_cube = 0;
		config[37].is_collider = 0;
		config[37].hardness = 0f;
		config[37].levitation = 0;
		config[37].destroy_after = byte.MaxValue;
		config[37].block_type = 2;
		config[37].light_transparency = byte.MaxValue;
		config[37].inventory_type = 4;
		config[2085] = config[37];
		// block 164
		config[164].is_cube = 0;
		config[164].block_type = 6;
		config[164].blast_resistance = 15.0000f;
		config[164].fire_enc = 3277;
		config[164].flammability = 13107;
		config[164].light_transparency = byte.MaxValue;
		config[164].inventory_type = 1;
		config[164].solid = 0;
		config[2212] = config[164];
		// block 85
		config[85].transparency = byte.MaxValue;
		config[85].is_cube = 0;
		config[85].block_type = 13;
		config[85].burning_ticks = 300;
		config[85].blast_resistance = 15.0000f;
		config[85].fire_enc = 3277;
		config[85].flammability = 13107;
		config[85].sound_type = 7;
		config[85].max_decor_id = 5;
		config[85].light_transparency = byte.MaxValue;
		config[2133] = config[85];
		// block 173
		config[173].hardness = 5f;
		config[173].burning_ticks = 16000;
		config[173].blast_resistance = 30.0000f;
		config[173].fire_enc = 3277;
		config[173].flammability = 3277;
		config[173].inventory_type = 4;
		config[2221] = config[173];
		// block 57
		config[57].hardness = 5f;
		config[57].blast_resistance = 30.0000f;
		config[57].inventory_type = 4;
		config[2105] = config[57];
		// block 133
		config[133].hardness = 5f;
		config[133].blast_resistance = 30.0000f;
		config[133].inventory_type = 4;
		config[2181] = config[133];
		// block 41
		config[41].hardness = 3f;
		config[41].blast_resistance = 30.0000f;
		config[41].inventory_type = 4;
		config[2089] = config[41];
		// block 42
		config[42].hardness = 5f;
		config[42].blast_resistance = 30.0000f;
		config[42].inventory_type = 4;
		config[2090] = config[42];
		// block 60
		config[60].hardness = 0.6f;
		config[60].sound_type = 1;
		config[60].blast_resistance = 3f;
		config[60].inventory_type = 0;
		config[2108] = config[60];
		// block 51
		config[51].transparency = byte.MaxValue;
		config[51].hardness = 100;
		config[51].is_collider = 0;
		config[51].is_destroyable = 0;
		config[51].light_transparency = byte.MaxValue;
		config[51].is_cube = 0;
		config[51].block_type = 12;
		config[51].light_level = 15;
		config[51].sub_mesh_id = 3;
		config[51].inventory_type = 0;
		config[51].solid = 0;
		config[2099] = config[51];
		// block 13
		config[13].hardness = 0.6000f;
		config[13].levitation = 0;
		config[13].sound_type = 2;
		config[13].blast_resistance = 3.0000f;
		config[13].inventory_type = 1;
		config[2061] = config[13];
		// block 172
		config[172].hardness = 1.2500f;
		config[172].blast_resistance = 30.0000f;
		config[172].inventory_type = 1;
		config[2220] = config[172];
		// block 170
		config[170].flammability = 13107;
		config[170].fire_enc = 39322;
		config[170].hardness = 0.5000f;
		config[170].blast_resistance = 2.5000f;
		config[170].inventory_type = 4;
		config[2218] = config[170];
		// block 79
		config[79].hardness = 0.5000f;
		config[79].blast_resistance = 2.5000f;
		config[79].sound_type = 9;
		config[79].inventory_type = 1;
		config[2127] = config[79];
		// block 71
		config[71].transparency = byte.MaxValue;
		config[71].hardness = 5;
		config[71].is_cube = 0;
		config[71].block_type = 5;
		config[71].blast_resistance = 25;
		config[71].light_transparency = byte.MaxValue;
		config[71].sound_type = 6;
		config[71].inventory_type = 4;
		config[71].solid = 0;
		config[2119] = config[71];
		// block 167
		config[167].transparency = byte.MaxValue;
		config[167].hardness = 5;
		config[167].burning_ticks = 300;
		config[167].blast_resistance = 15;
		config[167].max_decor_id = 1;
		config[167].slab_type = 1;
		config[167].block_type = 16;
		// blast_resistance is assigned twice for block 167, and the later value 25 is the one
		// stored and copied to 2215.
		config[167].blast_resistance = 25;
		config[167].sound_type = 6;
		config[167].inventory_type = 4;
		config[2215] = config[167];
		// block 96
		config[96].transparency = byte.MaxValue;
		config[96].burning_ticks = 300;
		config[96].blast_resistance = 15;
		config[96].is_cube = 0;
		config[96].max_decor_id = 1;
		config[96].slab_type = 1;
		config[96].block_type = 16;
		config[96].sound_type = 7;
		config[96].inventory_type = 4;
		config[2144] = config[96];
		// block 136
		config[136].is_cube = 0;
		config[136].block_type = 6;
		config[136].blast_resistance = 15;
		config[136].fire_enc = 3277;
		config[136].flammability = 13107;
		config[136].light_transparency = byte.MaxValue;
		config[136].inventory_type = 1;
		config[136].solid = 0;
		config[2184] = config[136];
		// block 65
		config[65].transparency = byte.MaxValue;
		config[65].hardness = 0.4000f;
		config[65].is_collider = 0;
		config[65].is_vines = byte.MaxValue;
		config[65].is_cube = 0;
		config[65].block_type = 3;
		config[65].blast_resistance = 2;
		config[65].light_transparency = byte.MaxValue;
		config[65].sound_type = 3;
		config[65].inventory_type = 4;
		config[65].solid = 0;
		config[2113] = config[65];
		// block 111
		config[111].transparency = byte.MaxValue;
		config[111].hardness = 0;
		config[111].slab_type = 2;
		config[111].block_type = 18;
		config[111].is_cube = 0;
		config[111].light_transparency = byte.MaxValue;
		config[111].inventory_type = 4;
		config[111].solid = 0;
		config[2159] = config[111];
		// block 103
		config[103].hardness = 1;
		config[103].levitation = 0;
		config[103].destroy_after = byte.MaxValue;
		config[103].blast_resistance = 5.0000f;
		config[103].inventory_type = 4;
		config[2151] = config[103];
		// block 105
		config[105].block_type = 2;
		config[105].solid = 0;
		// The twin slots 2153 and 2152 are edited directly rather than copied. They get block_type
		// 7, while the plain slots get 2, so the two records differ on purpose here.
		config[2153].block_type = 7;
		config[2153].solid = 0;
		// block 52
		config[52].transparency = byte.MaxValue;
		config[52].hardness = 5;
		config[52].blast_resistance = 25;
		config[52].block_type = 15;
		config[52].is_cube = 0;
		config[52].light_transparency = byte.MaxValue;
		config[2100] = config[52];
		// block 53
		config[53].burning_ticks = 300;
		config[53].is_cube = 0;
		config[53].block_type = 6;
		config[53].sound_type = 7;
		config[53].blast_resistance = 15.0000f;
		config[53].fire_enc = 3277;
		config[53].flammability = 13107;
		config[53].light_transparency = byte.MaxValue;
		config[53].inventory_type = 1;
		config[53].solid = 0;
		config[2101] = config[53];
		// block 174
		config[174].hardness = 0.5000f;
		config[174].blast_resistance = 2.5000f;
		config[174].inventory_type = 1;
		config[2222] = config[174];
		// block 104
		config[104].block_type = 2;
		config[104].solid = 0;
		config[2152].solid = 0;
		config[2152].block_type = 7;
		// block 40
		config[40].transparency = byte.MaxValue;
		config[40].is_collider = 0;
		config[40].hardness = 0f;
		config[40].levitation = 0;
		config[40].destroy_after = byte.MaxValue;
		config[40].is_cube = 0;
		config[40].block_type = 2;
		config[40].light_transparency = byte.MaxValue;
		config[40].inventory_type = 4;
		config[40].solid = 0;
		config[2088] = config[40];
		// block 24
		config[24].hardness = 0.8000f;
		config[24].max_decor_id = 2;
		config[24].sound_type = 4;
		config[24].blast_resistance = 4.0000f;
		config[24].inventory_type = 1;
		config[2072] = config[24];
		// block 128
		config[128].hardness = 0.8000f;
		config[128].is_cube = 0;
		config[128].block_type = 6;
		config[128].sound_type = 4;
		config[128].blast_resistance = 4.0000f;
		config[128].light_transparency = byte.MaxValue;
		config[128].inventory_type = 1;
		config[128].solid = 0;
		config[2176] = config[128];
		// block 59
		config[59].transparency = byte.MaxValue;
		config[59].is_collider = 0;
		config[59].hardness = 0f;
		config[59].levitation = 0;
		config[59].destroy_after = byte.MaxValue;
		config[59].light_transparency = byte.MaxValue;
		config[59].is_cube = 0;
		config[59].block_type = 2;
		config[59].max_decor_id = 7;
		config[59].sound_type = 8;
		config[59].inventory_type = 4;
		config[59].solid = 0;
		config[2107] = config[59];
		// Blocks 141, 142 and 244, with their twins, become full copies of block 59 as it stands
		// after its edits.
		config[141] = config[2189] = config[59];
		config[142] = config[2190] = config[59];
		config[244] = config[2292] = config[59];
		config[115] = config[59];
		// 115 starts as a copy of 59, so it differs only in max_decor_id, 3 instead of 7. The copy
		// to 2163 comes after this change, so the twin has 3 as well.
		config[115].max_decor_id = 3;
		config[2163] = config[115];
		// block 68
		config[68].transparency = byte.MaxValue;
		config[68].hardness = 1f;
		config[68].is_cube = 0;
		config[68].is_collider = 0;
		config[68].blast_resistance = 5.0000f;
		config[68].block_type = 20;
		config[68].light_transparency = byte.MaxValue;
		config[2116] = config[68];
		// block 134
		config[134].is_cube = 0;
		config[134].block_type = 6;
		config[134].sound_type = 7;
		config[134].blast_resistance = 15;
		config[134].fire_enc = 3277;
		config[134].flammability = 13107;
		config[134].light_transparency = byte.MaxValue;
		config[134].inventory_type = 1;
		config[134].solid = 0;
		config[2182] = config[134];
		// block 159
		config[159].max_decor_id = 15;
		config[159].hardness = 1.2500f;
		config[159].inventory_type = 1;
		config[2207] = config[159];
		// block 98
		config[98].hardness = 1.5000f;
		config[98].max_decor_id = 3;
		config[98].sound_type = 6;
		config[98].blast_resistance = 30.0000f;
		config[98].inventory_type = 1;
		config[2146] = config[98];
		// block 109
		config[109].hardness = 1.5000f;
		config[109].is_cube = 0;
		config[109].block_type = 6;
		config[109].sound_type = 6;
		config[109].blast_resistance = 30.0000f;
		config[109].light_transparency = byte.MaxValue;
		config[109].inventory_type = 1;
		config[109].solid = 0;
		config[2157] = config[109];
		// block 44
		config[44].slab_type = 2;
		config[44].max_decor_id = 5;
		config[44].is_cube = 0;
		config[44].block_type = 8;
		config[44].blast_resistance = 30.0000f;
		config[44].light_transparency = byte.MaxValue;
		config[44].inventory_type = 1;
		config[44].solid = 0;
		config[2092] = config[44];
		// block 83
		config[83].transparency = byte.MaxValue;
		config[83].hardness = 0f;
		config[83].is_collider = 0;
		config[83].levitation = 0;
		config[83].destroy_after = byte.MaxValue;
		config[83].light_transparency = byte.MaxValue;
		config[83].is_cube = 0;
		config[83].block_type = 2;
		config[83].inventory_type = 4;
		config[83].solid = 0;
		config[2131] = config[83];
		// block 46
		config[46].hardness = 0f;
		config[46].explosion_power = 4;
		config[46].sound_type = 2;
		config[46].fire_enc = 9830;
		config[46].flammability = 65536;
		config[2094] = config[46];
		// block 50
		config[50].transparency = byte.MaxValue;
		config[50].hardness = 0f;
		config[50].is_cube = 0;
		config[50].is_collider = 0;
		config[50].is_vines = byte.MaxValue;
		config[50].destroy_after = byte.MaxValue;
		config[50].light_level = 14;
		config[50].block_type = 11;
		config[50].sound_type = 7;
		config[50].solid = 0;
		config[2098] = config[50];
		// block 64
		config[64].transparency = byte.MaxValue;
		config[64].hardness = 3;
		config[64].is_cube = 0;
		config[64].block_type = 5;
		config[64].blast_resistance = 15;
		config[64].light_transparency = byte.MaxValue;
		config[64].sound_type = 7;
		config[64].inventory_type = 4;
		config[64].solid = 0;
		config[2112] = config[64];
		// block 158
		config[158].slab_type = 2;
		config[158].burning_ticks = 150;
		config[158].max_decor_id = 5;
		config[158].is_cube = 0;
		config[158].block_type = 8;
		config[158].sound_type = 7;
		config[158].blast_resistance = 15;
		config[158].fire_enc = 3277;
		config[158].flammability = 13107;
		config[158].light_transparency = byte.MaxValue;
		config[158].inventory_type = 1;
		config[158].solid = 0;
		config[2206] = config[158];
		// block 182
		config[182].slab_type = 2;
		config[182].is_cube = 0;
		config[182].block_type = 8;
		// Block 182 is edited with no copy to 2230, so that twin keeps its generated values.
		config[182].solid = 0;
		// block 35
		config[35].hardness = 0.8000f;
		config[35].max_decor_id = 15;
		config[35].blast_resistance = 15.0000f;
		config[35].fire_enc = 19661;
		config[35].flammability = 39322;
		config[35].inventory_type = 4;
		config[2083] = config[35];
		// block 171
		config[171].transparency = byte.MaxValue;
		config[171].slab_type = 2;
		config[171].is_collider = 0;
		config[171].levitation = 0;
		config[171].max_decor_id = 15;
		config[171].blast_resistance = 0.5000f;
		config[171].fire_enc = 39322;
		config[171].flammability = 13107;
		config[171].light_transparency = byte.MaxValue;
		config[171].inventory_type = 4;
		config[171].solid = 0;
		config[2219] = config[171];
		// block 10
		config[10].transparency = byte.MaxValue;
		config[10].hardness = 100f;
		config[10].is_collider = 0;
		config[10].sub_mesh_id = 5;
		config[10].blast_resistance = 500f;
		config[10].light_level = 15;
		config[10].burning_ticks = 20000;
		config[10].inventory_type = 0;
		config[10].block_type = 1;
		config[2058] = config[10];
		// block 89
		config[89].hardness = 0.3000f;
		config[89].blast_resistance = 1.5000f;
		config[89].light_level = 15;
		config[89].inventory_type = 4;
		config[2137] = config[89];
		// block 153
		config[153].hardness = 3.0000f;
		config[153].blast_resistance = 15.0000f;
		config[153].inventory_type = 4;
		config[2201] = config[153];
		// block 22
		config[22].hardness = 3.0000f;
		config[22].blast_resistance = 15.0000f;
		config[22].inventory_type = 4;
		config[2070] = config[22];
		// block 87
		config[87].hardness = 0.4000f;
		config[87].sound_type = 6;
		config[87].blast_resistance = 2;
		config[87].inventory_type = 1;
		config[2135] = config[87];
		config[88].hardness = 0.5000f;
		config[88].sound_type = 4;
		config[88].blast_resistance = 2.5000f;
		config[88].inventory_type = 1;
		config[2136] = config[88];
		// block 112
		config[112].hardness = 2.0000f;
		config[112].sound_type = 6;
		config[112].blast_resistance = 30.0000f;
		config[112].inventory_type = 1;
		config[2160] = config[112];
		// Block 215 and slot 2263, which is 215 + 2048, both receive block 112's record instead of
		// their reflected values.
		config[215] = config[112];
		// block 2263
		config[2263] = config[112];
		// block 155
		config[155].hardness = 0.8000f;
		config[155].max_decor_id = 2;
		config[155].sound_type = 6;
		config[155].blast_resistance = 4;
		config[155].inventory_type = 1;
		config[2203] = config[155];
		// block 214
		config[214].hardness = 1;
		config[214].sound_type = 11;
		config[214].blast_resistance = 5.0000f;
		config[214].inventory_type = 4;
		config[2262] = config[214];
		// block 92
		config[92].hardness = 0.1000f;
		config[92].block_type = 22;
		config[92].is_cube = 0;
		config[92].transparency = byte.MaxValue;
		config[92].light_transparency = byte.MaxValue;
		config[92].destroy_after = byte.MaxValue;
		config[92].max_decor_id = 7;
		config[92].levitation = 0;
		config[2140] = config[92];
		// block 140
		config[140].hardness = 0f;
		config[140].is_cube = 0;
		config[140].solid = 0;
		config[140].block_type = 21;
		config[140].slab_type = 2;
		config[140].light_transparency = byte.MaxValue;
		config[140].levitation = 0;
		config[140].destroy_after = byte.MaxValue;
		config[2188] = config[140];
		// block 116
		config[116].light_level = 12;
		config[116].hardness = 5;
		config[116].blast_resistance = 6000;
		config[116].sound_type = 6;
		config[2164] = config[116];
		// block 255
		config[255].hardness = 0f;
		config[255].transparency = byte.MaxValue;
		config[255].block_type = 23;
		config[255].solid = 0;
		config[255].is_cube = 0;
		config[255].is_collider = 0;
		config[255].light_transparency = byte.MaxValue;
		config[255].sub_mesh_id = 4;
		config[2303] = config[255];
		// block 102
		config[102].hardness = 0.3000f;
		config[102].transparency = byte.MaxValue;
		config[102].light_transparency = byte.MaxValue;
		config[102].is_cube = 0;
		config[102].solid = 0;
		config[102].blast_resistance = 1.5000f;
		config[102].sound_type = 10;
		config[102].block_type = 24;
		config[102].sub_mesh_id = 7;
		config[2150] = config[102];
		// block 101
		config[101].hardness = 5;
		config[101].transparency = byte.MaxValue;
		config[101].is_cube = 0;
		config[101].solid = 0;
		config[101].blast_resistance = 30.0000f;
		config[101].block_type = 24;
		config[2149] = config[101];
		// block 199
		config[199].hardness = 0f;
		config[199].transparency = byte.MaxValue;
		config[199].light_transparency = byte.MaxValue;
		config[199].is_cube = 0;
		config[199].solid = 0;
		config[199].is_collider = 0;
		config[199].destroy_after = byte.MaxValue;
		config[199].levitation = 0;
		config[199].blast_resistance = 0f;
		config[199].block_type = 25;
		config[2247] = config[199];
		// block 145
		config[145].hardness = 5;
		config[145].light_transparency = byte.MaxValue;
		config[145].is_cube = 0;
		config[145].blast_resistance = 6000;
		config[145].block_type = 26;
		config[2193] = config[145];
		// block 113
		config[113].transparency = byte.MaxValue;
		config[113].is_cube = 0;
		config[113].block_type = 13;
		config[113].blast_resistance = 30;
		config[113].sound_type = 6;
		config[113].max_decor_id = 1;
		config[113].light_transparency = byte.MaxValue;
		config[113].inventory_type = 1;
		config[2161] = config[113];
		// block 114
		config[114].is_cube = 0;
		config[114].block_type = 6;
		config[114].sound_type = 6;
		config[114].blast_resistance = 30;
		config[114].light_transparency = byte.MaxValue;
		config[114].inventory_type = 1;
		config[114].solid = 0;
		config[2162] = config[114];
		// block 156
		config[156].is_cube = 0;
		config[156].block_type = 6;
		config[156].sound_type = 6;
		config[156].blast_resistance = 4;
		config[156].light_transparency = byte.MaxValue;
		config[156].inventory_type = 1;
		config[156].solid = 0;
		config[2204] = config[156];
		// block 75
		config[75].transparency = byte.MaxValue;
		config[75].hardness = 0;
		config[75].is_cube = 0;
		config[75].is_collider = 0;
		config[75].is_vines = byte.MaxValue;
		config[75].destroy_after = byte.MaxValue;
		config[75].light_level = 0;
		config[75].block_type = 11;
		config[75].sound_type = 7;
		config[75].solid = 0;
		config[2123] = config[75];
		// block 76
		config[76].transparency = byte.MaxValue;
		config[76].hardness = 0;
		config[76].is_cube = 0;
		config[76].is_collider = 0;
		config[76].is_vines = byte.MaxValue;
		config[76].destroy_after = byte.MaxValue;
		config[76].light_level = 7;
		config[76].block_type = 11;
		config[76].sound_type = 7;
		config[76].solid = 0;
		config[2124] = config[76];
		// block 69
		config[69].hardness = 5;
		config[69].light_transparency = byte.MaxValue;
		config[69].is_cube = 0;
		config[69].blast_resistance = 6000;
		config[69].block_type = 27;
		config[2117] = config[69];
		// block 55
		config[55].hardness = 5;
		config[55].light_transparency = byte.MaxValue;
		config[55].is_cube = 0;
		config[55].blast_resistance = 6000;
		config[55].block_type = 28;
		config[2103] = config[55];
		// block 93
		config[93].hardness = 5;
		config[93].light_transparency = byte.MaxValue;
		config[93].is_cube = 0;
		config[93].blast_resistance = 6000;
		config[93].block_type = 29;
		config[93].slab_type = 2;
		config[2141] = config[93];
		// block 94
		config[94].hardness = 5;
		config[94].light_transparency = byte.MaxValue;
		config[94].is_cube = 0;
		config[94].blast_resistance = 6000;
		config[94].block_type = 29;
		config[94].slab_type = 2;
		config[2142] = config[94];
		// block 143
		config[143].hardness = 5;
		config[143].light_transparency = byte.MaxValue;
		config[143].is_cube = 0;
		config[143].blast_resistance = 6000;
		config[143].block_type = 30;
		config[2191] = config[143];
		// block 77
		config[77].hardness = 5;
		config[77].light_transparency = byte.MaxValue;
		config[77].is_cube = 0;
		config[77].blast_resistance = 6000;
		config[77].block_type = 30;
		config[2125] = config[77];
		// block 131
		config[131].hardness = 5;
		config[131].light_transparency = byte.MaxValue;
		config[131].is_cube = 0;
		config[131].blast_resistance = 6000;
		config[131].block_type = 31;
		config[2179] = config[131];
		// block 132
		config[132].hardness = 5;
		config[132].light_transparency = byte.MaxValue;
		config[132].is_cube = 0;
		config[132].blast_resistance = 6000;
		config[132].block_type = 32;
		config[2180] = config[132];
		// block 124
		config[124].hardness = 0.3000f;
		config[124].light_transparency = byte.MaxValue;
		config[124].blast_resistance = 1.5000f;
		config[2172] = config[124];
		// block 123
		config[123].hardness = 0.3000f;
		config[123].blast_resistance = 1.5000f;
		config[123].sky_light_reduction = 1;
		config[123].block_light_reduction = 1;
		config[2171] = config[123];
		// block 33
		config[33].block_type = 33;
		// Only block_type changes for 33 and 29, and neither is copied to its twin. Slots 2081 and
		// 2077 keep their earlier values.
		config[29].block_type = 33;
		// block 34
		config[34].hardness = 5;
		config[34].light_transparency = byte.MaxValue;
		config[34].is_cube = 0;
		config[34].blast_resistance = 6000;
		config[34].block_type = 33;
		config[2082] = config[34];
		// block 250
		config[250].hardness = 5;
		config[250].light_transparency = byte.MaxValue;
		config[250].is_cube = 0;
		config[250].blast_resistance = 6000;
		config[250].block_type = 33;
		config[2298] = config[250];
		// block 118
		config[118].hardness = 5;
		config[118].light_transparency = byte.MaxValue;
		config[118].is_cube = 0;
		config[118].blast_resistance = 6000;
		config[118].block_type = 35;
		config[2166] = config[118];
		// block 117
		config[117].hardness = 5;
		config[117].light_transparency = byte.MaxValue;
		config[117].is_cube = 0;
		config[117].blast_resistance = 6000;
		config[117].block_type = 36;
		config[2165] = config[117];
		// num | 2048 sets bit 11, so 149 becomes 2197. The line after the copy therefore writes
		// 2197 again with the same record.
		int num = 149;
		config[num].hardness = 5;
		config[num].light_transparency = byte.MaxValue;
		config[num].is_cube = 0;
		config[num].blast_resistance = 6000;
		config[num].block_type = 37;
		config[num].slab_type = 2;
		config[num | 2048] = config[num];
		config[2197] = config[num];
		// block 152
		config[152].hardness = 5;
		config[152].blast_resistance = 30;
		config[152].inventory_type = 4;
		config[2200] = config[152];
		// block 70
		config[70].transparency = byte.MaxValue;
		// Blocks 70, 72, 148 and 147 each take transparency from 70 (255) before being copied to
		// their twins.
		config[2118] = config[70];
		config[72].transparency = config[70].transparency;
		config[2120] = config[72];
		config[148].transparency = config[70].transparency;
		config[2196] = config[148];
		config[147].transparency = config[70].transparency;
		config[2195] = config[147];
		// block_type 38 is given to 66, 27, 126 and 28 without twin copies. From here to the end
		// of this group, the edits to 30, 154, 180, 216 and 217..225 likewise touch only the plain
		// slots.
		config[66].block_type = 38;
		config[27].block_type = config[66].block_type;
		config[126].block_type = config[66].block_type;
		config[28].block_type = config[66].block_type;
		config[30].block_type = 2;
		config[154].block_type = 39;
		config[180].is_cube = 0;
		config[180].block_type = 6;
		config[180].solid = 0;
		config[216].is_cube = 0;
		config[216].block_type = 40;
		config[218].block_type = 41;
		config[217].block_type = 41;
		config[220].block_type = 41;
		config[221].block_type = 41;
		config[222].block_type = 41;
		config[223].block_type = 41;
		config[219].block_type = 41;
		// Block 219 is the only one of the 217..225 group that also gets a sub_mesh_id (7).
		config[219].sub_mesh_id = 7;
		config[224].block_type = 41;
		config[225].block_type = 41;
		// Resets block 232 to the full-cube values. is_cube, solid and block_type already match
		// Clear's defaults, so the effect here is to replace whatever transparency the
		// IsTransparent flag produced with 0.
		config[232].is_cube = byte.MaxValue;
		config[232].transparency = 0;
		config[232].solid = byte.MaxValue;
		config[232].block_type = 0;
		// block 168
		config[168].transparency = byte.MaxValue;
		config[168].hardness = 0;
		config[168].is_cube = 0;
		config[168].is_collider = 0;
		config[168].destroy_after = byte.MaxValue;
		config[168].light_level = 14;
		config[168].block_type = 42;
		config[168].sound_type = 7;
		config[168].solid = 0;
		config[2216] = config[168];
		// block 137
		config[137].transparency = byte.MaxValue;
		config[137].is_cube = 0;
		config[137].light_level = 15;
		config[137].block_type = 43;
		config[137].sound_type = 7;
		config[137].solid = 0;
		config[2185] = config[137];
		// block 19
		config[19].hardness = 0.6000f;
		config[19].sound_type = 0;
		config[19].blast_resistance = 3;
		config[2067] = config[19];
		// block 138
		config[138].sound_type = 6;
		config[138].blast_resistance = 1000;
		config[138].light_level = 15;
		// inventory_type 8 appears only for block 138. Every other hand-written value is 0, 1 or
		// 4, and the default is 2.
		config[138].inventory_type = 8;
		config[2186] = config[138];
		// block 130
		config[130].transparency = byte.MaxValue;
		config[130].is_cube = 0;
		config[130].light_level = 15;
		config[130].block_type = 44;
		config[130].sound_type = 7;
		config[130].solid = 0;
		// The last override. Its twin 2178 is copied after all of block 130's edits, so both
		// records match.
		config[2178] = config[130];
	}

	/// <summary>
	/// Creates an instance with no fields of its own. The tables are already filled by the static
	/// constructor before any instance exists.
	/// </summary>
	public BlockMap()
	{

	}
}
