/*
 * Keeps rail blocks shaped to fit their neighbours and removes rails that lose their support. When
 * a rail is placed, a forced BuildRails gets its direction from Construct. Construct probes 12
 * nearby cells through CanConnect: the four sides at the same level, one level below and one level
 * above. BuildRails then reshapes each of those neighbours once, without recursion, and removing a
 * rail reshapes its neighbours the same way. Links are read from a direction code in the cell
 * data, and IsConnect and ConnectNums count real links so that a rail with two links stays fixed.
 * Switch turns a curve toward another free neighbour, GetDir picks a travel step for a look
 * vector, and piston moves go to the cart behaviour found in Load.
 */
using System;
using System.Linq;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
	public class SubsystemRailBlockBehavior : SubsystemBlockBehavior
	{
		/// <summary>
		/// Cart behaviour looked up in Load; it is only used to pass on piston moves.
		/// </summary>
		private SubsystemCartBlockBehavior m_subsystemCartBlockBehavior;
		/// <summary>
		/// Block contents values this behaviour gets events for. DestroyAscRail also checks this
		/// list before destroying a lower cell, and each read builds a new array.
		/// </summary>
		public override int[] HandledBlocks => new[] { 66, 126, 28, 27 };

		public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
		{
			int belowValue = SubsystemTerrain.Terrain.GetCellValue(x, y - 1, z);
			// A transparent blueprint state below ends the method at once, so neither the support
			// test nor the slope test runs.
			if (((BlueprintState)Terrain.ExtractBlueprint(belowValue)).IsTransparent())
			{
				return;
			}

			int belowContents = Terrain.ExtractContents(belowValue);
            // Contents 0 below means nothing holds the rail up. First, every sloped rail one level
            // lower that links up into this cell is removed, trying all four slope directions.
            // Then this cell itself is destroyed.
            if (belowContents == 0)
			{
				DestroyAscRail(RailDir.ASCENDING_NORTH, new Vector3i(x, y, z));
				DestroyAscRail(RailDir.ASCENDING_SOUTH, new Vector3i(x, y, z));
				DestroyAscRail(RailDir.ASCENDING_EAST, new Vector3i(x, y, z));
				DestroyAscRail(RailDir.ASCENDING_WEST, new Vector3i(x, y, z));
                this.SubsystemTerrain.DestroyCell(x, y, z, 0, false, false);
			}

			// Slope test: only the four ascending directions have a side cell to check, and every
			// other direction returns at the default case.
			var cellValue = SubsystemTerrain.Terrain.GetCellValue(x, y, z);
			var railAscDir = (RailDir)(RailBlock.GetDir(Terrain.ExtractData(cellValue)));

			// The side cell is the neighbour at the same height chosen by the slope direction. For
			// example, ASCENDING_EAST at (5, 10, 3) checks (6, 10, 3).
			var sideCell = Vector3i.Zero;
			sideCell.Y = y;
			switch (railAscDir)
			{
				case RailDir.ASCENDING_NORTH:
					sideCell.X = x;
					sideCell.Z = z + 1;
					break;
				case RailDir.ASCENDING_SOUTH:
					sideCell.X = x;
					sideCell.Z = z - 1;
					break;
				case RailDir.ASCENDING_EAST:
					sideCell.X = x + 1;
					sideCell.Z = z;
					break;
				case RailDir.ASCENDING_WEST:
					sideCell.X = x - 1;
					sideCell.Z = z;
					break;
                default:
					return;
			}

			int sideValue = SubsystemTerrain.Terrain.GetCellValue(sideCell.X, sideCell.Y, sideCell.Z);
			WELDAZO.TCraft.BlueprintState sideState = (WELDAZO.TCraft.BlueprintState)Terrain.ExtractBlueprint(sideValue);
			// A transparent blueprint on the side cell keeps the rail.
			if (sideState.IsTransparent())
            {
				return;
            }

			// Otherwise the rail is kept only if the side block is collidable for its own value.
			Block block = BlocksManager.Blocks[Terrain.ExtractContents(sideValue)];
			if (!block.GetCollidable(sideValue))
            {
				this.SubsystemTerrain.DestroyCell(x, y, z, 0, false, false);
			}
		}

		public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
		{
			// Forced build: the new rail gets a direction even with no neighbours (code 10 by
			// default), and the 12 surrounding cells are reshaped afterwards.
			BuildRails(new Vector3i(x, y, z), (ItemId)((short)Terrain.ExtractContents(value)), true, true);
		}

		public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
		{
			// Reshapes the 12 surrounding cells, so any rail there with fewer than two links can
			// bend around the emptied cell.
			this.CheckAndRemoveRailAt(new Vector3i(x, y, z), true, true);
		}

		/// <summary>
		/// Turns a curved rail at pos into another curve that shares one of its ends, if the cell
		/// on the new side can connect, and returns whether the cell changed. Only the four curve
		/// directions have a case here. Any other direction keeps railDir at its starting value.
		/// </summary>
		public bool Switch(Vector3i pos)
		{
			int cellValue = SubsystemTerrain.Terrain.GetCellValue(pos);
			if (!SubsystemRailBlockBehavior.IsRail((ItemId)((short)Terrain.ExtractContents(cellValue))))
			{
				return false;
			}

			int railDir = (int)RailDir.NONE;
			switch ((RailDir)RailBlock.GetDir(Terrain.ExtractData(cellValue)))
			{
				case RailDir.SOUTH_EAST:
					// The first test wins. Here the left side is tried before forward, so if both
					// could connect, SOUTH_EAST (right and back ends) becomes SOUTH_WEST.
					if (CanConnect(pos, Vector3i.Left))
					{
						railDir = (int)RailDir.SOUTH_WEST;
					}
					else if (CanConnect(pos, Vector3i.Forward))
					{
						railDir = (int)RailDir.NORTH_EAST;
					}
					break;
				case RailDir.SOUTH_WEST:
					if (CanConnect(pos, Vector3i.Right))
					{
						railDir = (int)RailDir.SOUTH_EAST;
					}
					else if (CanConnect(pos, Vector3i.Forward))
					{
						railDir = (int)RailDir.NORTH_WEST;
					}
					break;
				case RailDir.NORTH_WEST:
					if (CanConnect(pos, Vector3i.Right))
					{
						railDir = (int)RailDir.NORTH_EAST;
					}
					else if (CanConnect(pos, Vector3i.Back))
					{
						railDir = (int)RailDir.SOUTH_WEST;
					}
					break;
				case RailDir.NORTH_EAST:
					if (CanConnect(pos, Vector3i.Left))
					{
						railDir = (int)RailDir.NORTH_WEST;
					}
					else if (CanConnect(pos, Vector3i.Back))
					{
						railDir = (int)RailDir.SOUTH_EAST;
					}
					break;
			}
			// Direction 0 counts as no turn found, so the cell is left as it was.
			if (railDir == 0)
			{
				return false;
			}
			// The new direction is written into the cell's existing data through RailBlock.SetDir,
			// not into a fresh value.
			cellValue = Terrain.ReplaceData(cellValue, RailBlock.SetDir(Terrain.ExtractData(cellValue), railDir));

			SubsystemTerrain.ChangeCell(pos.X, pos.Y, pos.Z, cellValue);
			// Neighbours are then reshaped for the new curve; any of them that already has two
			// links stays as it is.
			CheckAndBuildNeighbors(pos);
			return true;
		}

		/// <summary>
		/// Tells whether the rails at pos1 and pos1 + dir link to each other: the first needs an
		/// end pointing along dir and the second an end pointing back. Only the 12 directions used
		/// by ConnectNums are recognised, and any other dir gives false. Flat ends are tested by
		/// bit (1 left, 2 forward, 4 right, 8 back) with bit 16 clear. Values with bit 16 set match
		/// only by exact value: 24 counts as a forward end, 18 as a back end.
		/// </summary>
		public bool IsConnect(Vector3i pos1, Vector3i dir)
		{
			int cellValue = SubsystemTerrain.Terrain.GetCellValue(pos1);
			if (!SubsystemRailBlockBehavior.IsRail((ItemId)((short)Terrain.ExtractContents(cellValue))))
			{
				return false;
			}
			int neighborValue = SubsystemTerrain.Terrain.GetCellValue(pos1 + dir);
			if (!SubsystemRailBlockBehavior.IsRail((ItemId)((short)Terrain.ExtractContents(neighborValue))))
			{
				return false;
			}
			int railDir = RailBlock.GetDir(Terrain.ExtractData(cellValue));
			int neighborRailDir = RailBlock.GetDir(Terrain.ExtractData(neighborValue));

			bool connected = false;
			if (dir == Vector3i.Forward)
            {
				// Example: two straight rails with value 10 (bits 2 and 8), one step apart along
				// Forward. 10 & 2 and 10 & 8 are set and 10 & 16 is 0, so they link.
				connected = (((railDir & 2) != 0 && (railDir & 16) == 0) || railDir == 24) && (((neighborRailDir & 8) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 18);
			}
			else if (dir == Vector3i.Back)
            {
				connected = (((railDir & 8) != 0 && (railDir & 16) == 0) || railDir == 18) && (((neighborRailDir & 2) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 24);
			}
			else if (dir == Vector3i.Left)
            {
				connected = (((railDir & 1) != 0 && (railDir & 16) == 0) || railDir == 20) && (((neighborRailDir & 4) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 17);
			}
			else if (dir == Vector3i.Right)
            {
				connected = (((railDir & 4) != 0 && (railDir & 16) == 0) || railDir == 17) && (((neighborRailDir & 1) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 20);
			}
			else if (dir == Vector3i.Forward + Vector3i.Up)
            {
				// Going up, this rail needs bit 2 but must not be exactly 10. So a plain 2|8
				// straight never reaches the cell above, while 18 or a curve with bit 2 can. The
				// upper neighbour must still offer a back end, as on the flat.
				connected = (railDir & 2) != 0 && railDir != 10 && (((neighborRailDir & 8) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 18);
			}
			else if (dir == Vector3i.Back + Vector3i.Up)
            {
				connected = (railDir & 8) != 0 && railDir != 10 && (((neighborRailDir & 2) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 24);
			}
			else if (dir == Vector3i.Left + Vector3i.Up)
            {
				connected = (railDir & 1) != 0 && railDir != 5 && (((neighborRailDir & 4) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 17);
			}
			else if (dir == Vector3i.Right + Vector3i.Up)
            {
				connected = (railDir & 4) != 0 && railDir != 5 && (((neighborRailDir & 1) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 20);
			}
			else if (dir == Vector3i.Forward + Vector3i.Down)
            {
				// Going down, the roles swap. This rail uses the flat rule, and the lower
				// neighbour needs the facing bit without being exactly 10, so 24 (16 | 8)
				// qualifies.
				connected = (((railDir & 2) != 0 && (railDir & 16) == 0) || railDir == 24) && (((neighborRailDir & 8) != 0) && neighborRailDir != 10);
			}
			else if (dir == Vector3i.Back + Vector3i.Down)
            {
				connected = (((railDir & 8) != 0 && (railDir & 16) == 0) || railDir == 18) && (((neighborRailDir & 2) != 0) && neighborRailDir != 10);
			}
			else if (dir == Vector3i.Left + Vector3i.Down)
            {
				// Sideways slopes exclude 5 (bits 1 and 4), the same way 10 is excluded for
				// forward and back.
				connected = (((railDir & 1) != 0 && (railDir & 16) == 0) || railDir == 20) && (((neighborRailDir & 4) != 0) && neighborRailDir != 5);
			}
			else if (dir == Vector3i.Right + Vector3i.Down)
            {
				connected = (((railDir & 4) != 0 && (railDir & 16) == 0) || railDir == 17) && (((neighborRailDir & 1) != 0) && neighborRailDir != 5);
			}
			return connected;
		}

		/// <summary>
		/// Counts how many of the 12 neighbours (four flat, four above, four below) IsConnect links
		/// to the rail at pos, and returns 0 for a cell that holds no rail. BuildRails and
		/// CanConnect treat a count below 2 as a rail that can still be reshaped.
		/// </summary>
		private int ConnectNums(Vector3i pos)
		{
			int cellValue = this.SubsystemTerrain.Terrain.GetCellValue(pos);
			if (!SubsystemRailBlockBehavior.IsRail((ItemId)((short)Terrain.ExtractContents(cellValue))))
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
		/// Decides whether a rail at pos could link toward pos + dir. That is true when the
		/// neighbour is a rail with an end already facing pos, or when it has fewer than two links
		/// and so may be rebuilt to face pos. It never reads the cell at pos, so Construct can call
		/// it before that cell has a direction.
		/// </summary>
		private bool CanConnect(Vector3i pos, Vector3i dir)
		{
			int neighborValue = SubsystemTerrain.Terrain.GetCellValue(pos + dir);
			if (!SubsystemRailBlockBehavior.IsRail((ItemId)((short)Terrain.ExtractContents(neighborValue))))
			{
				return false;
			}

			bool hasMatchingEnd = false;
			var neighborRailDir = RailBlock.GetDir(Terrain.ExtractData(neighborValue));
			if (dir == Vector3i.Forward)
            {
				hasMatchingEnd = (((neighborRailDir & 8) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 18);
			}
			else if (dir == Vector3i.Back)
            {
				hasMatchingEnd = (((neighborRailDir & 2) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 24);
			}
			else if (dir == Vector3i.Left)
            {
				hasMatchingEnd = (((neighborRailDir & 4) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 17);
			}
			else if (dir == Vector3i.Right)
            {
				hasMatchingEnd = (((neighborRailDir & 1) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 20);
			}
			else if (dir == Vector3i.Forward + Vector3i.Up)
			{
				// For neighbours above, the same end test as on the flat applies.
				hasMatchingEnd = (((neighborRailDir & 8) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 18);
			}
			else if (dir == Vector3i.Back + Vector3i.Up)
			{
				hasMatchingEnd = (((neighborRailDir & 2) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 24);
			}
			else if (dir == Vector3i.Left + Vector3i.Up)
			{
				hasMatchingEnd = (((neighborRailDir & 4) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 17);
			}
			else if (dir == Vector3i.Right + Vector3i.Up)
			{
				hasMatchingEnd = (((neighborRailDir & 1) != 0 && (neighborRailDir & 16) == 0) || neighborRailDir == 20);
			}
			else if (dir == Vector3i.Forward + Vector3i.Down)
			{
				// For neighbours below, any value with the facing bit counts except exactly 10, so
				// a slope such as 24 accepts a rail from above.
				hasMatchingEnd = ((neighborRailDir & 8) != 0 && (neighborRailDir != 10));
			}
			else if (dir == Vector3i.Back + Vector3i.Down)
			{
				hasMatchingEnd = ((neighborRailDir & 2) != 0 && (neighborRailDir != 10));
			}
			else if (dir == Vector3i.Left + Vector3i.Down)
			{
				hasMatchingEnd = ((neighborRailDir & 4) != 0 && (neighborRailDir != 5));
			}
			else if (dir == Vector3i.Right + Vector3i.Down)
			{
				hasMatchingEnd = ((neighborRailDir & 1) != 0 && (neighborRailDir != 5));
			}

			// Example: a lone rail to the left with value 10 has no right end (10 & 4 is 0). It
			// has 0 links, though, so this still returns true and the new rail may bend toward it.
			return hasMatchingEnd || ConnectNums(pos + dir) < 2;
		}

		/// <summary>
		/// Maps a yaw in degrees to one of four flat steps, allowing 10 degrees either side. For
		/// example, -5 gives Forward, 85 gives Right and 45 falls through to Zero.
		/// </summary>
		public static Vector3i LookAngle2Dir(float lookAngle)
        {
            if (Math.Abs(lookAngle) < 10)
            {
				return Vector3i.Forward;
            }
            else if (Math.Abs(lookAngle - 270) < 10)
            {
				return Vector3i.Left;
            }
            else if (Math.Abs(lookAngle - 180) < 10)
            {
                return Vector3i.Back;
            }
            else if (Math.Abs(lookAngle - 90) < 10)
            {
				return Vector3i.Right;
            }

			return Vector3i.Zero;
		}

		/// <summary>
		/// Picks the step taken from the rail at pos for a look vector, including a rise or drop of
		/// one level on slopes. It returns Zero for a cell without a rail, a zero look vector or an
		/// unmatched direction code. The branches are tried in the order Z &gt; 0, X &lt; 0, Z &lt;
		/// 0, X &gt; 0, so a diagonal such as (1, 0, 1) takes the Z &gt; 0 branch.
		/// </summary>
		public Vector3i GetDir(Vector3i pos, Vector3i lookdir)
		{
			var value = this.SubsystemTerrain.Terrain.GetCellValue(pos);
            if (!IsRail((ItemId)((short)Terrain.ExtractContents(value))))
            {
				return Vector3i.Zero;
            }

            // Only the horizontal part of the look vector picks the branch.
            lookdir.Y = 0;
            if (lookdir.Z > 0)
            {
                switch ((RailDir)RailBlock.GetDir(Terrain.ExtractData(value)))
                {
                    case RailDir.NORTH_SOUTH:
                        return Vector3i.Forward;
                    case RailDir.EAST_WEST:
                        return Vector3i.Left;
                    case RailDir.ASCENDING_EAST:
                        return Vector3i.Left + Vector3i.Down;
                    case RailDir.ASCENDING_WEST:
                        return Vector3i.Left + Vector3i.Up;
                    case RailDir.ASCENDING_NORTH:
                        return Vector3i.Forward + Vector3i.Up;
                    case RailDir.ASCENDING_SOUTH:
                        return Vector3i.Forward + Vector3i.Down;
                    // For curves the step depends on the look branch. SOUTH_EAST gives Right here
                    // but Back when looking toward negative X.
                    case RailDir.SOUTH_EAST:
                        return Vector3i.Right;
                    case RailDir.SOUTH_WEST:
                        return Vector3i.Left;
                    case RailDir.NORTH_WEST:
                        return Vector3i.Forward;
                    case RailDir.NORTH_EAST:
                        return Vector3i.Forward;
                }
            }
            else if (lookdir.X < 0)
            {
                switch ((RailDir)RailBlock.GetDir(Terrain.ExtractData(value)))
                {
                    case RailDir.NORTH_SOUTH:
                        return Vector3i.Forward;
                    case RailDir.EAST_WEST:
                        return Vector3i.Left;
                    case RailDir.ASCENDING_EAST:
                        return Vector3i.Left + Vector3i.Down;
                    case RailDir.ASCENDING_WEST:
                        return Vector3i.Left + Vector3i.Up;
                    case RailDir.ASCENDING_NORTH:
                        return Vector3i.Forward + Vector3i.Up;
                    case RailDir.ASCENDING_SOUTH:
                        return Vector3i.Forward + Vector3i.Down;
                    case RailDir.SOUTH_EAST:
                        return Vector3i.Back;
                    case RailDir.SOUTH_WEST:
                        return Vector3i.Left;
                    case RailDir.NORTH_WEST:
                        return Vector3i.Left;
                    case RailDir.NORTH_EAST:
                        return Vector3i.Forward;
                }
            }
            else if (lookdir.Z < 0)
            {
                switch ((RailDir)RailBlock.GetDir(Terrain.ExtractData(value)))
                {
                    case RailDir.NORTH_SOUTH:
                        return Vector3i.Back;
                    case RailDir.EAST_WEST:
                        return Vector3i.Left;
                    case RailDir.ASCENDING_EAST:
                        return Vector3i.Left + Vector3i.Down;
                    case RailDir.ASCENDING_WEST:
                        return Vector3i.Left + Vector3i.Up;
                    case RailDir.ASCENDING_NORTH:
                        // Looking toward negative Z reverses the north and south slopes:
                        // ASCENDING_NORTH now steps back and down instead of forward and up.
                        return Vector3i.Back + Vector3i.Down;
                    case RailDir.ASCENDING_SOUTH:
                        return Vector3i.Back + Vector3i.Up;
                    case RailDir.SOUTH_EAST:
                        return Vector3i.Back;
                    case RailDir.SOUTH_WEST:
                        return Vector3i.Back;
                    case RailDir.NORTH_WEST:
                        return Vector3i.Left;
                    case RailDir.NORTH_EAST:
                        return Vector3i.Right;
                }
            }
            else if (lookdir.X > 0)
            {
                switch ((RailDir)RailBlock.GetDir(Terrain.ExtractData(value)))
                {
                    case RailDir.NORTH_SOUTH:
                        return Vector3i.Forward;
                    case RailDir.EAST_WEST:
                        return Vector3i.Right;
                    case RailDir.ASCENDING_EAST:
                        // Looking toward positive X reverses the east and west slopes compared
                        // with the other branches, so ASCENDING_EAST steps Right + Up here.
                        return Vector3i.Right + Vector3i.Up;
                    case RailDir.ASCENDING_WEST:
                        return Vector3i.Right + Vector3i.Down;
                    case RailDir.ASCENDING_NORTH:
                        return Vector3i.Forward + Vector3i.Up;
                    case RailDir.ASCENDING_SOUTH:
                        return Vector3i.Forward + Vector3i.Down;
                    case RailDir.SOUTH_EAST:
                        return Vector3i.Right;
                    case RailDir.SOUTH_WEST:
                        return Vector3i.Back;
                    case RailDir.NORTH_WEST:
                        return Vector3i.Forward;
                    case RailDir.NORTH_EAST:
                        return Vector3i.Right;
                }
            }

            return Vector3i.Zero;
        }

        /// <summary>
        /// Activator, detector and powered rails, which Construct never lets curve.
        /// </summary>
        public static bool IsExtRail(ItemId id)
        {
            return id == ItemId.Activator_Rail
                || id == ItemId.Detector_Rail
                || id == ItemId.Powered_Rail;
        }

        /// <summary>
        /// Plain rails plus the three extended kinds; every rail test in this class goes through
        /// here.
        /// </summary>
        public static bool IsRail(ItemId id)
        {
            return id == ItemId.Rail || IsExtRail(id);
        }

        /// <summary>
        /// Builds the block value a rail of itemId would take at pos, from the neighbours
        /// CanConnect accepts; the value is returned, not written. Each side sets one bit (1 left,
        /// 2 forward, 4 right, 8 back). Neighbours at the same level and one level below share a
        /// bit. Neighbours one level above set that bit in ascStatus, which is also merged into
        /// status. The result has contents itemId, 0 as the second argument, and data starting from
        /// 0 with only the direction set.
        /// </summary>
        public int Construct(ItemId itemId, Vector3i pos)
        {
            int status = 0, ascStatus = 0;
            status |= this.CanConnect(pos, Vector3i.Left) ? 1 : 0;
            status |= this.CanConnect(pos, Vector3i.Forward) ? 2 : 0;
            status |= this.CanConnect(pos, Vector3i.Right) ? 4 : 0;
            status |= this.CanConnect(pos, Vector3i.Back) ? 8 : 0;

            status |= this.CanConnect(pos, Vector3i.Left + Vector3i.Down) ? 1 : 0;
            status |= this.CanConnect(pos, Vector3i.Forward + Vector3i.Down) ? 2 : 0;
            status |= this.CanConnect(pos, Vector3i.Right + Vector3i.Down) ? 4 : 0;
            status |= this.CanConnect(pos, Vector3i.Back + Vector3i.Down) ? 8 : 0;

            ascStatus |= this.CanConnect(pos, Vector3i.Left + Vector3i.Up) ? 1 : 0;
            ascStatus |= this.CanConnect(pos, Vector3i.Forward + Vector3i.Up) ? 2 : 0;
            ascStatus |= this.CanConnect(pos, Vector3i.Right + Vector3i.Up) ? 4 : 0;
            ascStatus |= this.CanConnect(pos, Vector3i.Back + Vector3i.Up) ? 8 : 0;

            status |= ascStatus;

            int railDir = (int)RailDir.NONE;
            // Two opposite ends make a straight and two adjacent ends make a curve; for example, 3
            // (left and forward) gives NORTH_WEST and 8 alone gives NORTH_SOUTH. Three ends also
            // pick a curve: 11 (left, forward, back) gives NORTH_WEST, and all four give
            // SOUTH_EAST. Status 0 matches no case, so railDir keeps its starting value.
            switch (status)
            {
                case 15:
                    railDir = (int)RailDir.SOUTH_EAST;
                    break;
                case 3:
                    railDir = (int)RailDir.NORTH_WEST;
                    break; ;
                case 6:
                    railDir = (int)RailDir.NORTH_EAST;
                    break; ;
                case 9:
                    railDir = (int)RailDir.SOUTH_WEST;
                    break; ;
                case 10:
                    railDir = (int)RailDir.NORTH_SOUTH;
                    break; ;
                case 5:
                    railDir = (int)RailDir.EAST_WEST;
                    break; ;
                case 12:
                    railDir = (int)RailDir.SOUTH_EAST;
                    break;
                case 2:
                    railDir = (int)RailDir.NORTH_SOUTH;
                    break; ;
                case 4:
                    railDir = (int)RailDir.EAST_WEST;
                    break; ;
                case 8:
                    railDir = (int)RailDir.NORTH_SOUTH;
                    break; ;
                case 1:
                    railDir = (int)RailDir.EAST_WEST;
                    break; ;
                case 11:
                    railDir = (int)RailDir.NORTH_WEST;
                    break; ;
                case 7:
                    railDir = (int)RailDir.NORTH_EAST;
                    break; ;
                case 13:
                    railDir = (int)RailDir.SOUTH_WEST;
                    break; ;
                case 14:
                    railDir = (int)RailDir.SOUTH_EAST;
                    break;
            }

            // Extended rails cannot curve: any curve result becomes NORTH_SOUTH, so status 3 gives
            // NORTH_SOUTH.
            if (IsExtRail(itemId))
            {
                if (railDir == (int)RailDir.SOUTH_EAST)
                {
                    railDir = (int)RailDir.NORTH_SOUTH;
                }
                else if (railDir == (int)RailDir.SOUTH_WEST)
                {
                    railDir = (int)RailDir.NORTH_SOUTH;
                }
                else if (railDir == (int)RailDir.NORTH_WEST)
                {
                    railDir = (int)RailDir.NORTH_SOUTH;
                }
                else if (railDir == (int)RailDir.NORTH_EAST)
                {
                    railDir = (int)RailDir.NORTH_SOUTH;
                }
            }

            // A straight becomes a slope when a rail above can connect. The tests run east, west,
            // south, north, and each later match overwrites the earlier one. For example, rails
            // above on both left and right give status 5, which is EAST_WEST, and then
            // ASCENDING_WEST.
            if (railDir == (int)RailDir.EAST_WEST || railDir == (int)RailDir.NORTH_SOUTH)
            {
                if ((ascStatus & 4) != 0)
                {
                    railDir = (int)RailDir.ASCENDING_EAST;
                }
                if ((ascStatus & 1) != 0)
                {
                    railDir = (int)RailDir.ASCENDING_WEST;
                }
                if ((ascStatus & 8) != 0)
                {
                    railDir = (int)RailDir.ASCENDING_SOUTH;
                }
                if ((ascStatus & 2) != 0)
                {
                    railDir = (int)RailDir.ASCENDING_NORTH;
                }
            }

			return Terrain.MakeBlockValue((int)itemId, 0, RailBlock.SetDir(0, railDir));
		}

		/// <summary>
		/// Reshapes the rail at pos in place; itemId -1 means keep the block kind already in the
		/// cell. A non-forced call only changes an existing rail with fewer than two links, so
		/// rails with two or more links are left alone. A forced call always computes a shape.
		/// check then reshapes the 12 neighbours with calls that neither force nor check, so the
		/// change stops after one ring.
		/// </summary>
		public void BuildRails(Vector3i pos, ItemId itemId = (ItemId)(-1), bool check = false, bool force = false)
		{
			int oldValue = SubsystemTerrain.Terrain.GetCellValue(pos);
			ItemId id = (ItemId)((short)Terrain.ExtractContents(oldValue));

			if (itemId == (ItemId)(-1))
            {
				itemId = id;
            }

			if (force || (IsRail(id) && ConnectNums(pos) < 2))
			{
				int newValue = Construct(itemId, pos);
				// A forced build with no usable neighbour still needs a direction, so it falls
				// back to code 10.
				if (force && RailBlock.GetDir(Terrain.ExtractData(newValue)) == 0)
				{
					newValue = Terrain.ReplaceData(newValue, RailBlock.SetDir(Terrain.ExtractData(newValue), 10));
				}

				// Power is carried over only when the cell held a rail before this call; otherwise
				// it is set to 0.
				newValue = Terrain.ReplaceData(newValue, RailBlock.SetPower(Terrain.ExtractData(newValue), IsRail(id) ? RailBlock.GetPower(Terrain.ExtractData(oldValue)) : 0));
				// Direction 0 means no shape was found, and the cell is then left untouched.
				if (RailBlock.GetDir(Terrain.ExtractData(newValue)) != 0)
				{
					SubsystemTerrain.ChangeCell(pos.X, pos.Y, pos.Z, newValue);
				}
			}

			if (check)
			{
				CheckAndBuildNeighbors(pos);
			}
		}

        /// <summary>
        /// Calls BuildRails on all 12 cells a rail can link to: flat first, then below, then above.
        /// Order matters, because each rebuild changes what later CanConnect and ConnectNums calls
        /// see. Each call uses the defaults, so it keeps the cell's own kind and only reshapes
        /// rails with fewer than two links.
        /// </summary>
        private void CheckAndBuildNeighbors(Vector3i pos)
        {
			BuildRails(pos + Vector3i.Left);
			BuildRails(pos + Vector3i.Forward);
			BuildRails(pos + Vector3i.Right);
			BuildRails(pos + Vector3i.Back);

			BuildRails(pos + Vector3i.Left + Vector3i.Down);
			BuildRails(pos + Vector3i.Forward + Vector3i.Down);
			BuildRails(pos + Vector3i.Right + Vector3i.Down);
			BuildRails(pos + Vector3i.Back + Vector3i.Down);

			BuildRails(pos + Vector3i.Left + Vector3i.Up);
			BuildRails(pos + Vector3i.Forward + Vector3i.Up);
			BuildRails(pos + Vector3i.Right + Vector3i.Up);
			BuildRails(pos + Vector3i.Back + Vector3i.Up);
		}

        /// <summary>
        /// Neighbours are rebuilt only when buildNeighbors is set. The return value tells
        /// whether that happened.
        /// </summary>
        public bool CheckAndRemoveRailAt(Vector3i pos, bool drop, bool buildNeighbors = true)
		{
            if (buildNeighbors)
            {
				// The cell at pos itself is not rebuilt here, only its neighbours.
				CheckAndBuildNeighbors(pos);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Removes the rail one level lower on the side opposite railAscDir, but only when it is a
		/// handled block and links up into pos. For example, ASCENDING_NORTH checks (x, y-1,
		/// z-1).
		/// </summary>
		private void DestroyAscRail(RailDir railAscDir, Vector3i pos)
		{
			int x;
			int y = pos.Y - 1;
			int z;
			Vector3i dir;
			switch (railAscDir)
			{
				case RailDir.ASCENDING_NORTH:
					x = pos.X;
					z = pos.Z - 1;
					dir = Vector3i.Back + Vector3i.Down;
					break;
				case RailDir.ASCENDING_SOUTH:
					x = pos.X;
					z = pos.Z + 1;
					dir = Vector3i.Forward + Vector3i.Down;
					break;
				case RailDir.ASCENDING_EAST:
					x = pos.X + 1;
					z = pos.Z;
					dir = Vector3i.Right + Vector3i.Down;
					break;
				case RailDir.ASCENDING_WEST:
					x = pos.X - 1;
					z = pos.Z;
					dir = Vector3i.Left + Vector3i.Down;
					break;
                default:
					return;
			}
			int lowerValue = SubsystemTerrain.Terrain.GetCellValue(x, y, z);
			int contents = Terrain.ExtractContents(lowerValue);
            // The link is tested from pos, so nothing is destroyed unless pos still holds a rail
            // with an end pointing down that way; both operands of & are always evaluated.
            bool connect = this.IsConnect(pos, dir);
            if (HandledBlocks.Contains(contents) & connect)
			{
                SubsystemTerrain.DestroyCell(x, y, z, 0, false, false);
			}
		}

		public override void OnBlockMovedByPiston(int value, Vector3i oldPos, Vector3i newPos, bool isMovedBack, bool isMovingDataEmpty)
		{
			// Hands both positions to the cart behaviour; the rail's own shape is not recomputed
			// here.
			m_subsystemCartBlockBehavior.MoveCartByPiston(oldPos, newPos);
		}

		public override void Load(ValuesDictionary valuesDictionary)
		{
			base.Load(valuesDictionary);
			// This must run before any piston event, since OnBlockMovedByPiston calls through this
			// field.
			this.m_subsystemCartBlockBehavior = base.Project.FindSubsystem<SubsystemCartBlockBehavior>();
		}
	}
}
