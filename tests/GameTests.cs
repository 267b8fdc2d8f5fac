using Craft;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.InteractableItems;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Types;
using XCraft.Craft.WorldConverter;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public class GameTests
    {
        [Fact]
        public void NicknameMessageRoundTripsMultiByteText()
        {
            var sent = new UpdateNicknameMessage { UserId = 42, Nickname = "Tester-Тестер" };
            byte[] data = sent.Serialize(1);
            var got = new UpdateNicknameMessage().Deserialize(data);
            Assert.Equal(MessageType.UpdateNickname, got.MsgType);
            Assert.Equal(42, got.UserId);
            Assert.Equal("Tester-Тестер", got.Nickname);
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
    
        [Fact]
        public void WorldItemLoadsTheItemItsWorldSaved()
        {
            Item sword = ItemSet.GetItemClone(ItemId.Iron_Sword, 0, 1);
            sword.ItemProperties.Durability = 100f;
            sword.ItemName = "Sting";
            sword.ItemProperties.Enchantment.Enchantments.Add(new EnchantElement(2, EnchantmentType.Sharpness));
            var saved = new ValuesDictionary();
            var itemData = new ValuesDictionary();
            saved.SetValue("Item3", itemData);
            sword.SaveItem(itemData);

            var loaded = new WorldItem();
            loaded.LoadItem(saved, 3);
            Assert.True(loaded.Item.IsSameItem(sword));
            Assert.Equal("Sting", loaded.Item.ItemName);
            Assert.Equal(100f, loaded.Item.ItemProperties.Durability);

            loaded.LoadItem(saved, 4);
            Assert.Null(loaded.Item);
        }
    
        [Fact]
        public void RichItemIdOfABlockRoundTripsThroughItsBytes()
        {
            var block = new BlockData(ItemId.Wool, 14, Direction.East, 15, 15, Direction.West, 3);
            var id = new RichItemId(block);
            var bytes = new byte[RichItemId.GetSerializedSize()];
            Assert.Equal(5, id.Serialize(bytes, 0));
            Assert.Equal(5, RichItemId.Deserialize(bytes, 0, out RichItemId read));
            Assert.Equal(id, read);
            Assert.Equal("Wool/14", read.ToString());
            Assert.NotEqual(new RichItemId(ItemId.Wool, 13), read);
        }
    
        [Fact]
        public void TCraftItemRecordIsSteppedOverWhole()
        {
            var buffer = new byte[64];
            int n = 0;
            n += ((short)5).ToByteArray(buffer, n);
            n += ((byte)1).ToByteArray(buffer, n);
            foreach (int v in new[] { 7, 9 })
                n += v.ToByteArray(buffer, n);
            n += 0.5f.ToByteArray(buffer, n);
            n += false.ToByteArray(buffer, n);
            foreach (int v in new[] { 1, 2, 3 })
                n += v.ToByteArray(buffer, n);
            n += 2.ToByteArray(buffer, n);
            n += "ab".ToByteArray(buffer, n);
            n += 1.ToByteArray(buffer, n);
            n += ((byte)EnchantmentType.Sharpness).ToByteArray(buffer, n);
            n += 3.ToByteArray(buffer, n);
            int v1Size = n;
            n += true.ToByteArray(buffer, n);
            n += ((byte)0).ToByteArray(buffer, n);
            n += 4.ToByteArray(buffer, n);
            n += 4;

            Assert.Equal(v1Size, ItemSerializerExtensions.DeserializeItem(buffer, 0, 1));
            Assert.Equal(n, ItemSerializerExtensions.DeserializeItem(buffer, 0, 2));
            buffer[v1Size + 2] = 100;
            Assert.Throws<System.ArgumentOutOfRangeException>(() => ItemSerializerExtensions.DeserializeItem(buffer, 0, 2));
        }
    
        [Fact]
        public void ChunkDiffsAndTileEntitiesAreSteppedOver()
        {
            var buffer = new byte[100];
            2.ToByteArray(buffer, 10);
            Assert.Equal(4 + 2 * (12 + 8), new DiffController().Deserialize(buffer, 10));
            int n = 1.ToByteArray(buffer, 0);
            n += new Vector3i(1, 2, 3).ToByteArray(buffer, n);
            n += 5.ToByteArray(buffer, n);
            Assert.Equal(n + 5, new DiffController().DeserializeTileEntities(buffer, 0));
        }
    }
}
