/*
 * Sets up an inventory item drawn from the third texture atlas at slot 240, with adjusted icon,
 * first-person and in-hand transforms. It also sets flags so the item cannot be placed, does not
 * collide and does not block fluids. Initialize applies these values on top of the base defaults.
 */
using Core;
using Craft;
using XCraft.Craft.Items.Types;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Items
{
    public class LapisLazuliBlock : ItemBaseDisplay
    {
        public LapisLazuliBlock() :
            base(AtlasNumber.Third)
        { }

        public override ItemId ItemId => ItemId.Lapis_Lazuli;

        public override void Initialize()
        {
            // The base call runs first so the assignments below override its defaults rather than
            // being overwritten by them.
            base.Initialize();

            DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
            DefaultIconViewScale = 0.8f;
            FirstPersonScale = 0.25f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = Vector3.Zero;
            InHandRotation = new Vector3(90f, 0f, 0f);
            InHandOffset = Vector3.Zero;

            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;

            DefaultTextureSlot = 240;

            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
