using System.Runtime.InteropServices;
using Craft;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Blocks
{
    /// <summary>
    /// One cell of a TCraft chunk or blueprint, 8 bytes: item id, decor, the face and overlay
    /// directions (four bits each), height and width in sixteenths (four bits each, 15 is full),
    /// and three bytes of block state.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BlockData
    {
        public ItemId ItemId;
        public byte DecorId;
        private byte _directions;
        private byte _size;
        public byte StateData;
        public byte AdditionalData;
        public byte ExtraData;

        public BlockData(ItemId itemId, byte decorId = 0, int height = 15, int width = 15)
            : this(itemId, decorId, Direction.North, height, width, Direction.North, 0)
        {
        }

        public BlockData(short itemId, byte decorId)
            : this((ItemId)itemId, decorId)
        {
        }

        /// <summary>
        /// A full-size block facing faceDirection with the given additional data.
        /// </summary>
        public BlockData(ItemId itemId, byte decorId, Direction faceDirection, byte additionalData)
            : this(itemId, decorId, faceDirection, 15, 15, Direction.North, additionalData)
        {
        }

        public BlockData(ItemId itemId, byte decorId, Direction faceDirection, int height, int width, Direction overlayDirection, byte additionalData = 0)
        {
            ItemId = itemId;
            DecorId = decorId;
            _directions = 0;
            _size = 0;
            StateData = 0;
            AdditionalData = additionalData;
            ExtraData = 0;
            FaceDirection = faceDirection;
            OverlayDirection = overlayDirection;
            CodeHeight(height);
            CodeWidth(width);
        }

        public Direction FaceDirection
        {
            get => (Direction)(_directions & 15);
            set => _directions = (byte)((_directions & 0xF0) | ((byte)value & 15));
        }

        public Direction OverlayDirection
        {
            get => (Direction)(_directions >> 4);
            set => _directions = (byte)((_directions & 15) | (((byte)value & 15) << 4));
        }

        public Block Block => BlocksManager.Blocks[(int)ItemId];

        /// <summary> The cell belongs to a blueprint (its StateData holds a BlueprintState other than None) </summary>
        public bool IsBlueprint => StateData != 0;

        public bool IsCollidable => Block.IsCollidable;

        public bool IsTransparent => Block.IsTransparent;

        /// <summary>
        /// The TCraft block of a cell value, as its block writes it.
        /// </summary>
        public static unsafe BlockData ToTCraft(int value)
        {
            var blockData = new BlockData(0);
            BlocksManager.Blocks[Terrain.ExtractContents(value)].ToTCraft(value, &blockData);
            return blockData;
        }

        /// <summary>
        /// The cell value of this block.
        /// </summary>
        public unsafe int FromTCraft()
        {
            BlockData blockData = this;
            return Block.FromTCraft(&blockData);
        }

        public void CodeHeight(int height)
        {
            _size = (byte)((_size & 0xF0) | (height & 15));
        }

        public void CodeWidth(int width)
        {
            _size = (byte)((_size & 15) | ((width & 15) << 4));
        }

        public int GetHeight() => _size & 15;

        public int GetWidth() => _size >> 4;

        public int DecodeWidth() => GetWidth();
    }
}
