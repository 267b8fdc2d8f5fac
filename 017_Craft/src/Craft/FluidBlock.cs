using Core;

namespace Craft
{
    /// <summary>
    /// A fluid: its level, kept in the data, is 0 in a source and grows by one a cell as the fluid
    /// flows away from it, up to MaxLevel. The surface of a cell lies level / (MaxLevel + 1) below
    /// its top.
    /// </summary>
    public abstract class FluidBlock : Block
    {
        public readonly int MaxLevel;

        protected FluidBlock(int maxLevel)
        {
            MaxLevel = maxLevel;
        }

        public override void Initialize()
        {
            base.Initialize();
            IsCollidable = false;
            IsFluidBlocker = false;
            IsPlaceable = false;
            IsTransparent = true;
        }

        public static int GetLevel(int data)
        {
            return data & 15;
        }

        public static int SetLevel(int data, int level)
        {
            return (data & ~15) | (level & 15);
        }

        /// <summary>
        /// How far the surface of a cell of this level lies below the top of the cell.
        /// </summary>
        public float GetSurfaceDrop(int level)
        {
            return level / (MaxLevel + 1f);
        }

        /// <summary>
        /// The height of the surface above the bottom of the cell at its four top corners (-x-z,
        /// +x-z, -x+z, +x+z): at each corner the highest surface of the cells of this fluid around it.
        /// Fluid above the cell fills it to the top.
        /// </summary>
        public void CalculateFluidBlockHeights(Terrain terrain, int x, int y, int z, int data, out float height1, out float height2, out float height3, out float height4)
        {
            if (Terrain.ExtractContents(terrain.GetCellValue(x, y + 1, z)) == BlockIndex)
            {
                height1 = height2 = height3 = height4 = 1f;
                return;
            }
            float own = 1f - GetSurfaceDrop(GetLevel(data));
            height1 = CornerHeight(terrain, x, y, z, -1, -1, own);
            height2 = CornerHeight(terrain, x, y, z, 1, -1, own);
            height3 = CornerHeight(terrain, x, y, z, -1, 1, own);
            height4 = CornerHeight(terrain, x, y, z, 1, 1, own);
        }

        /// <summary>
        /// The fluid's cell: its faces against other contents, its top at each corner's surface height.
        /// </summary>
        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            CalculateFluidBlockHeights(generator.Terrain, x, y, z, Terrain.ExtractData(value), out float height1, out float height2, out float height3, out float height4);
            generator.GenerateTopFluidVertices(this, value, x, y, z, height1, height2, height4, height3, Color.White, Color.White, Color.White, Color.White, Color.White, GetFaceTextureSlot(4, value), geometry.TransparentSubsetsByFace);
        }

        private float CornerHeight(Terrain terrain, int x, int y, int z, int dx, int dz, float own)
        {
            float result = own;
            foreach ((int cx, int cz) in new[] { (x + dx, z), (x, z + dz), (x + dx, z + dz) })
            {
                int value = terrain.GetCellValue(cx, y, cz);
                if (Terrain.ExtractContents(value) == BlockIndex)
                {
                    result = MathUtils.Max(result, 1f - GetSurfaceDrop(GetLevel(Terrain.ExtractData(value))));
                }
            }
            return result;
        }
    }
}
