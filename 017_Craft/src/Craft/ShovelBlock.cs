namespace Craft
{
    public abstract class ShovelBlock : ToolBlock
    {
        protected ShovelBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }
}
