using WELDAZO.CraftLib;

namespace Craft
{
    public class IronDoorBlock : DoorBlock
    {
        public override ItemId ItemId => ItemId.Iron_Door;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            IsTransparent = true;
            DefaultTextureSlot = 115;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 25f;
        }
    }
}
