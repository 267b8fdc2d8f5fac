namespace Craft
{
    public abstract class RakeBlock : ToolBlock
    {
        protected RakeBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }
}
