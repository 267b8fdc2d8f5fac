using System.Collections.Generic;
using Core;
using TemplatesDatabase;
using Vector3i = WELDAZO.CraftLib.Vector3i;

namespace Craft
{
    /// <summary>
    /// Spreads a fluid over the terrain. A fluid cell that was added, or whose neighbour changed,
    /// waits for the next SpreadFluid: then it falls into an empty cell below, or else flows to the
    /// empty cells beside it one level lower; a flowing cell no longer fed by a higher one dries
    /// up. Where sources are generated, an empty cell on solid ground between two sources becomes
    /// a source.
    /// </summary>
    public abstract class SubsystemFluidBlockBehavior : SubsystemBlockBehavior
    {
        private readonly FluidBlock m_fluidBlock;

        private readonly bool m_generateSources;

        private HashSet<Vector3i> m_toUpdate = new HashSet<Vector3i>();

        protected SubsystemTime SubsystemTime { get; private set; }

        protected SubsystemAmbientSounds SubsystemAmbientSounds { get; private set; }

        protected SubsystemFluidBlockBehavior(FluidBlock fluidBlock, bool generateSources)
        {
            m_fluidBlock = fluidBlock;
            m_generateSources = generateSources;
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            SubsystemTime = Project.FindSubsystem<SubsystemTime>(true);
            SubsystemAmbientSounds = Project.FindSubsystem<SubsystemAmbientSounds>(true);
        }

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
            m_toUpdate.Add(new Vector3i(x, y, z));
        }

        public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
        {
            m_toUpdate.Add(new Vector3i(x, y, z));
        }

        /// <summary>
        /// Only cells of loaded chunks take part.
        /// </summary>
        protected bool CanUpdateFluid(int x, int y, int z)
        {
            return SubsystemTerrain.Terrain.IsCellValid(x, y, z) && SubsystemTerrain.Terrain.GetChunkAtCell(x, z) != null;
        }

        /// <summary>
        /// The hiss of a fluid turning the block it met into another.
        /// </summary>
        protected void OnFluidInteractSetBlock(int x, int y, int z)
        {
            SubsystemAudio.PlaySound("Audio/Sizzle", 1f, 0f, new Vector3(x + 0.5f, y + 0.5f, z + 0.5f), 5f, true);
        }

        /// <summary>
        /// One step of the fluid: the cells waiting since the last step are updated; the cells they
        /// change wait for the next.
        /// </summary>
        protected void SpreadFluid()
        {
            HashSet<Vector3i> cells = m_toUpdate;
            m_toUpdate = new HashSet<Vector3i>();
            foreach (Vector3i p in cells)
            {
                int value = SubsystemTerrain.Terrain.GetCellValue(p);
                if (Terrain.ExtractContents(value) != m_fluidBlock.BlockIndex || !CanUpdateFluid(p.X, p.Y, p.Z))
                {
                    continue;
                }
                int level = FluidBlock.GetLevel(Terrain.ExtractData(value));
                if (level > 0)
                {
                    int fedLevel = CalculateFedLevel(p);
                    if (fedLevel > m_fluidBlock.MaxLevel)
                    {
                        SubsystemTerrain.ChangeCell(p.X, p.Y, p.Z, 0);
                        continue;
                    }
                    if (fedLevel != level)
                    {
                        level = fedLevel;
                        SubsystemTerrain.ChangeCell(p.X, p.Y, p.Z, Terrain.ReplaceData(value, FluidBlock.SetLevel(Terrain.ExtractData(value), level)));
                    }
                }
                if (CanFlowInto(p.X, p.Y - 1, p.Z, 1))
                {
                    SetFluid(p.X, p.Y - 1, p.Z, 1);
                }
                else if (level < m_fluidBlock.MaxLevel && !IsFluid(p.X, p.Y - 1, p.Z))
                {
                    foreach (Vector3i direction in Vector3i.Directions4)
                    {
                        if (CanFlowInto(p.X + direction.X, p.Y, p.Z + direction.Z, level + 1))
                        {
                            SetFluid(p.X + direction.X, p.Y, p.Z + direction.Z, level + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The distance from p to the centre of the nearest cell of this fluid (flowing, not a
        /// source, if asked) within radius cells; null if there is none.
        /// </summary>
        public float? CalculateDistanceToFluid(Vector3 p, int radius, bool flowingFluidOnly)
        {
            float? result = null;
            int cx = Terrain.ToCell(p.X), cy = Terrain.ToCell(p.Y), cz = Terrain.ToCell(p.Z);
            for (int x = cx - radius; x <= cx + radius; x++)
            {
                for (int y = cy - radius; y <= cy + radius; y++)
                {
                    for (int z = cz - radius; z <= cz + radius; z++)
                    {
                        int value = SubsystemTerrain.Terrain.GetCellValue(x, y, z);
                        if (Terrain.ExtractContents(value) == m_fluidBlock.BlockIndex && (!flowingFluidOnly || FluidBlock.GetLevel(Terrain.ExtractData(value)) > 0))
                        {
                            float distance = Vector3.Distance(p, new Vector3(x + 0.5f, y + 0.5f, z + 0.5f));
                            if (!result.HasValue || distance < result.Value)
                            {
                                result = distance;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The flow of the fluid in the cell, horizontally (X, Z), toward the lower surfaces around
        /// it; null, with no fluid and no surface height, where the cell holds no fluid.
        /// </summary>
        public Vector2? CalculateFlowSpeed(int x, int y, int z, out FluidBlock fluidBlock, out float? surfaceHeight)
        {
            int value = SubsystemTerrain.Terrain.GetCellValue(x, y, z);
            fluidBlock = BlocksManager.Blocks[Terrain.ExtractContents(value)] as FluidBlock;
            if (fluidBlock == null)
            {
                surfaceHeight = null;
                return null;
            }
            float surface = y + 1 - fluidBlock.GetSurfaceDrop(FluidBlock.GetLevel(Terrain.ExtractData(value)));
            surfaceHeight = surface;
            Vector2 flow = Vector2.Zero;
            foreach (Vector3i direction in Vector3i.Directions4)
            {
                int neighbor = SubsystemTerrain.Terrain.GetCellValue(x + direction.X, y, z + direction.Z);
                float neighborSurface;
                if (Terrain.ExtractContents(neighbor) == fluidBlock.BlockIndex)
                {
                    neighborSurface = y + 1 - fluidBlock.GetSurfaceDrop(FluidBlock.GetLevel(Terrain.ExtractData(neighbor)));
                }
                else if (!BlocksManager.Blocks[Terrain.ExtractContents(neighbor)].IsFluidBlocker)
                {
                    neighborSurface = y;
                }
                else
                {
                    continue;
                }
                flow += (surface - neighborSurface) * new Vector2(direction.X, direction.Z);
            }
            return 2f * flow;
        }

        private bool IsFluid(int x, int y, int z)
        {
            return Terrain.ExtractContents(SubsystemTerrain.Terrain.GetCellValue(x, y, z)) == m_fluidBlock.BlockIndex;
        }

        /// <summary>
        /// The level this flowing cell gets from its neighbours: 1 under falling fluid, one more
        /// than the lowest level beside it, 0 (a new source) between two sources on solid ground.
        /// </summary>
        private int CalculateFedLevel(Vector3i p)
        {
            if (IsFluid(p.X, p.Y + 1, p.Z))
            {
                return 1;
            }
            int result = int.MaxValue;
            int sources = 0;
            foreach (Vector3i direction in Vector3i.Directions4)
            {
                int value = SubsystemTerrain.Terrain.GetCellValue(p.X + direction.X, p.Y, p.Z + direction.Z);
                if (Terrain.ExtractContents(value) == m_fluidBlock.BlockIndex)
                {
                    int level = FluidBlock.GetLevel(Terrain.ExtractData(value));
                    result = MathUtils.Min(result, level + 1);
                    sources += level == 0 ? 1 : 0;
                }
            }
            int below = SubsystemTerrain.Terrain.GetCellValue(p.X, p.Y - 1, p.Z);
            if (m_generateSources && sources >= 2 && BlocksManager.Blocks[Terrain.ExtractContents(below)].IsFluidBlocker)
            {
                return 0;
            }
            return result;
        }

        /// <summary>
        /// Fluid flows into an empty cell, one it does not block (which is washed away), or a
        /// cell of the same fluid at a higher level.
        /// </summary>
        private bool CanFlowInto(int x, int y, int z, int level)
        {
            if (!CanUpdateFluid(x, y, z))
            {
                return false;
            }
            int value = SubsystemTerrain.Terrain.GetCellValue(x, y, z);
            int contents = Terrain.ExtractContents(value);
            if (contents == m_fluidBlock.BlockIndex)
            {
                return FluidBlock.GetLevel(Terrain.ExtractData(value)) > level;
            }
            Block block = BlocksManager.Blocks[contents];
            return !block.IsFluidBlocker && !(block is FluidBlock);
        }

        private void SetFluid(int x, int y, int z, int level)
        {
            if (Terrain.ExtractContents(SubsystemTerrain.Terrain.GetCellValue(x, y, z)) != m_fluidBlock.BlockIndex)
            {
                SubsystemTerrain.DestroyCell(x, y, z, 0);
            }
            SubsystemTerrain.ChangeCell(x, y, z, Terrain.MakeBlockValue(m_fluidBlock.BlockIndex, 0, FluidBlock.SetLevel(0, level)));
        }
    }
}
