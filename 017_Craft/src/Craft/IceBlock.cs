using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Slippery like packed ice; broken without silk touch it melts (SubsystemIceBlockBehavior).
    /// </summary>
    public class IceBlock : CubeBlock
    {
        public override ItemId ItemId => ItemId.Ice;

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.5f;
            HarvestTools = new[] { ToolType.None, ToolType.Pickaxe };
            DefaultTextureSlot = 68;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Ice";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "None";
            ExplosionResilience = 2.5f;
            FrictionFactor = 0.1f;
            LightAttenuation = 2;
            SilkTouch = true;
        }
    }
}
