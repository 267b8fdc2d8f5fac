namespace Craft
{
    public abstract class PickaxeBlock : ToolBlock
    {
        protected PickaxeBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }
}
