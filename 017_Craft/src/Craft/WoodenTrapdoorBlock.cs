/*
 * Defines the wooden trapdoor block, built on the "Models/WoodenTrapdoor" model. Initialize sets
 * how the held item is posed, makes the block transparent and gives it wood sounds. Face textures
 * come from a fixed six-entry table, and the hidden slot content is 2 for every item.
 */
using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    public class WoodenTrapdoorBlock : TrapdoorBlock
    {
        public override ItemId ItemId => ItemId.Wooden_Trapdoor;

        /// <summary>
        /// Holds one slot per face index: faces 0 to 3 get 210 and faces 4 and 5 get 211. A face
        /// index outside 0 to 5 throws IndexOutOfRangeException.
        /// </summary>
        private int[] _textCoords = { 210, 210, 210, 210, 211, 211 };

        public WoodenTrapdoorBlock() : base("Models/WoodenTrapdoor")
        {

        }

        public override void Initialize()
        {
            // The base runs first, so any property it also sets ends up with the value assigned
            // below.
            base.Initialize();
            DefaultIconBlockOffset = new Vector3(0, 0.8f, 0);
            FirstPersonScale = 0.3f;
            FirstPersonOffset = new Vector3(-0.6f, -0.5f, -1.6f);
            FirstPersonRotation = new Vector3(10.0f, 0f, 10f);
            InHandScale = 0.25f;
            InHandRotation = new Vector3(90f, 0f, 0f);
            IsTransparent = true;
            DefaultTextureSlot = 115;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Wood";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Wood";
        }

        public override int GetFaceTextureSlot(int face, int value)
        {
            // value is not used. Each face takes the entry of _textCoords at its index, so
            // the same face always gets the same slot.
            return _textCoords[face];
        }
      
        public override int GetHiddenSlotContent(Item item)
        {
            // The item argument is never read, so every item gives 2.
            return 2;
        }
    }
}
