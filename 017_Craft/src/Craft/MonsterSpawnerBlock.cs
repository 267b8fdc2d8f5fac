using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// A cage: a cube seen through.
    /// </summary>
    public class MonsterSpawnerBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Monster_Spawner;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            IsTransparent = true;
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 25f;
        }

        public override bool IsCube() => false;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            generator.GenerateCubeVertices(this, value, x, y, z, Core.Color.White, geometry.AlphaTestSubsetsByFace);
        }
    }
}
