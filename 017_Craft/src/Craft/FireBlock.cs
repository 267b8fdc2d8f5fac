using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Fire burning on a block; lit inside a portal frame, it opens the portal.
    /// </summary>
    public class FireBlock : Block
    {
        public override ItemId ItemId => ItemId.Fire;

        public override void Initialize()
        {
            base.Initialize();
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateFireVertices(x, y, z, DefaultTextureSlot, geometry.AlphaTestSubsetsByFace);
        }
    }
}
