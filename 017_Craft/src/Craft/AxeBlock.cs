namespace Craft
{
    public abstract class AxeBlock : ToolBlock
    {
        protected AxeBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }
}
