using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Glass with 17 types, like the pane: type 0 is plain and types 1-16 are the palette's colours.
    /// </summary>
    public class GlassBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Glass;

        public override int TypeCount => 17;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.3f;
            IsTransparent = true;
            DefaultTextureSlot = 352;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Glass";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 1.5f;
            GetCanBeIgnitedWithFlintAndSteel = false;
            SilkTouch = true;
        }

        public override bool IsCube() => false;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            int type = GetType(Terrain.ExtractData(value));
            generator.GenerateCubeVertices(this, value, x, y, z, type == 0 ? Color.White : WorldPalette.GetColor(type - 1), geometry.AlphaTestSubsetsByFace);
        }

        public override int GetHiddenSlotContent(Item item) => item.DecorId != 0 ? base.GetHiddenSlotContent(item) : TypeCount;
    }
}
