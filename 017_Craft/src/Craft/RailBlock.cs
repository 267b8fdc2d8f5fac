/*
 * Implements the rail block: its packed data, mesh, collision box and placement, plus static
 * helpers that shape rails from neighbouring rails in the world. Data bits 0 to 4 hold the
 * direction and bits 5 to 8 the power, and FromTCraft and ToTCraft move them to and from the
 * TCraft fields AdditionalData and ExtraData. BuildRails reshapes a rail with fewer than two links
 * through Construct, which asks CanConnect about twelve neighbours. CanConnect and ConnectNums
 * build on IsConnect. With check set, the twelve surrounding cells are rebuilt once, without
 * spreading further.
 */
using Core;
using Core.Graphics;
using XCraft.Craft;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Blocks;
using WELDAZO.CraftLib;
using TCraft = WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Mesh;
using WELDAZO.TCraft.Headers;
using static WELDAZO.TCraft.Blueprint;
using WELDAZO.TCraft;

namespace Craft
{
	public class RailBlock : Block
	{
		/// <summary>
		/// Mesh drawn by DrawBlock. The empty mesh from this initializer is replaced in Initialize,
		/// so DrawBlock draws the empty mesh until Initialize has run.
		/// </summary>
		private BlockMesh _blockMesh = new BlockMesh();

		/// <summary>
		/// One flat box covering the whole cell up to 0.1 high. GetCustomCollisionBoxes hands out
		/// this same array on every call, so all callers share its contents.
		/// </summary>
		private BoundingBox[] _collisionBoxes = new BoundingBox[1] {
			new BoundingBox(new Vector3(0f, 0f, 0f), new Vector3(1f, 0.1f, 1f))
		};

		public override ItemId ItemId => ItemId.Rail;

		public override void Initialize()
		{
			base.Initialize();
			// The mesh is built from a single BlockData of this block's own index, translated by
			// half a cell on each axis.
			_blockMesh = MeshBuilder.CreateMesh(new TCraft.BlockData[1] {
				new TCraft.BlockData((ItemId)(short)BlockIndex, 0, 1, 0)
			}, Vector3i.One, Core.Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Core.Color.White);
			Hardness = 0.7f;
			HarvestTools = new ToolType[2] {
				ToolType.None,
				ToolType.Pickaxe
			};
			DefaultIconBlockOffset = new Vector3(0f, 0.5f, 0f);
			DefaultIconViewScale = 1.2f;
			FirstPersonOffset = new Vector3(-0.6f, -0.5f, -1.35f);
			FirstPersonRotation = new Vector3(30f, -5f, 0f);
			InHandRotation = new Vector3(0f, 0f, 45f);
			IsCollidable = false;
			IsFluidBlocker = false;
			IsTransparent = true;
			LightAttenuation = 1;
			DefaultTextureSlot = 128;
			PlaceSoundMaterial = "Anvil";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "Common";
			FootstepSoundMaterial = "None";
			ExplosionResilience = 3.5f;
			GetCanBeIgnitedWithFlintAndSteel = false;
			DefaultTextureSlot = 310;
		}

		public override int Height(int value)
		{
			// Ascending shapes report 15 and all others report 1. ToTCraft stores this through
			// CodeHeight, and Construct applies the same 15-or-1 rule.
			RailDir dir = (RailDir)GetDir(Terrain.ExtractData(value));
			if (dir == RailDir.ASCENDING_EAST || dir == RailDir.ASCENDING_WEST || dir == RailDir.ASCENDING_SOUTH || dir == RailDir.ASCENDING_NORTH)
			{
				return 15;
			}
			return 1;
		}

		public override unsafe int FromTCraft(TCraft.BlockData* bdata)
		{
			// AdditionalData goes into the direction bits and ExtraData into the power bits of a
			// fresh data word, so AdditionalData 10 with ExtraData 3 gives 10 | (3 << 5) = 106.
			// StateData is passed as the last argument, which ToTCraft reads back with
			// ExtractBlueprint.
			return Terrain.MakeBlockValue((short)bdata->ItemId, 0, SetDir(0, bdata->AdditionalData) | SetPower(0, bdata->ExtraData), bdata->StateData);
		}

		public override unsafe void ToTCraft(int v, TCraft.BlockData* bdata)
		{
			int data = Terrain.ExtractData(v);
			bdata->ItemId = (ItemId)(short)Terrain.ExtractContents(v);
			bdata->AdditionalData = (byte)GetDir(data);
			// The height is not kept in the value; it is recomputed from the direction.
			bdata->CodeHeight((byte)Height(v));
			bdata->ExtraData = (byte)GetPower(data);
			bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
		}

		public override Core.Matrix GetMatrixForItemFrame()
		{
			return base.GetMatrixForItemFrame() * Core.Matrix.CreateRotationX(MathUtils.DegToRad(90f));
		}

		public static int SetDir(int data, int a)
		{
			// -32 clears bits 0 to 4 and keeps the rest. The value a is ORed in unmasked, so it
			// must lie in 0 to 31 or it spills into the power bits.
			return (data & -32) | a;
		}

		public static int GetDir(int data)
		{
			return data & 0x1F;
		}

		public static int SetPower(int data, int e)
		{
			// -481 clears bits 5 to 8, and e must lie in 0 to 15. For example, SetPower(10, 3) =
			// 10 | 96 = 106, and GetPower(106) = (106 >> 5) & 15 = 3.
			return (data & -481) | (e << 5);
		}

		public static int GetPower(int data)
		{
			return (data >> 5) & 0xF;
		}

		public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
		{
			generator.GenerateRailVertices(x, y, z, value, DefaultTextureSlot, geometry.AlphaTestSubsetsByFace);
		}

		public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Core.Color color, float size, ref Core.Matrix matrix, DrawBlockEnvironmentData environmentData)
		{
			BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh, color, size, ref matrix, environmentData);
		}

		public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
		{
			return _collisionBoxes;
		}

		public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
		{
			BlockPlacementData result = default(BlockPlacementData);
			Vector3i oppositeCell = raycastResult.CellFace.GetOppositeCell();
			Vector3i belowCell = oppositeCell + Vector3i.Down;
			int cellValue = subsystemTerrain.Terrain.GetCellValue(belowCell);
			TCraft.BlockData bdata = TCraft.BlockData.ToTCraft(cellValue);
			// && binds tighter than ||. Support is therefore an opaque cube that is not a cactus,
			// a hopper, a slab with non-zero AdditionalData, or stairs with AdditionalData above
			// 4.
			if (bdata.Block.IsCube(ref bdata) && bdata.ItemId != ItemId.Cactus && !bdata.IsTransparent || bdata.ItemId == ItemId.Hopper || (Is.Slab(bdata.ItemId) && bdata.AdditionalData != 0) || (Is.Stairs(bdata.ItemId) && bdata.AdditionalData > 4))
			{
				// The value comes from SubsystemRailBlockBehavior.Construct for the target cell;
				// only the item id is taken from the held value.
				var newValue = subsystemTerrain.Project.FindSubsystem<SubsystemRailBlockBehavior>().Construct((ItemId)(short)Terrain.ExtractContents(value), oppositeCell);
				// A result with direction 0 is given direction 10, so the placed value never
				// carries direction 0.
				if (GetDir(Terrain.ExtractData(newValue)) == 0) {
					newValue = Terrain.ReplaceData(newValue, SetDir(Terrain.ExtractData(newValue), 10));
				}
				result.Value = newValue;
				result.CellFace = raycastResult.CellFace;
			}
			else
			{
				// Without support the result keeps Value 0 and no CellFace.
				result.Value = 0;
			}
			return result;
		}

		public static TCraft.BlockData Rotate(TCraft.BlockData b, Rotation dir)
		{
			// The direction is read from AdditionalData and the rotated one is written back.
			// Directions missing from a case, and rotations other than the three handled, come
			// back unchanged.
			RailDir dir2 = (RailDir)b.AdditionalData;
			switch (dir)
			{
				// A quarter turn swaps the two straight shapes and moves each slope and corner one
				// step. For example, ASCENDING_EAST becomes ASCENDING_SOUTH and SOUTH_EAST becomes
				// SOUTH_WEST.
				case Rotation.Degree90:
					switch (dir2)
					{
						case RailDir.NORTH_SOUTH:
							dir2 = RailDir.EAST_WEST;
							break;
						case RailDir.EAST_WEST:
							dir2 = RailDir.NORTH_SOUTH;
							break;
						case RailDir.ASCENDING_EAST:
							dir2 = RailDir.ASCENDING_SOUTH;
							break;
						case RailDir.ASCENDING_WEST:
							dir2 = RailDir.ASCENDING_NORTH;
							break;
						case RailDir.ASCENDING_NORTH:
							dir2 = RailDir.ASCENDING_EAST;
							break;
						case RailDir.ASCENDING_SOUTH:
							dir2 = RailDir.ASCENDING_WEST;
							break;
						case RailDir.SOUTH_EAST:
							dir2 = RailDir.SOUTH_WEST;
							break;
						case RailDir.SOUTH_WEST:
							dir2 = RailDir.NORTH_WEST;
							break;
						case RailDir.NORTH_WEST:
							dir2 = RailDir.NORTH_EAST;
							break;
						case RailDir.NORTH_EAST:
							dir2 = RailDir.SOUTH_EAST;
							break;
					}
					break;
				// A half turn leaves the straight shapes as they are and maps each slope and
				// corner to its opposite.
				case Rotation.Degree180:
					switch (dir2)
					{
						case RailDir.ASCENDING_EAST:
							dir2 = RailDir.ASCENDING_WEST;
							break;
						case RailDir.ASCENDING_WEST:
							dir2 = RailDir.ASCENDING_EAST;
							break;
						case RailDir.ASCENDING_NORTH:
							dir2 = RailDir.ASCENDING_SOUTH;
							break;
						case RailDir.ASCENDING_SOUTH:
							dir2 = RailDir.ASCENDING_NORTH;
							break;
						case RailDir.SOUTH_EAST:
							dir2 = RailDir.NORTH_WEST;
							break;
						case RailDir.SOUTH_WEST:
							dir2 = RailDir.NORTH_EAST;
							break;
						case RailDir.NORTH_WEST:
							dir2 = RailDir.SOUTH_EAST;
							break;
						case RailDir.NORTH_EAST:
							dir2 = RailDir.SOUTH_WEST;
							break;
					}
					break;
				case Rotation.Degree270:
					// Three quarters is a half turn followed by a quarter turn. For example,
					// NORTH_EAST goes to SOUTH_WEST and then to NORTH_WEST.
					b = Rotate(Rotate(b, Rotation.Degree180), Rotation.Degree90);
					return b;
			}
			b.AdditionalData = (byte)dir2;
			return b;
		}

		public static bool IsRail(ItemId id)
		{
			// Accepts plain rails plus the three kinds that IsExtRail accepts: activator, detector
			// and powered.
			if (id != ItemId.Rail)
			{
				return IsExtRail(id);
			}
			return true;
		}

		public static bool IsExtRail(ItemId id)
		{
			if (id != ItemId.Activator_Rail && id != ItemId.Detector_Rail)
			{
				return id == ItemId.Powered_Rail;
			}
			return true;
		}

		public static bool IsConnect(Vector3i pos1, Vector3i dir)
		{
			World world = GameManager.Project.SSTerrain.World;
			TCraft.BlockData block = world.GetBlock(pos1);
			if (!IsRail(block.ItemId))
			{
				return false;
			}
			TCraft.BlockData block2 = world.GetBlock(pos1 + dir);
			if (!IsRail(block2.ItemId))
			{
				return false;
			}
			byte additionalData = block.AdditionalData;
			byte additionalData2 = block2.AdditionalData;
			bool result = false;
			// Both ends must agree: the rail at pos1 must point toward dir and the rail at pos1 +
			// dir must point back. A rail points to a side when that side's bit (1, 2, 4 or 8, as
			// in Construct) is set and bit 0x10 is clear. It also points there when its value is
			// 0x10 plus the opposite side's bit, as with 24 = 0x10 | 8 for Forward.
			if (dir == Vector3i.Forward)
			{
				result = ((((additionalData & 2) != 0 && (additionalData & 0x10) == 0) || additionalData == 24) && ((((additionalData2 & 8) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 18)));
			}
			else if (dir == Vector3i.Back)
			{
				result = ((((additionalData & 8) != 0 && (additionalData & 0x10) == 0) || additionalData == 18) && ((((additionalData2 & 2) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 24)));
			}
			else if (dir == Vector3i.Left)
			{
				result = ((((additionalData & 1) != 0 && (additionalData & 0x10) == 0) || additionalData == 20) && ((((additionalData2 & 4) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 17)));
			}
			else if (dir == Vector3i.Right)
			{
				result = ((((additionalData & 4) != 0 && (additionalData & 0x10) == 0) || additionalData == 17) && ((((additionalData2 & 1) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 20)));
			}
			else if (dir == (Vector3i.Forward + Vector3i.Up))
			{
				// For an upward step the rail at pos1 needs only its side bit and must not equal
				// 10, so values with bit 0x10 also pass. The rail above is tested as on the same
				// level. Left and Right steps use 5 instead of 10.
				result = ((additionalData & 2) != 0 && additionalData != 10 && (((additionalData2 & 8) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 18));
			}
			else if (dir == (Vector3i.Back + Vector3i.Up))
			{
				result = ((additionalData & 8) != 0 && additionalData != 10 && (((additionalData2 & 2) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 24));
			}
			else if (dir == (Vector3i.Left + Vector3i.Up))
			{
				result = ((additionalData & 1) != 0 && additionalData != 5 && (((additionalData2 & 4) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 17));
			}
			else if (dir == (Vector3i.Right + Vector3i.Up))
			{
				result = ((additionalData & 4) != 0 && additionalData != 5 && (((additionalData2 & 1) != 0 && (additionalData2 & 0x10) == 0) || additionalData2 == 20));
			}
			else if (dir == (Vector3i.Forward + Vector3i.Down))
			{
				// Downward steps mirror the upward ones. The rail at pos1 is tested as on the same
				// level, and the lower neighbour needs its side bit without being 10, or 5 for
				// Left and Right.
				result = ((((additionalData & 2) != 0 && (additionalData & 0x10) == 0) || additionalData == 24) && ((additionalData2 & 8) != 0 && additionalData2 != 10));
			}
			else if (dir == (Vector3i.Back + Vector3i.Down))
			{
				result = ((((additionalData & 8) != 0 && (additionalData & 0x10) == 0) || additionalData == 18) && ((additionalData2 & 2) != 0 && additionalData2 != 10));
			}
			else if (dir == (Vector3i.Left + Vector3i.Down))
			{
				result = ((((additionalData & 1) != 0 && (additionalData & 0x10) == 0) || additionalData == 20) && ((additionalData2 & 4) != 0 && additionalData2 != 5));
			}
			else if (dir == (Vector3i.Right + Vector3i.Down))
			{
				result = ((((additionalData & 4) != 0 && (additionalData & 0x10) == 0) || additionalData == 17) && ((additionalData2 & 1) != 0 && additionalData2 != 5));
			}
			return result;
		}

		/// <summary>
		/// Counts confirmed links over four flat, four upward and four downward directions, so the
		/// result lies in 0 to 12, and a non-rail cell gives 0. Its callers here only compare it
		/// with 2.
		/// </summary>
		private static int ConnectNums(Vector3i pos)
		{
			World world = GameManager.Project.SSTerrain.World;
			TCraft.BlockData block = world.GetBlock(pos);
			if (!IsRail(block.ItemId))
			{
				return 0;
			}
			int connections = 0;
			if (IsConnect(pos, Vector3i.Forward))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Back))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Left))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Right))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Forward + Vector3i.Up))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Back + Vector3i.Up))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Left + Vector3i.Up))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Right + Vector3i.Up))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Forward + Vector3i.Down))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Back + Vector3i.Down))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Left + Vector3i.Down))
			{
				connections++;
			}
			if (IsConnect(pos, Vector3i.Right + Vector3i.Down))
			{
				connections++;
			}
			return connections;
		}

		/// <summary>
		/// Unlike IsConnect, this tests only the neighbour at pos + dir, because the rail at pos is
		/// the one being shaped. A neighbour that does not point back still counts when it has
		/// fewer than two links of its own.
		/// </summary>
		private static bool CanConnect(Vector3i pos, Vector3i dir)
		{
			World world = GameManager.Project.SSTerrain.World;
			TCraft.BlockData block = world.GetBlock(pos + dir);
			if (!IsRail(block.ItemId))
			{
				return false;
			}
			bool result = false;
			byte additionalData = block.AdditionalData;
			if (dir == Vector3i.Forward)
			{
				result = (((additionalData & 8) != 0 && (additionalData & 0x10) == 0) || additionalData == 18);
			}
			else if (dir == Vector3i.Back)
			{
				result = (((additionalData & 2) != 0 && (additionalData & 0x10) == 0) || additionalData == 24);
			}
			else if (dir == Vector3i.Left)
			{
				result = (((additionalData & 4) != 0 && (additionalData & 0x10) == 0) || additionalData == 17);
			}
			else if (dir == Vector3i.Right)
			{
				result = (((additionalData & 1) != 0 && (additionalData & 0x10) == 0) || additionalData == 20);
			}
			else if (dir == (Vector3i.Forward + Vector3i.Up))
			{
				result = (((additionalData & 8) != 0 && (additionalData & 0x10) == 0) || additionalData == 18);
			}
			else if (dir == (Vector3i.Back + Vector3i.Up))
			{
				result = (((additionalData & 2) != 0 && (additionalData & 0x10) == 0) || additionalData == 24);
			}
			else if (dir == (Vector3i.Left + Vector3i.Up))
			{
				result = (((additionalData & 4) != 0 && (additionalData & 0x10) == 0) || additionalData == 17);
			}
			else if (dir == (Vector3i.Right + Vector3i.Up))
			{
				result = (((additionalData & 1) != 0 && (additionalData & 0x10) == 0) || additionalData == 20);
			}
			else if (dir == (Vector3i.Forward + Vector3i.Down))
			{
				// For neighbours one level down, bit 0x10 need not be clear; only the value 10 is
				// ruled out, or 5 for Left and Right.
				result = (((additionalData & 8) != 0 && additionalData != 10));
			}
			else if (dir == (Vector3i.Back + Vector3i.Down))
			{
				result = (((additionalData & 2) != 0 && additionalData != 10));
			}
			else if (dir == (Vector3i.Left + Vector3i.Down))
			{
				result = (((additionalData & 4) != 0 && additionalData != 5));
			}
			else if (dir == (Vector3i.Right + Vector3i.Down))
			{
				result = (((additionalData & 1) != 0 && additionalData != 5));
			}
			if (result)
			{
				return result;
			}
			// For example, a neighbour rail linked to only one other rail has ConnectNums 1, so
			// this returns true.
			return ConnectNums(pos + dir) < 2;
		}

		/// <summary>
		/// Builds the shape from neighbours. Same-level and lower neighbours set the side bits in
		/// status, and upper neighbours set them in ascStatus, which is merged into status and also
		/// drives the slope.
		/// </summary>
		private static TCraft.BlockData Construct(ItemId itemId, byte decorId, Vector3i pos)
		{
			int status = 0;
			int ascStatus = 0;
			status |= (CanConnect(pos, Vector3i.Left) ? 1 : 0);
			status |= (CanConnect(pos, Vector3i.Forward) ? 2 : 0);
			status |= (CanConnect(pos, Vector3i.Right) ? 4 : 0);
			status |= (CanConnect(pos, Vector3i.Back) ? 8 : 0);
			status |= (CanConnect(pos, Vector3i.Left + Vector3i.Down) ? 1 : 0);
			status |= (CanConnect(pos, Vector3i.Forward + Vector3i.Down) ? 2 : 0);
			status |= (CanConnect(pos, Vector3i.Right + Vector3i.Down) ? 4 : 0);
			status |= (CanConnect(pos, Vector3i.Back + Vector3i.Down) ? 8 : 0);
			ascStatus |= (CanConnect(pos, Vector3i.Left + Vector3i.Up) ? 1 : 0);
			ascStatus |= (CanConnect(pos, Vector3i.Forward + Vector3i.Up) ? 2 : 0);
			ascStatus |= (CanConnect(pos, Vector3i.Right + Vector3i.Up) ? 4 : 0);
			ascStatus |= (CanConnect(pos, Vector3i.Back + Vector3i.Up) ? 8 : 0);
			status |= ascStatus;
			RailDir railDir = RailDir.NONE;
			// status uses bit 1 for Left, 2 for Forward, 4 for Right and 8 for Back, so it lies in
			// 0 to 15. One side, or two opposite sides, gives a straight shape, and two adjacent
			// sides give a corner, so 12 (Right and Back) gives SOUTH_EAST. Three sides and 15
			// also map to corners, and 0 stays NONE.
			switch (status)
			{
				case 1:
				case 4:
				case 5:
					railDir = RailDir.EAST_WEST;
					break;
				case 2:
				case 8:
				case 10:
					railDir = RailDir.NORTH_SOUTH;
					break;
				case 12:
					railDir = RailDir.SOUTH_EAST;
					break;
				case 9:
					railDir = RailDir.SOUTH_WEST;
					break;
				case 3:
					railDir = RailDir.NORTH_WEST;
					break;
				case 6:
					railDir = RailDir.NORTH_EAST;
					break;
				case 14:
					railDir = RailDir.SOUTH_EAST;
					break;
				case 13:
					railDir = RailDir.SOUTH_WEST;
					break;
				case 11:
					railDir = RailDir.NORTH_WEST;
					break;
				case 7:
					railDir = RailDir.NORTH_EAST;
					break;
				case 15:
					railDir = RailDir.SOUTH_EAST;
					break;
			}
			// For activator, detector and powered rails every corner becomes NORTH_SOUTH, even
			// when the links were east and south.
			if (IsExtRail(itemId))
			{
				if (railDir == RailDir.SOUTH_EAST)
				{
					railDir = RailDir.NORTH_SOUTH;
				}
				else if (railDir == RailDir.SOUTH_WEST)
				{
					railDir = RailDir.NORTH_SOUTH;
				}
				else if (railDir == RailDir.NORTH_WEST)
				{
					railDir = RailDir.NORTH_SOUTH;
				}
				else if (railDir == RailDir.NORTH_EAST)
				{
					railDir = RailDir.NORTH_SOUTH;
				}
			}
			// Only straight shapes can slope. Later tests override earlier ones, so with several
			// upper neighbours north beats south, south beats west and west beats east. Example:
			// ascStatus = 5 gives ASCENDING_WEST.
			if (railDir == RailDir.EAST_WEST || railDir == RailDir.NORTH_SOUTH)
			{
				if ((ascStatus & 4) != 0)
				{
					railDir = RailDir.ASCENDING_EAST;
				}
				if ((ascStatus & 1) != 0)
				{
					railDir = RailDir.ASCENDING_WEST;
				}
				if ((ascStatus & 8) != 0)
				{
					railDir = RailDir.ASCENDING_SOUTH;
				}
				if ((ascStatus & 2) != 0)
				{
					railDir = RailDir.ASCENDING_NORTH;
				}
			}
			// The third BlockData argument follows the Height rule, 15 for slopes and 1 otherwise,
			// and the direction goes in as the last argument.
			int decorId2 = ((railDir == RailDir.ASCENDING_EAST || railDir == RailDir.ASCENDING_WEST || railDir == RailDir.ASCENDING_SOUTH || railDir == RailDir.ASCENDING_NORTH) ? 15 : 1);
			return new TCraft.BlockData(itemId, decorId, decorId2, (byte)railDir);
		}

		public static void BuildRails(Vector3i pos, ref EvolvedBlocks updated, ItemId itemId = (ItemId)(-1), byte decorId = 0, bool check = false, bool force = false)
		{
			World world = GameManager.Project.SSTerrain.World;
			TCraft.BlockData block = world.GetBlock(pos);
			// The value -1 means no item was given, so the id and decor id are taken from the
			// block already at pos.
			if (itemId == (ItemId)(-1))
			{
				itemId = block.ItemId;
				decorId = block.DecorId;
			}
			// A rail with two or more confirmed links is left alone unless force is set, and force
			// also allows shaping a cell that holds no rail.
			if (force || (IsRail(block.ItemId) && ConnectNums(pos) < 2))
			{
				TCraft.BlockData bdata = Construct(itemId, decorId, pos);
				// With force, a result whose AdditionalData is 0 is changed to 10 so the write
				// below is not skipped.
				if (force && bdata.AdditionalData == 0)
				{
					bdata.AdditionalData = 10;
				}
				// The existing ExtraData byte is kept when the old block is a rail; otherwise it
				// starts at 0.
				bdata.ExtraData = (byte)(IsRail(block.ItemId) ? block.ExtraData : 0);
				// An unchanged block is neither rewritten nor recorded in updated, but its
				// neighbours are still visited when check is set.
				if (bdata.Equals(block))
				{
					if (check)
					{
						CheckAndBuildNeighbors(pos, ref updated);
					}
					return;
				}
				// A result with AdditionalData 0 is not written, so the old block stays in the
				// cell.
				if (bdata.AdditionalData != 0)
				{
					world.SetBlock(pos, bdata);
					world.AddUpdatedBlock(ref updated, pos, block, bdata);
				}
			}
			// Neighbours are rebuilt with check left false, so one call reaches at most the twelve
			// surrounding cells.
			if (check)
			{
				CheckAndBuildNeighbors(pos, ref updated);
			}
		}

		/// <summary>
		/// Calls BuildRails with defaults on the four flat, four lower and four upper neighbours,
		/// so ids come from the cells themselves and nothing is forced. When
		/// buildHeightDifferentLinearRails is false, the Forward and Back cells one level down and
		/// one level up are skipped, which leaves eight calls.
		/// </summary>
		private static void CheckAndBuildNeighbors(Vector3i pos, ref EvolvedBlocks updated, bool buildHeightDifferentLinearRails = true)
		{
			BuildRails(pos + Vector3i.Left, ref updated);
			BuildRails(pos + Vector3i.Forward, ref updated);
			BuildRails(pos + Vector3i.Right, ref updated);
			BuildRails(pos + Vector3i.Back, ref updated);
			BuildRails(pos + Vector3i.Left + Vector3i.Down, ref updated);
			if (buildHeightDifferentLinearRails)
			{
				BuildRails(pos + Vector3i.Forward + Vector3i.Down, ref updated);
			}
			BuildRails(pos + Vector3i.Right + Vector3i.Down, ref updated);
			if (buildHeightDifferentLinearRails)
			{
				BuildRails(pos + Vector3i.Back + Vector3i.Down, ref updated);
			}
			BuildRails(pos + Vector3i.Left + Vector3i.Up, ref updated);
			if (buildHeightDifferentLinearRails)
			{
				BuildRails(pos + Vector3i.Forward + Vector3i.Up, ref updated);
			}
			BuildRails(pos + Vector3i.Right + Vector3i.Up, ref updated);
			if (buildHeightDifferentLinearRails)
			{
				BuildRails(pos + Vector3i.Back + Vector3i.Up, ref updated);
			}
		}

		public override int GetHiddenSlotContent(Item item)
		{
			// Returns 4 for any item, whatever its decor id.
			return 4;
		}
	}
}
