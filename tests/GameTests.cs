using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.TCraft.InteractableItems;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Types;
using Xunit;

namespace Tests
{
    public class GameTests
    {
        [Fact]
        public void NicknameMessageRoundTripsMultiByteText()
        {
            var sent = new UpdateNicknameMessage { UserId = 42, Nickname = "Steve-Стив" };
            byte[] data = sent.Serialize(1);
            var got = new UpdateNicknameMessage().Deserialize(data);
            Assert.Equal(MessageType.UpdateNickname, got.MsgType);
            Assert.Equal(42, got.UserId);
            Assert.Equal("Steve-Стив", got.Nickname);
            Assert.Empty(sent.Serialize(0));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void PlayerDataMessageRoundTripsEveryLayout(byte version)
        {
            var sent = new PlayerDataMessage { UserId = 7, Filter = 3, PosX = 1.5f, PosY = 64f, PosZ = -2.25f, Yaw = 90f, Dimension = 1 };
            var got = new PlayerDataMessage().Deserialize(sent.Serialize(version));
            Assert.Equal(version, got.Version);
            Assert.Equal(MessageType.PlayerData, got.MsgType);
            Assert.Equal((7L, 3L, 1.5f, 64f, -2.25f, 90f, (byte)1), (got.UserId, got.Filter, got.PosX, got.PosY, got.PosZ, got.Yaw, got.Dimension));
        }
    
        [Fact]
        public void BlocksManagerRegistersEachItemAtItsIdInitialized()
        {
            foreach (var load in BlocksManager.Initialize())
                load();
            var armor = BlocksManager.Blocks[(int)ItemId.ElephantArmorIron];
            Assert.Equal(ItemId.ElephantArmorIron, armor.ItemId);
            Assert.Equal(143, armor.GetFaceTextureSlot(0, 0));
            Assert.Equal(AtlasNumber.Third, ((ItemBaseDisplay)armor).AtlasNumber);
            Assert.False(armor.IsPlaceable);
            Assert.Equal(4, BlocksManager.Blocks[(int)ItemId.Seeds].GetHiddenSlotContent(null));
            Assert.Equal(-1, BlocksManager.Blocks[(int)ItemId.Apple].GetHiddenSlotContent(null));
        }

        [Fact]
        public void PistonBreaksRailsOnlyWhenPushedVertically()
        {
            Assert.True(PistonBlocksInteractions.IsDestroyable(ItemId.Rail, Direction.Up));
            Assert.False(PistonBlocksInteractions.IsDestroyable(ItemId.Rail, Direction.East));
            Assert.True(PistonBlocksInteractions.IsDropping(ItemId.Rail));
            Assert.False(PistonBlocksInteractions.IsPushable(ItemId.Obsidian));
            Assert.True(PistonBlocksInteractions.IsSticky(ItemId.Slime));
        }
    
        [Fact]
        public void ItemSetHandsOutClampedIndependentCopies()
        {
            Item apple = ItemSet.GetItemClone(ItemId.Apple, 0, 100);
            Assert.Equal(64, apple.StackCount);
            Assert.Equal(4, apple.ItemProperties.Food.FoodPoints);
            Assert.Equal(1, ItemSet.GetItemClone(ItemId.Apple, 0, 0).StackCount);
            Assert.NotSame(ItemSet.GetItem(ItemId.Apple, 0), apple);
            Assert.True(apple.IsSameItem(ItemSet.GetItem(ItemId.Apple, 0)));
            apple.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(1, EnchantmentType.Mending));
            Assert.Empty(ItemSet.GetItem(ItemId.Apple, 0).ItemProperties.Enchantment.Enchantments);
            Assert.False(apple.IsSameItem(ItemSet.GetItem(ItemId.Apple, 0)));
        }
    
        [Fact]
        public void NetherWartIsPlantedOnlyOnTopOfSoulSand()
        {
            var wart = new XCraft.Craft.Items.Blocks.Normal.NetherWartItemBlock();
            var onTop = new TerrainRaycastResult { Value = Terrain.MakeBlockValue(88), CellFace = new CellFace(1, 2, 3, 4) };
            BlockPlacementData placed = wart.GetPlacementValue(null, null, 0, onTop);
            Assert.Equal(Terrain.MakeBlockValue(115), placed.Value);
            Assert.Equal(2, placed.CellFace.Y);
            onTop.CellFace.Face = 2;
            Assert.Equal(0, wart.GetPlacementValue(null, null, 0, onTop).Value);
            onTop.CellFace.Face = 4;
            onTop.Value = Terrain.MakeBlockValue(3);
            Assert.Equal(0, wart.GetPlacementValue(null, null, 0, onTop).Value);
        }
    }
}
