using System;
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Portals
{
    /// <summary>
    /// A portal frame standing across one horizontal axis (Along): a rectangle of frame blocks
    /// around an opening of MinWidth x MinHeight to MaxSize x MaxSize cells. Once found (or placed),
    /// it knows its opening: the lowest cell at the start of the axis is the portal's position, the
    /// lowest cell in the middle of the opening is where a player arrives.
    /// </summary>
    public abstract class PortalPatternSettings
    {
        public const int MinWidth = 2;

        public const int MinHeight = 3;

        public const int MaxSize = 21;

        /// <summary>
        /// How far around the wanted place a new portal may be built.
        /// </summary>
        private const int SearchRadius = 16;

        private readonly PortalManager _portalManager;

        private Vector3i _min;

        private int _width;

        private int _height;

        private bool _isFound;

        /// <summary>
        /// (this pattern, the outer corner the frame was placed at, the dimension, whether a free
        /// place was found).
        /// </summary>
        public event Action<PortalPatternSettings, Vector3i, DimensionType, bool> FindSpaceForPortalCompleted;

        protected PortalPatternSettings(PortalManager portalManager)
        {
            _portalManager = portalManager;
        }

        /// <summary>
        /// The horizontal axis the frame's width runs along.
        /// </summary>
        protected abstract Vector3i Along { get; }

        public Vector3i PortalPosition => _min;

        public Vector3i PlayerPosition { get; private set; }

        public bool IsDirrectionX()
        {
            return Along.X != 0;
        }

        public void Init()
        {
            _isFound = false;
            _min = Vector3i.Zero;
            _width = 0;
            _height = 0;
        }

        /// <summary>
        /// Finds the frame around the opening cell blockWorldPos: down to the frame's bottom, then
        /// to its sides and its top, and every frame block of the rectangle must be there.
        /// </summary>
        public bool FindPortalFrame(Vector3i blockWorldPos)
        {
            Init();
            if (IsFrame(blockWorldPos))
            {
                return false;
            }
            int bottom = blockWorldPos.Y;
            while (!IsFrame(new Vector3i(blockWorldPos.X, bottom - 1, blockWorldPos.Z)))
            {
                if (--bottom <= blockWorldPos.Y - MaxSize || bottom <= 0)
                {
                    return false;
                }
            }
            var foot = new Vector3i(blockWorldPos.X, bottom, blockWorldPos.Z);
            int left = 0;
            while (!IsFrame(foot - (left + 1) * Along))
            {
                if (++left >= MaxSize)
                {
                    return false;
                }
            }
            int right = 0;
            while (!IsFrame(foot + (right + 1) * Along))
            {
                if (++right >= MaxSize)
                {
                    return false;
                }
            }
            Vector3i min = foot - left * Along;
            int height = 1;
            while (!IsFrame(min + new Vector3i(0, height, 0)))
            {
                if (++height > MaxSize)
                {
                    return false;
                }
            }
            _min = min;
            _width = left + right + 1;
            _height = height;
            _isFound = _width >= MinWidth && _height >= MinHeight && _width <= MaxSize && IsFrameComplete();
            return _isFound;
        }

        /// <summary>
        /// As FindPortalFrame; portalMainPosition gets the portal's position and portals the cells
        /// of the frame and of its opening.
        /// </summary>
        public bool FindPortalFrame(Vector3i blockWorldPos, ref Vector3i portalMainPosition, out List<Vector3i> portals)
        {
            portals = new List<Vector3i>();
            if (!FindPortalFrame(blockWorldPos))
            {
                return false;
            }
            portalMainPosition = PortalPosition;
            portals.AddRange(GetFramePositions());
            portals.AddRange(GetInnerPositions());
            return true;
        }

        /// <summary>
        /// The opening holds only air, fire or portal.
        /// </summary>
        public bool CheckIfEmptyInside()
        {
            foreach (Vector3i position in GetInnerPositions())
            {
                ItemId id = _portalManager.GetBlockData(position).ItemId;
                if (id != ItemId.Air && id != ItemId.Fire && id != ItemId.Portal)
                {
                    return false;
                }
            }
            return true;
        }

        public void PlaceInnerBlocks(ItemId itemId)
        {
            PlaceInnerBlocks(itemId, id => true);
        }

        /// <summary>
        /// Only the cells of the opening whose block the predicate accepts change.
        /// </summary>
        public void PlaceInnerBlocks(ItemId itemId, Func<ItemId, bool> predicate)
        {
            XCraft.Craft.EvolvedBlocks updated = null;
            foreach (Vector3i position in GetInnerPositions())
            {
                BlockData old = _portalManager.GetBlockData(position);
                if (predicate(old.ItemId))
                {
                    AddBlock(ref updated, position, old, itemId);
                }
            }
            _portalManager.UpdateBlockWithRender(updated);
        }

        public void PlaceInnerBlocks(ItemId itemId, ref XCraft.Craft.EvolvedBlocks updated)
        {
            foreach (Vector3i position in GetInnerPositions())
            {
                AddBlock(ref updated, position, _portalManager.GetBlockData(position), itemId);
            }
        }

        /// <summary>
        /// Builds a frame of the smallest size with its lower outer corner (at the start of the
        /// axis) at worldPosition; the opening is left as it is.
        /// </summary>
        public void PlaceFrame(ItemId frame, Vector3i worldPosition, ref XCraft.Craft.EvolvedBlocks updated)
        {
            SetSmallestFrame(worldPosition);
            foreach (Vector3i position in GetFramePositions())
            {
                AddBlock(ref updated, position, _portalManager.GetBlockData(position), frame);
            }
        }

        /// <summary>
        /// A floor of frame blocks on both sides of the frame to be placed, so that a player stepping out
        /// of the portal has ground.
        /// </summary>
        public void PlaceSpaceGapForFrame(ref XCraft.Craft.EvolvedBlocks updated)
        {
            var across = new Vector3i(Along.Z, 0, Along.X);
            for (int i = -1; i <= _width; i++)
            {
                foreach (int side in new[] { -1, 1 })
                {
                    Vector3i position = _min + i * Along + side * across + Vector3i.Down;
                    AddBlock(ref updated, position, _portalManager.GetBlockData(position), PortalManager.Frame);
                }
            }
        }

        /// <summary>
        /// Looks, nearest first, within SearchRadius of the wanted position for a place where the
        /// frame stands on solid ground with air all around it; the frame's corner is that place, or
        /// the wanted position itself when none is found.
        /// </summary>
        public void FindSpaceForPortal(Vector3i desiredPosition, DimensionType dimensionType)
        {
            for (int radius = 0; radius <= SearchRadius; radius++)
            {
                for (int dx = -radius; dx <= radius; dx++)
                {
                    for (int dz = -radius; dz <= radius; dz++)
                    {
                        if (Math.Max(Math.Abs(dx), Math.Abs(dz)) != radius)
                        {
                            continue;
                        }
                        for (int dy = -SearchRadius; dy <= SearchRadius; dy++)
                        {
                            Vector3i corner = desiredPosition + new Vector3i(dx, dy, dz);
                            if (IsSpaceForFrame(corner))
                            {
                                SetSmallestFrame(corner);
                                FindSpaceForPortalCompleted?.Invoke(this, corner, dimensionType, true);
                                return;
                            }
                        }
                    }
                }
            }
            SetSmallestFrame(desiredPosition);
            FindSpaceForPortalCompleted?.Invoke(this, desiredPosition, dimensionType, false);
        }

        /// <summary>
        /// The four outer corners of the frame: lower start, lower end, upper start, upper end.
        /// </summary>
        public Vector3i[] GetCorners()
        {
            Vector3i low = _min - Along + Vector3i.Down;
            Vector3i high = _min + _width * Along + new Vector3i(0, _height, 0);
            return new[] { low, new Vector3i(high.X, low.Y, high.Z), new Vector3i(low.X, high.Y, low.Z), high };
        }

        /// <summary>
        /// Whether corners (as GetCorners gives them) are those of a complete frame across this
        /// pattern's axis; if so, the pattern takes that frame.
        /// </summary>
        public bool ValidateCorners(Vector3i[] corners)
        {
            Init();
            if (corners == null || corners.Length != 4)
            {
                return false;
            }
            Vector3i span = corners[3] - corners[0];
            Vector3i across = new Vector3i(Along.Z, 0, Along.X);
            int width = span.X * Along.X + span.Z * Along.Z - 1;
            if (span.X * across.X + span.Z * across.Z != 0 || width < MinWidth || span.Y - 1 < MinHeight)
            {
                return false;
            }
            _min = corners[0] + Along + Vector3i.Up;
            _width = width;
            _height = span.Y - 1;
            _isFound = IsFrameComplete();
            return _isFound;
        }

        public Vector3i CalculatePortalPosition()
        {
            return _min;
        }

        public Vector3i CalucatePlayerPosition()
        {
            return _min + _width / 2 * Along;
        }

        /// <summary>
        /// A player may arrive at position when it is the frame's arrival cell and the cell and the
        /// one above it are open; it becomes PlayerPosition.
        /// </summary>
        public bool CheckPlayerPosition(Vector3i position)
        {
            if (!_isFound || position != CalucatePlayerPosition() || !IsOpen(position) || !IsOpen(position + Vector3i.Up))
            {
                return false;
            }
            PlayerPosition = position;
            return true;
        }

        /// <summary>
        /// The frame of the smallest size with its lower outer corner (at the start of the axis) at
        /// corner.
        /// </summary>
        private void SetSmallestFrame(Vector3i corner)
        {
            _min = corner + Along + Vector3i.Up;
            _width = MinWidth;
            _height = MinHeight;
            _isFound = true;
        }

        private bool IsOpen(Vector3i position)
        {
            ItemId id = _portalManager.GetBlockData(position).ItemId;
            return id == ItemId.Air || id == ItemId.Portal || id == ItemId.Fire;
        }

        private bool IsFrame(Vector3i position)
        {
            return _portalManager.GetBlock(_portalManager.GetBlockDataPosition(position)) == PortalManager.Frame;
        }

        private bool IsFrameComplete()
        {
            foreach (Vector3i position in GetFramePositions())
            {
                if (!IsFrame(position))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The frame needs solid ground under its bottom and air where it and its opening stand.
        /// </summary>
        private bool IsSpaceForFrame(Vector3i corner)
        {
            for (int i = 0; i < MinWidth + 2; i++)
            {
                Vector3i foot = corner + i * Along;
                if (!_portalManager.GetBlockData(foot + Vector3i.Down).IsCollidable)
                {
                    return false;
                }
                for (int y = 0; y < MinHeight + 2; y++)
                {
                    if (_portalManager.GetBlockData(foot + new Vector3i(0, y, 0)).ItemId != ItemId.Air)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private IEnumerable<Vector3i> GetInnerPositions()
        {
            for (int i = 0; i < _width; i++)
            {
                for (int y = 0; y < _height; y++)
                {
                    yield return _min + i * Along + new Vector3i(0, y, 0);
                }
            }
        }

        private IEnumerable<Vector3i> GetFramePositions()
        {
            for (int i = -1; i <= _width; i++)
            {
                yield return _min + i * Along + Vector3i.Down;
                yield return _min + i * Along + new Vector3i(0, _height, 0);
            }
            for (int y = 0; y < _height; y++)
            {
                yield return _min - Along + new Vector3i(0, y, 0);
                yield return _min + _width * Along + new Vector3i(0, y, 0);
            }
        }

        private void AddBlock(ref XCraft.Craft.EvolvedBlocks updated, Vector3i position, BlockData old, ItemId itemId)
        {
            BlockDataPosition blockDataPosition = _portalManager.GetBlockDataPosition(position);
            _portalManager.AddUpdatedBlock(ref updated, blockDataPosition.Chunk, position, old, new BlockData(itemId));
        }
    }
}
