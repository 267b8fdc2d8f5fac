using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The world's floor: too hard to dig (BlockMap's admin block), and it yields nothing.
    /// </summary>
    public class BedrockBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Bedrock;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 8.5070587E+36f;
            HarvestTools = new ToolType[0];
            DefaultTextureSlot = 16;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 1.8E+08f;
        }
    }
}
