/*
 * Wooden button built on ButtonBlock. After the base setup it changes the debris scale, hardness,
 * hand offset, explosion resilience, wood impact and footstep sounds, and texture slot.
 */
using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    public class WoodenButtonBlock : ButtonBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Button;

        public override void Initialize()
        {
            base.Initialize();
            DestructionDebrisScale = 0.35f;
            Hardness = 0.5f;
            InHandOffset = new Vector3(-0.1f, -0.2f, -0.1f);
            ExplosionResilience = 2.5f;
            ImpactSoundMaterial = "Wood";
            FootstepSoundMaterial = "Wood";
            DefaultTextureSlot = 192;
        }
    }
}
