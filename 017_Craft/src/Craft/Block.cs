using Core;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Base of every block and held item: one instance per ItemId, set up by Initialize. The fields
    /// describe how it looks in hand and in icons, how it collides and how it sounds.
    /// </summary>
    public abstract partial class Block
    {
        public abstract ItemId ItemId { get; }

        /// <summary>
        /// The contents part of the cell values of this block.
        /// </summary>
        public int BlockIndex => (int)ItemId;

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
        public string UseSoundMaterial;

        /// <summary>
        /// Whether flint and steel may set fire on this block.
        /// </summary>
        public bool GetCanBeIgnitedWithFlintAndSteel = true;

        /// <summary>
        /// How far along its up axis the tip of a stuck projectile (an arrow) lies.
        /// </summary>
        public float ProjectileTipOffset;

        public enum MaterialSoundType
        {
            Place,
            Impact,
            Destroy,
            Footstep,
            Use
        }

        /// <summary>
        /// The sound material of the given kind of sound: the matching *SoundMaterial field.
        /// </summary>
        public virtual string GetSoundMaterialName(SubsystemTerrain terrain, int value, MaterialSoundType soundType)
        {
            switch (soundType)
            {
                case MaterialSoundType.Place:
                    return PlaceSoundMaterial;
                case MaterialSoundType.Impact:
                    return ImpactSoundMaterial;
                case MaterialSoundType.Destroy:
                    return DestroySoundMaterial;
                case MaterialSoundType.Footstep:
                    return FootstepSoundMaterial;
                default:
                    return UseSoundMaterial;
            }
        }

        public virtual void Initialize()
        {
        }

        public virtual int GetFaceTextureSlot(int face, int value)
        {
            return DefaultTextureSlot;
        }

        /// <summary>
        /// The variant (decor id) kept in the data of a cell value, and back.
        /// </summary>
        public virtual int GetType(int data)
        {
            return data;
        }

        public virtual int SetType(int type)
        {
            return type;
        }

        public virtual int GetRotation(int data)
        {
            return 0;
        }

        public virtual int SetRotation(int data, int rotation)
        {
            return data;
        }

        /// <summary>
        /// A block of a blueprint that is not built yet (pre-built) is walked through; one built or
        /// waiting to be built collides like the block.
        /// </summary>
        public virtual bool GetCollidable(int value)
        {
            var state = (BlueprintState)Terrain.ExtractBlueprint(value);
            return IsCollidable && (state == BlueprintState.None || state.IsCollidable());
        }

        public virtual bool GetTransparent(int value)
        {
            var state = (BlueprintState)Terrain.ExtractBlueprint(value);
            return IsTransparent || (state != BlueprintState.None && state.IsTransparent());
        }

        /// <summary>
        /// Whether the block fills its cell as a plain cube (redstone passes through such blocks,
        /// falling blocks rest on them).
        /// </summary>
        public virtual bool IsCube()
        {
            return false;
        }

        public virtual bool IsCube(ref BlockData blockData)
        {
            return IsCube();
        }

        public virtual int GetEmittedLightAmount(int value)
        {
            return 0;
        }

        /// <summary>
        /// Height of the block in sixteenths, 15 for a full block.
        /// </summary>
        public virtual int Height(int value)
        {
            return 15;
        }

        /// <summary>
        /// What is put into the world when the block is placed against the hit face: by default the
        /// value as it is.
        /// </summary>
        public virtual BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        {
            return new BlockPlacementData
            {
                Value = value,
                CellFace = raycastResult.CellFace
            };
        }

        public virtual int ConvertItemToBlockValue(Item item)
        {
            return Terrain.MakeBlockValue((int)item.ItemId, 0, SetType(item.DecorId));
        }

        /// <summary>
        /// Writes the cell value v as a TCraft block: id, variant and blueprint state.
        /// </summary>
        public virtual unsafe void ToTCraft(int v, BlockData* bdata)
        {
            bdata->ItemId = (ItemId)(short)Terrain.ExtractContents(v);
            bdata->DecorId = (byte)GetType(Terrain.ExtractData(v));
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        /// <summary>
        /// The cell value of a TCraft block.
        /// </summary>
        public virtual unsafe int FromTCraft(BlockData* bdata)
        {
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetType(bdata->DecorId), bdata->StateData);
        }

        /// <summary>
        /// Puts the TCraft block read from a chunk file into the chunk's cell x, y, z.
        /// </summary>
        public virtual unsafe void ConvertBlockFromTCraftChunkFile(BlockData* bdata, int x, int y, int z, SubsystemTerrain subsystemTerrain, TerrainChunk chunk)
        {
            chunk.SetCellValueFast(x, y, z, FromTCraft(bdata));
        }

        /// <summary>
        /// The localized name of the item of this block.
        /// </summary>
        public virtual string GetDescription(Item item, CloneId cloneId = CloneId.Undefined, bool useEnglishFallback = false)
        {
            return LocalizationController.Instance().GetDescriptionItem(ItemId, item.DecorId, cloneId, useEnglishFallback);
        }

        /// <summary>
        /// How many units of hidden content the creative inventory slot of this item holds; -1 for
        /// none.
        /// </summary>
        public virtual int GetHiddenSlotContent(Item item)
        {
            return -1;
        }

        /// <summary>
        /// The creative inventory's categories, one tab each; the last stands for none.
        /// </summary>
        public enum CategoryInventoryType
        {
            Blocks,
            Decoration,
            Mechanisms,
            Food,
            Equipment,
            Other,
            None
        }
    }
}
