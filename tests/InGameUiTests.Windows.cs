using System;
using System.Linq;
using Core;
using Core.Input;
using Core.Input.Touch;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Experience;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The in-game windows in a played world, used as the player uses them: by taps on the screen.
    /// </summary>
    public partial class InGameUiTests
    {
        /// <summary>
        /// Plays a new survival world on the game screen; its player (GameManager.Project.MainPlayer)
        /// has these items in its backpack (and on its hotbar).
        /// </summary>
        static void PlayWorld(Action<ComponentPlayer, ComponentInventory> play, params Item[] items)
        {
            WorldInfo world = PlayTests.NewWorld("InGameUiTests");
            try
            {
                ScreensManager.SwitchScreen(GameLoadingScreen.ScreenName, world, true);
                for (int i = 0; i < 3; i++)
                    InGameHudTests.Frame();
                ComponentPlayer player = GameManager.Project.MainPlayer;
                foreach (Item item in items)
                    player.ComponentMiner.Inventory.AddItem(item);
                play(player, player.ComponentMiner.Inventory);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        /// <summary>
        /// A finger down on the widget's middle and up again, a frame each.
        /// </summary>
        static void Tap(Widget widget)
        {
            InGameHudTests.Frame();
            Vector2 center = widget.WidgetToScreen(widget.ActualSize / 2f);
            TouchInput.HandleTouch(new TouchLocation { Id = 3, State = TouchLocationState.Pressed, Position = center });
            InGameHudTests.Frame();
            TouchInput.HandleTouch(new TouchLocation { Id = 3, State = TouchLocationState.Released, Position = center });
            InGameHudTests.Frame();
        }

        static InventorySlotWidget Slot(ContainerWidget window, string grid, ComponentInventoryBase inventory, int backpackId)
        {
            return window.Children.Find<GridPanelWidget>(grid, true).Children.OfType<InventorySlotWidget>().First(s => s.Inventory?[s.SlotIndex]?.BackpackId == backpackId);
        }

        /// <summary>
        /// The block entity's block, put at (x, y, z) and used by the player as a tap on it does.
        /// </summary>
        static T UseBlock<T>(ComponentPlayer player, ItemId block, int x, int y, int z) where T : GameWindowWidget
        {
            Project project = player.Project;
            project.SSTerrain.ChangeCell(x, y, z, Terrain.MakeBlockValue((int)block));
            TerrainRaycastResult hit = player.ComponentMiner.PickTerrainForInteraction(new Vector3(x + 0.5f, y + 2.5f, z + 0.5f), -Vector3.UnitY).Value;
            Assert.Contains(project.FindSubsystem<SubsystemBlockBehaviors>(true).GetBlockBehaviors((int)block), b => b.OnInteract(hit, player.ComponentMiner));
            return Assert.IsAssignableFrom<T>(player.ComponentGui.ModalPanel);
        }

        [Fact]
        public void ChestWindowMovesATappedStackAndAHeldShareToTheOtherSide()
        {
            PlayWorld((player, backpack) =>
            {
                Entity cart = DatabaseManager.CreateEntity(player.Project, "CartChest", true);
                player.Project.AddEntity(cart);
                cart.FindComponent<ComponentCartChest>(true).DoUsableAction(null);
                var window = Assert.IsType<ChestWidget>(player.ComponentGui.ModalPanel);
                var chest = cart.FindComponent<ComponentChest>(true);

                // A hold on the cobblestone ends with a share of 5: the stack is split.
                InventorySlotWidget cobblestone = Slot(window, "ChestWidget.InventoryGrid", backpack, 0);
                window.OnHoldInventorySlotWidget(cobblestone, cobblestone.SlotItemClone, 5);
                Assert.Equal(15, backpack.GetItemCount(ItemId.Cobblestone, 0, true));
                Assert.Equal(5, chest.Single().StackCount);

                // A tap moves the rest, onto the chest's stack.
                Tap(Slot(window, "ChestWidget.InventoryGrid", backpack, 0));
                Assert.Equal(0, backpack.GetItemCount(ItemId.Cobblestone, 0, true));
                Assert.Equal(20, chest.Single().StackCount);
                Assert.Equal(10, backpack.GetItemCount(ItemId.Dirt, 0, true));

                // Tapped in the chest, it comes back whole.
                Tap(Slot(window, "ChestWidget.ChestGrid", chest, 0));
                Assert.Empty(chest);
                Assert.Equal(20, backpack.GetItemCount(ItemId.Cobblestone, 0, true));
            }, ItemSet.GetItemClone(ItemId.Cobblestone, 0, 20), ItemSet.GetItemClone(ItemId.Dirt, 0, 10));
        }

        /// <summary>
        /// The item an item button shows.
        /// </summary>
        static Item ItemOf(Widget button)
        {
            return ((ContainerWidget)button).Children.Find<BlockIconWidget>("BlockIcon", true).Item;
        }

        static ButtonWidget ItemButton(ContainerWidget panel, string grid, ItemId itemId)
        {
            return panel.Children.Find<GridPanelWidget>(grid, true).Children.OfType<ButtonWidget>().FirstOrDefault(b => ItemOf(b)?.ItemId == itemId);
        }

        /// <summary>
        /// A cell in the air over the ground near the player, for a block to be put in.
        /// </summary>
        static Vector3i CellOverGround(ComponentPlayer player, int x, int z)
        {
            return new Vector3i(x, player.Project.SSTerrain.Terrain.GetChunkAtCoords(0, 0).CalculateTopmostCellHeight(x & 15, z & 15) + 4, z);
        }

        /// <summary>
        /// The inventory button tapped, then the tab of this title.
        /// </summary>
        static FullInventoryWidget OpenInventory(ComponentPlayer player, string tab)
        {
            Tap(player.GameWidget.Children.Find<ButtonWidget>("BottomContainer.InventoryButton", true));
            var inventory = Assert.IsType<FullInventoryWidget>(player.ComponentGui.ModalPanel);
            Tap(inventory.Children.Find<ContainerWidget>("PanelTabs").Children.OfType<ButtonWidget>().Single(b => b.Text == tab));
            Assert.True(inventory.CurrentPanel.IsVisible);
            return inventory;
        }

        [Fact]
        public void BackpackPanelPutsATappedItemInTheActiveHotbarSlotOrSwapsIt()
        {
            PlayWorld((player, backpack) =>
            {
                backpack.AddItem(ItemSet.GetItemClone(ItemId.Dirt, 0, 10), -1, false);
                ComponentHotbarInventory hotbar = backpack.HotBar;
                hotbar.ActiveSlotIndex = 3;
                FullInventoryWidget inventory = OpenInventory(player, "Backpack");

                Tap(Slot(inventory, "GridPanel", backpack, 1));
                Assert.Equal((ItemId.Cobblestone, ItemId.Dirt), (hotbar[0].ItemId, hotbar[3].ItemId));
                // Already on the hotbar: it changes places with the active slot's item.
                Tap(Slot(inventory, "GridPanel", backpack, 0));
                Assert.Equal((ItemId.Dirt, ItemId.Cobblestone), (hotbar[0].ItemId, hotbar[3].ItemId));
                Assert.Equal(ItemId.Cobblestone, player.ComponentMiner.ActiveItemInHand.ItemId);
            }, ItemSet.GetItemClone(ItemId.Cobblestone, 0, 20));
        }

        [Fact]
        public void ClothingPanelPutsArmourOnFromTheBackpackAndTakesItOff()
        {
            PlayWorld((player, backpack) =>
            {
                FullInventoryWidget inventory = OpenInventory(player, "Clothing");

                // Only the armour is listed.
                var listed = inventory.Children.Find<GridPanelWidget>("ClothingInBackPackGridPanel", true).Children.OfType<InventorySlotWidget>();
                Assert.Equal(new ItemId?[] { ItemId.Iron_Chestplate }, listed.Select(s => s.SlotItemClone?.ItemId).Where(i => i != null).ToArray());
                Tap(Slot(inventory, "ClothingInBackPackGridPanel", backpack, 1));
                Assert.Equal(ItemId.Iron_Chestplate, player.ComponentClothing[(int)ArmorType.Chestplate - 1].ItemId);
                Assert.Equal(0, backpack.GetItemCount(ItemId.Iron_Chestplate, 0, false));

                Tap(Slot(inventory, "ClothingOnPlayerGridPanel", player.ComponentClothing, (int)ArmorType.Chestplate - 1));
                Assert.Null(player.ComponentClothing[(int)ArmorType.Chestplate - 1]);
                Assert.Equal(1, backpack.GetItemCount(ItemId.Iron_Chestplate, 0, false));
            }, ItemSet.GetItemClone(ItemId.Iron_Ingot, 0, 5), ItemSet.GetItemClone(ItemId.Iron_Chestplate, 0, 1));
        }

        [Fact]
        public void CraftingTableLaysTheChosenRecipeInItsGridAndCraftsItFromTheBackpack()
        {
            PlayWorld((player, backpack) =>
            {

                // The inventory's own grid is 2x2: a chestplate is not offered there.
                FullInventoryWidget inventory = OpenInventory(player, "Crafting");
                Assert.Equal(4, inventory.Children.Find<GridPanelWidget>("RecipeGrid", true).Children.Count);
                Assert.Null(ItemButton(inventory, "PossibleCraftedItems", ItemId.Iron_Chestplate));
                inventory.Leave();

                Vector3i cell = CellOverGround(player, 3, 3);
                inventory = UseBlock<FullInventoryWidget>(player, ItemId.Crafting_Table, cell.X, cell.Y, cell.Z);
                InGameHudTests.Frame();
                Tap(ItemButton(inventory, "PossibleCraftedItems", ItemId.Iron_Chestplate));
                var grid = inventory.Children.Find<GridPanelWidget>("RecipeGrid", true).Children.ToList();
                Assert.Equal(new ItemId?[] { ItemId.Iron_Ingot, null, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot },
                    grid.Select(b => ItemOf(b)?.ItemId).ToArray());
                Assert.Equal(ItemId.Iron_Chestplate, ItemOf(inventory.Children.Find<ButtonWidget>("SelectedItemToCraftButton", true)).ItemId);

                // The result is taken: the ingredients leave the backpack, the chestplate comes in.
                Tap(inventory.Children.Find<ButtonWidget>("CraftButton", true));
                Assert.Equal(9, backpack.GetItemCount(ItemId.Iron_Ingot, 0, false));
                Assert.Equal(1, backpack.GetItemCount(ItemId.Iron_Chestplate, 0, false));
                // One more is made; then 1 ingot is left, too few: the craft is refused.
                Tap(inventory.Children.Find<ButtonWidget>("CraftButton", true));
                Tap(inventory.Children.Find<ButtonWidget>("CraftButton", true));
                Assert.Equal(1, backpack.GetItemCount(ItemId.Iron_Ingot, 0, false));
                Assert.Equal(2, backpack.GetItemCount(ItemId.Iron_Chestplate, 0, false));
            }, ItemSet.GetItemClone(ItemId.Iron_Ingot, 0, 17));
        }

        [Fact]
        public void CraftingTableMadeWithAPlankLeftOverWinsItsAchievement()
        {
            PlayWorld((player, backpack) =>
            {
                // The plank left keeps the recipe listed, with nothing more to make from it.
                FullInventoryWidget inventory = OpenInventory(player, "Crafting");
                Tap(ItemButton(inventory, "PossibleCraftedItems", ItemId.Crafting_Table));
                Tap(inventory.Children.Find<ButtonWidget>("CraftButton", true));
                Assert.Equal((1, 1), (backpack.GetItemCount(ItemId.Crafting_Table, 0, false), backpack.GetItemCount(ItemId.Wooden_Planks, 0, false)));
                Assert.Contains(WELDAZO.TCraft.AchievementName.CreateCraftTable, player.ComponentAchieves.Achieved);
            }, ItemSet.GetItemClone(ItemId.Wooden_Planks, 0, 5));
        }

        /// <summary>
        /// A window of two input slots, the first active: a tap on the backpack's first item puts
        /// it in the first, a tap on the second slot makes that active, a tap on the next item
        /// fills it.
        /// </summary>
        static void FillBothSlots(GameWindowWidget window, string grid, string secondSlot, ComponentInventory backpack)
        {
            Tap(Slot(window, grid, backpack, 0));
            Tap(window.Children.Find<ButtonWidget>(secondSlot, true));
            Tap(Slot(window, grid, backpack, 0));
            Assert.Empty(backpack);
        }

        [Fact]
        public void FurnaceSmeltsTheIngredientPutInItWithTheFuelAndGivesTheProduct()
        {
            PlayWorld((player, backpack) =>
            {
                Vector3i cell = CellOverGround(player, 4, 2);
                var window = UseBlock<FurnaceWidget>(player, ItemId.Furnace, cell.X, cell.Y, cell.Z);
                var furnace = player.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(cell.X, cell.Y, cell.Z).Entity.FindComponent<ComponentFurnace>(true);

                // The pork to the ingredient slot, the coal to the fuel slot. With something to
                // cook, the first coal is lit at once.
                FillBothSlots(window, "FurnaceWidget.ItemsInBackPackGridPanel", "FurnaceWidget.FuelSlot", backpack);
                Assert.Equal((2, 2), (furnace.Ingredient.StackCount, furnace.Fuel.StackCount));

                // A porkchop is cooked in 200 ticks, on the one coal.
                var time = player.Project.FindSubsystem<SubsystemTime>(true);
                for (int i = 0; i < 200; i++)
                {
                    time.Update((float)SubsystemTime.TickDuration);
                    furnace.Update((float)SubsystemTime.TickDuration);
                }
                Assert.Equal(ItemId.Cooked_Porkchop, furnace.Product.ItemId);
                Assert.Equal((1, 1, 2), (furnace.Product.StackCount, furnace.Ingredient.StackCount, furnace.Fuel.StackCount));

                // A tap on the result takes the product.
                Tap(window.Children.Find<ButtonWidget>("FurnaceWidget.ResultSlot", true));
                Assert.Null(furnace.Product);
                Assert.Equal(1, backpack.GetItemCount(ItemId.Cooked_Porkchop, 0, false));
            }, ItemSet.GetItemClone(ItemId.Raw_Porkchop, 0, 2), ItemSet.GetItemClone(ItemId.Coal, 0, 3));
        }

        [Fact]
        public void FurnaceProductTakenIntoABackpackWithRoomForPartOfItThrowsTheRestNearThePlayer()
        {
            PlayWorld((player, backpack) =>
            {
                // The backpack is full but for room for 4 cooked porkchops.
                while (backpack.Count < backpack.StoreSlotsCount)
                    backpack.AddItem(ItemSet.GetItemClone(ItemId.Stone, 0, 64));
                Vector3i cell = CellOverGround(player, 4, 2);
                var window = UseBlock<FurnaceWidget>(player, ItemId.Furnace, cell.X, cell.Y, cell.Z);
                var furnace = player.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(cell.X, cell.Y, cell.Z).Entity.FindComponent<ComponentFurnace>(true);
                furnace.Product = ItemSet.GetItemClone(ItemId.Cooked_Porkchop, 0, 10);

                // 4 go to the backpack, the other 6 are thrown near the player.
                Tap(window.Children.Find<ButtonWidget>("FurnaceWidget.ResultSlot", true));
                Assert.Null(furnace.Product);
                Assert.Equal(64, backpack.GetItemCount(ItemId.Cooked_Porkchop, 0, false));
                Assert.Equal(6, player.Project.SSPickables.Pickables.Where(p => p.ItemId == ItemId.Cooked_Porkchop).Sum(p => p.Count));
            }, ItemSet.GetItemClone(ItemId.Cooked_Porkchop, 0, 60));
        }

        [Fact]
        public void EnchantmentTableRefusesAnOfferWhoseCostIsNotMet()
        {
            PlayWorld((player, backpack) =>
            {
                player.ComponentLevel.ChangeExperience(ExperienceCalculator.LevelToExp(5));
                Vector3i cell = CellOverGround(player, 2, 4);
                GameWindowWidget window = UseBlock<GameWindowWidget>(player, ItemId.Enchantment_Table, cell.X, cell.Y, cell.Z);
                Assert.Equal(GameWindowWidgetType.EnchantmentTable, window.WindowWidgetType);

                // The sword to the item slot, the lapis to the supply slot.
                FillBothSlots(window, "ItemsInBackPackGridPanel", "SourceItemtSlotButton", backpack);

                // Level 5 and one lapis: the first offer only; the second needs two lapis, the
                // third level 10.
                var offers = Enumerable.Range(1, 3).Select(i => window.Children.Find<EnchantmentButtonWidget>("EnchantmentButton" + i, true)).ToList();
                Assert.Equal(new[] { true, false, false }, offers.Select(o => o.IsEnabled).ToArray());
                Tap(offers[2]);
                Assert.False(offers[2].IsChecked);
                Assert.Null(ItemOf(window.Children.Find<ButtonWidget>("EnchantedItemSlotButton", true)));

                // The table itself refuses the third offer, and takes nothing.
                var table = new XCraft.Craft.Game.GameLogic.Enchantment.EnchantmentTable(player, cell);
                table.AddSourceItem(ItemSet.GetItemClone(ItemId.Iron_Sword, 0, 1));
                table.AddSupply(ItemSet.GetItemClone(ItemId.Lapis_Lazuli, 4, 3), 3);
                table.SelectEnchant(table.Enchants[2]);
                Assert.False(table.Enchant());
                Assert.Equal(5, player.ComponentLevel.Level);
                Assert.Empty(backpack);

                // The first offer is met: the enchanted sword comes to the backpack, a level is paid.
                Tap(offers[0]);
                Tap(window.Children.Find<ButtonWidget>("EnchantedItemSlotButton", true));
                Item sword = Assert.Single(backpack);
                Assert.Equal(ItemId.Iron_Sword, sword.ItemId);
                Assert.Single(sword.ItemProperties.Enchantment.Enchantments);
                Assert.Equal(4, player.ComponentLevel.Level);
            }, ItemSet.GetItemClone(ItemId.Iron_Sword, 0, 1), ItemSet.GetItemClone(ItemId.Lapis_Lazuli, 4, 1));
        }

        [Fact]
        public void WikiListsACategoryAndShowsAnItemsDescriptionAndRecipeAndBackLeadsOut()
        {
            PlayWorld((player, backpack) =>
            {
                Tap(player.GameWidget.Children.Find<ButtonWidget>("RightContainer.InternalWikiButton", true));
                var wiki = Assert.IsType<InternalWikiWidget>(player.ComponentGui.ModalPanel);
                // From All, two steps on: the equipment.
                Tap(wiki.Children.Find<ButtonWidget>("WikiNextCategoryButton", true));
                Tap(wiki.Children.Find<ButtonWidget>("WikiNextCategoryButton", true));
                Assert.Equal("Equipment", wiki.Children.Find<LabelWidget>("WikiCategoryLabel", true).Text);

                Tap(ItemButton(wiki, "WikiItemsGrid", ItemId.Iron_Chestplate));
                Assert.True(wiki.Children.Find<Widget>("DescriptionContainer", true).IsVisible);
                Assert.Equal(ItemId.Iron_Chestplate, wiki.PanelOptions.SelectedItem.ItemId);
                Tap(wiki.Children.Find<ButtonWidget>("WikiRecipeButton", true));
                var grid = wiki.Children.Find<GridPanelWidget>("WikiRecipeGrid", true).Children.Select(b => ItemOf(b)?.ItemId).ToArray();
                Assert.Equal(new ItemId?[] { ItemId.Iron_Ingot, null, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot, ItemId.Iron_Ingot }, grid);
                Assert.Equal(ItemId.Iron_Chestplate, ItemOf(wiki.Children.Find<Widget>("WikiRecipeResult", true)).ItemId);

                // The window's back goes to the list, then out.
                Tap(wiki.Children.Find<ButtonWidget>("BackButton", true));
                Assert.True(wiki.Children.Find<Widget>("WikiPanelContainer", true).IsVisible);
                Tap(wiki.Children.Find<ButtonWidget>("BackButton", true));
                Assert.Null(player.ComponentGui.ModalPanel);
            });
        }

        [Fact]
        public void ScriptTakesABlockFromTheCreativeInventoryPlacesItAndChangesASettingOnEachTab()
        {
            PlayTests.Prepare();
            // As on a first start: the first person view, the vertical axis not flipped.
            SettingsManager.CameraGameMode = CameraGameMode.FirstPerson;
            SettingsManager.FlipVerticalAxis = false;
            foreach (WorldInfo creative in WorldsManager.WorldInfos.Where(w => w.WorldSettings.WorldData.GameType == GameType.Creative).ToList())
                WorldsManager.DeleteWorld(creative.DirectoryName);
            ItemId? inHand = null;
            int placed = 0;
            try
            {
                PlayTests.Run("inventory-and-settings.txt", 820, () =>
                {
                    if (!(ScreensManager.CurrentScreen is GameScreen) || GameManager.Project == null)
                        return;
                    ComponentPlayer player = GameManager.Project.MainPlayer;
                    inHand = player.ComponentMiner.ActiveItemInHand?.ItemId ?? inHand;
                    Vector3i p = new Vector3i((int)MathUtils.Floor(player.Body.Position.X), (int)player.Body.Position.Y, (int)MathUtils.Floor(player.Body.Position.Z));
                    int count = 0;
                    for (int x = -6; x <= 6; x++)
                        for (int y = -6; y <= 2; y++)
                            for (int z = -6; z <= 6; z++)
                                count += Terrain.ExtractContents(player.Project.SSTerrain.Terrain.GetCellValue(p.X + x, p.Y + y, p.Z + z)) == (int)ItemId.Cobblestone ? 1 : 0;
                    placed = MathUtils.Max(placed, count);
                });
                Assert.Equal(ItemId.Cobblestone, inHand);
                Assert.Equal(1, placed);
                Assert.IsType<MainMenuScreen>(ScreensManager.CurrentScreen);
                Assert.Null(GameManager.Project);
                SettingsManager.Initialize();
                Assert.Equal((true, true, LevelDifficulty.Hard, false), (SettingsManager.DisplayFpsCounter, SettingsManager.FlipVerticalAxis, SettingsManager.LevelDifficulty, SettingsManager.ObjectsShadowsEnabled));
            }
            finally
            {
                SettingsManager.DisplayFpsCounter = false;
                SettingsManager.FlipVerticalAxis = false;
                SettingsManager.LevelDifficulty = LevelDifficulty.Normal;
                SettingsManager.ObjectsShadowsEnabled = true;
                if (PlayTests.Local(GameType.Creative) != null)
                    WorldsManager.DeleteWorld(PlayTests.Local(GameType.Creative).DirectoryName);
            }
        }
    }
}
