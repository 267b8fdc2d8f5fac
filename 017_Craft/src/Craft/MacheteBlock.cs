namespace Craft
{
    public abstract class MacheteBlock : ToolBlock
    {
        protected MacheteBlock(int handleTextureSlot, int headTextureSlot) : base(handleTextureSlot, headTextureSlot)
        {
        }
    }
}
