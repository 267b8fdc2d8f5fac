using WELDAZO.CraftLib;

namespace Craft
{
    public class BookshelfBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Bookshelf;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            DefaultTextureSlot = 24;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
            ExplosionResilience = 15f;
            FireEncouragement = 0.05f;
            Flammability = 0.2f;
        }
    }
}
