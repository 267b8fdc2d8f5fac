using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Base of every block and held item: one instance per ItemId, set up by Initialize. The fields
    /// describe how it looks in hand and in icons, how it collides and how it sounds.
    /// </summary>
    public abstract class Block
    {
        public abstract ItemId ItemId { get; }

        /// <summary>
        /// Number of variants told apart by the decor id; 1 for a plain block.
        /// </summary>
        public virtual int TypeCount => 1;

        public int DefaultTextureSlot;
        public int LightAttenuation;
        public bool IsCollidable = true;
        public bool IsPlaceable = true;
        public bool IsPlacementTransparent;
        public bool IsFluidBlocker = true;
        public bool IsTransparent;

        public float FirstPersonScale = 1f;
        public Vector3 FirstPersonOffset;
        public Vector3 FirstPersonRotation;
        public float InHandScale = 1f;
        public Vector3 InHandOffset;
        public Vector3 InHandRotation;
        public float DefaultIconViewScale = 1f;
        public Vector3 DefaultIconViewOffset;
        public Vector3 DefaultIconBlockOffset;

        public string PlaceSoundMaterial;
        public string ImpactSoundMaterial;
        public string DestroySoundMaterial;
        public string FootstepSoundMaterial;

        public virtual void Initialize()
        {
        }

        public virtual int GetFaceTextureSlot(int face, int value)
        {
            return DefaultTextureSlot;
        }

        /// <summary>
        /// How many units of hidden content the creative inventory slot of this item holds; -1 for
        /// none.
        /// </summary>
        public virtual int GetHiddenSlotContent(Item item)
        {
            return -1;
        }
    }
}
