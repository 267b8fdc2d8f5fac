using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Vines hanging on the side of a block.
    /// </summary>
    public class VinesBlock : Block
    {
        public override ItemId ItemId => ItemId.Vines;

        public override void Initialize()
        {
            base.Initialize();
            IsCollidable = false;
            IsFluidBlocker = false;
            IsTransparent = true;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateVerticalFlatVertices(this, geometry, value, x, y, z);
        }
    }
}
