using WELDAZO.CraftLib;

namespace Craft
{
    public class CarrotOnAStickBlock : ToolBlock
    {
        public override ItemId ItemId => ItemId.Carrot_On_A_Stick;

        public CarrotOnAStickBlock() : base(0, 16)
        {
        }
    }
}
