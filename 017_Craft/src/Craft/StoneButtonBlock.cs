/*
 * Stone button that keeps ButtonBlock behavior and, after the base setup, changes only the debris
 * scale, hardness, hand offset and texture slot.
 */
using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    public class StoneButtonBlock : ButtonBlock
    {
        public override ItemId ItemId => ItemId.Stone_Button;

        public override void Initialize()
        {
            base.Initialize();
            DestructionDebrisScale = 0.35f;
            Hardness = 0.5f;
            InHandOffset = new Vector3(-0.1f, -0.2f, -0.1f);
            DefaultTextureSlot = 64;
        }
    }
}
