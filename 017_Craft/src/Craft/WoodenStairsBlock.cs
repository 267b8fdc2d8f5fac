using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Stairs of planks, one kind of wood each: dug with an axe and burning like the planks.
    /// </summary>
    public abstract class WoodenStairsBlock : StairsBlock
    {
        protected WoodenStairsBlock(int textureSlot) : base(textureSlot)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            Hardness = 2f;
            HarvestTools = new[] { ToolType.None, ToolType.Axe };
            ExplosionResilience = 15f;
            FireEncouragement = 0.05f;
            Flammability = 0.2f;
        }
    }
}
