using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Trapdoor made of iron: harder than the wooden one and dug with a pickaxe.
    /// </summary>
    public class IronTrapdoorBlock : TrapdoorBlock
    {
        public override ItemId ItemId => ItemId.Iron_Trapdoor;

        public IronTrapdoorBlock() : base("Models/IronTrapdoor")
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 5f;
            HarvestTools = new[] { ToolType.Pickaxe };
            HarvestMaterials = new[] { ItemMaterial.Wooden, ItemMaterial.Stone, ItemMaterial.Iron, ItemMaterial.Dimond, ItemMaterial.Golden };
            DefaultIconBlockOffset = new Vector3(0, 0.8f, 0);
            FirstPersonScale = 0.3f;
            FirstPersonOffset = new Vector3(-0.6f, -0.5f, -1.6f);
            FirstPersonRotation = new Vector3(10.0f, 0f, 10f);
            InHandScale = 0.25f;
            InHandRotation = new Vector3(90f, 0f, 0f);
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
