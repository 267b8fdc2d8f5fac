/*
 * Describes a dye item with 16 variants that share one flat held-item setup. The item's decor id
 * picks a texture slot from a fixed table, and for one id a different atlas. Initialize sets the
 * transforms and flags, GetFaceTextureSlot maps decor ids to slots, DrawBlock draws a flat sprite
 * from the chosen atlas, and GetHiddenSlotContent gives decor id 0 its own result.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using ContentManager = Core.ContentManager;
using Color = Core.Color;
using Matrix = Core.Matrix;
using Texture2D = Core.Graphics.Texture2D;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
    public class DyeBlock : ItemBaseDisplay
    {
        public override ItemId ItemId => ItemId.Dye;

        /// <summary>
        /// One texture slot per decor id, indexed directly, so a decor id outside 0..15 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private readonly int[] m_textCoords = new int[16] { 90, 87, 88, 141, 86, 85, 84, 83, 82, 81, 80, 96, 97, 98, 99, 100 };

        public DyeBlock() : base(AtlasNumber.Second)
        {
        }

        /// <summary>
        /// Matches the 16 entries of m_textCoords.
        /// </summary>
        public override int TypeCount => 16;

        public override void Initialize()
        {
            base.Initialize();
            DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
            FirstPersonScale = 0.2f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
            FirstPersonRotation = new Vector3(-10f, -5f, 0f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsCollidable = false;
            IsPlaceable = false;
            IsPlacementTransparent = true;
            IsFluidBlocker = false;
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 90;
            PlaceSoundMaterial = "None";
            ImpactSoundMaterial = "None";
            DestroySoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }

        public override int GetFaceTextureSlot(int face, int decorId)
        {
            return m_textCoords[decorId];
        }

        public override void DrawBlock(Core.Graphics.PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // A missing item counts as decor id 0; decor id 3 draws from ItemsAtlas3, every other
            // id from ItemsAtlas2.
            string textureName = (environmentData.Item?.DecorId ?? 0) == 3 ? ItemsAtlas3 : ItemsAtlas2;
            BlocksManager.DrawItemFlat(primitivesRenderer, size, ref matrix, ContentManager.Get<Texture2D>(textureName), color, false, environmentData);
        }

        public override int GetHiddenSlotContent(Item item)
        {
            if (item.DecorId != 0)
            {
                return base.GetHiddenSlotContent(item);
            }
            // Decor id 0 reports TypeCount - 1, which is 15; any other id defers to the base.
            return TypeCount - 1;
        }
    }
}
