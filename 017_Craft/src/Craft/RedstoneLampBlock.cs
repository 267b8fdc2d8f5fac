namespace Craft
{
    /// <summary>
    /// A lamp block that the circuit turns on and off by swapping its lit and unlit kinds.
    /// </summary>
    public abstract class RedstoneLampBlock : CubeBlock
    {
        public override void Initialize()
        {
            base.Initialize();
            Hardness = 0.3f;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Glass";
            DestroySoundMaterial = "Glass";
            FootstepSoundMaterial = "Stone";
        }
    }
}
