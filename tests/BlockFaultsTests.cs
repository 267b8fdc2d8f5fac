using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;
using static Tests.SurvivalWorldScriptsTests;

namespace Tests
{
    /// <summary>
    /// The blocks and controls as a user meets them: scripts played in the sample worlds of
    /// XCraft_App/scripts (furnace-world, smelt-world, button-world, redstone-world, tnt-world), each
    /// copied afresh into the data folder, and the world they save read back.
    /// </summary>
    [Collection("AndroidHost")]
    public class BlockFaultsTests
    {
        static ComponentInventory Backpack => GameManager.Project.MainPlayer.ComponentMiner.Inventory;

        static int Count(ItemId itemId) => Backpack.GetItemCount(itemId, 0, false);

        /// <summary>
        /// The script played in the sample world (onFrame each frame of the game screen), then the
        /// saved world loaded for saved.
        /// </summary>
        internal static void Play(string sample, string script, int frames, Action<int> onFrame, Action saved)
        {
            WorldInfo world = CopySampleWorld(sample);
            try
            {
                PlayTests.Run(script, frames, InGame(onFrame));
                GameManager.LoadProject(world);
                saved();
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        static ComponentFurnace Furnace() => GameManager.Project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(0, 65, 3).Entity.FindComponent<ComponentFurnace>(true);

        [Fact]
        public void ScriptTapsSandAndApplesAtAFurnaceOfOreAndTheyStayInTheBackpack()
        {
            bool opened = false;
            Play("furnace-world", "furnace.txt", 420, frame => opened |= GameManager.Project.MainPlayer.ComponentGui.ModalPanel is FurnaceWidget, () =>
            {
                Assert.True(opened);
                Assert.Equal((4, 2), (Count(ItemId.Sand), Count(ItemId.Apple)));
                Assert.Equal((ItemId.Iron_Ore, 3), (Furnace().Ingredient.ItemId, Furnace().Ingredient.StackCount));
            });
        }

        [Fact]
        public void ScriptTapsApplesAtAnEmptyFurnacesSlotsWhereTheyStayThenSmeltsSandWithCoal()
        {
            Play("smelt-world", "smelt.txt", 2420, frame => { }, () =>
            {
                // The apples refused at both slots; the coal and sand taken, three glass made in 30 s.
                Assert.Equal((2, 0, 0), (Count(ItemId.Apple), Count(ItemId.Sand), Count(ItemId.Coal)));
                Assert.Equal((ItemId.Sand, ItemId.Coal, ItemId.Glass, 3), (Furnace().Ingredient.ItemId, Furnace().Fuel.ItemId, Furnace().Product.ItemId, Furnace().Product.StackCount));
            });
        }

        [Fact]
        public void ScriptTapsFuelsAtAFurnaceWindowAndOnlyTheFuelItsSlotShowsTakesMore()
        {
            var shown = new HashSet<(ItemId, int)>();
            Play("furnace-fuels-world", "furnace-fuels.txt", 720, frame =>
            {
                // The window's fuel slot (an internal button) and the item it shows.
                ButtonWidget slot = (GameManager.Project.MainPlayer.ComponentGui.ModalPanel as FurnaceWidget)?.Children.Find<ButtonWidget>("FurnaceWidget.FuelSlot", true);
                if (slot?.GetType().GetProperty("Item").GetValue(slot) is Item fuel)
                    shown.Add((fuel.ItemId, fuel.DecorId));
            }, () =>
            {
                // The charcoal refused behind the planks, shown once the last plank burnt alone and handed back;
                // the sticks refused while it showed. The furnace holds the burning plank, nothing behind it.
                Assert.Contains((ItemId.Coal, 1), shown);
                Assert.Equal((2, 4, 2), (Backpack.GetItemCount(ItemId.Coal, 1, true), Count(ItemId.Stick), Count(ItemId.Wooden_Planks)));
                Assert.Equal((0, null), (Furnace().Fuel.StackCount, Furnace().AdditionalFuel));
            });
        }

        [Fact]
        public void FurnaceLeavesAFuelItsFullSlotCannotTakeInTheBackpack()
        {
            WorldInfo world = CopySampleWorld("furnace-world");
            // Listed, as the play screen lists it, to be deleted after.
            foreach (Action read in WorldsManager.InitializeWorldsList())
                read();
            try
            {
                GameManager.LoadProject(world);
                ComponentFurnace furnace = Furnace();
                furnace.Fuel = ItemSet.GetItemClone(ItemId.Coal, 0, 64);
                Backpack.AddItem(ItemSet.GetItemClone(ItemId.Coal, 0, 1));

                // As a tap on the backpack's slot in the furnace window gives it: a copy of the slot's item.
                furnace.AddFuel(Backpack, Backpack.Single(i => i.ItemId == ItemId.Coal).Clone(), 1);
                Assert.Equal((1, 64), (Count(ItemId.Coal), furnace.Fuel.StackCount));
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        [Fact]
        public void ScriptPlacesASlopeBesideAButtonWhichStaysAndLightsItsLampForThePress()
        {
            var button = new HashSet<ItemId>();
            int lit = 0;
            Play("button-world", "button-lamp.txt", 420, frame =>
            {
                button.Add(At(1, 65, 3));
                if (At(4, 65, 3) == ItemId.Active_Redstone_Lamp)
                    lit++;
            }, () =>
            {
                Assert.Equal((ItemId.SlopeWoodenPlanks, ItemId.Stone_Button, ItemId.Inactive_Redstone_Lamp), (At(0, 65, 3), At(1, 65, 3), At(4, 65, 3)));
            });
            // The press lasts about a second; a button gone ends it after a few signal ticks.
            Assert.Equal(new[] { ItemId.Stone_Button }, button);
            Assert.InRange(lit, 30, 120);
        }

        [Fact]
        public void ScriptTapsARedstoneTorchUnderAStoneWhereItCannotGoAndKeepsIt()
        {
            Play("redstone-world", "torch-refused.txt", 340, frame => { }, () =>
            {
                Assert.Equal(1, Count(ItemId.Redstone_Torch_active));
                Assert.Equal((ItemId.Stone, ItemId.Air), (At(2, 68, 3), At(2, 67, 3)));
            });
        }

        [Fact]
        public void ScriptPlacesALampWireRepeaterAndLeverInARowAndTheLeverLightsTheLamp()
        {
            ItemId[] row = null;
            Play("redstone-world", "repeater-lamp.txt", 600, frame => row = Enumerable.Range(1, 4).Select(z => At(0, 65, z)).ToArray(), () =>
            {
                Assert.Empty(Backpack.Where(i => i.ItemId != ItemId.Redstone_Torch_active));
            });
            Assert.Equal(new[] { ItemId.Lever, ItemId.Redstone_Repeater_active, ItemId.Redstone, ItemId.Active_Redstone_Lamp }, row);
        }

        [Fact]
        public void ScriptSwitchesOnALeverWiredToTntWhichLeavesNoTntItem()
        {
            bool exploded = false;
            var items = new List<ItemId>();
            Play("tnt-world", "tnt.txt", 400, frame =>
            {
                exploded |= At(4, 65, 3) == ItemId.Air;
                items = GameManager.Project.FindSubsystem<SubsystemPickables>(true).Pickables.Select(p => p.Item.ItemId).ToList();
            }, () => Assert.Equal(0, Count(ItemId.TNT)));
            Assert.True(exploded);
            // The ground it broke lies about; no TNT among it.
            Assert.Contains(ItemId.Dirt, items);
            Assert.DoesNotContain(ItemId.TNT, items);
        }

        [Fact]
        public void ScriptDragsLeftOnTheMovePadAndThePlayerWalksToTheScreensLeft()
        {
            Vector3 start = Vector3.Zero, right = Vector3.Zero;
            Play("furnace-world", "strafe.txt", 400, frame =>
            {
                // Before the drag (frame 200), the view set up.
                Camera camera = GameManager.Project.MainPlayer.View.ActiveCamera;
                if (frame == 150)
                    (start, right) = (GameManager.Project.MainPlayer.Body.Position, Vector3.Cross(camera.ViewDirection, camera.ViewUp));
            }, () =>
            {
                Vector3 moved = GameManager.Project.MainPlayer.Body.Position - start;
                Assert.True(Vector3.Dot(moved, right) < -1f, $"moved {moved} against the view's right {right}");
            });
        }

        [Fact]
        public void ScriptTapsTheSticksInACraftingListOfOneRowAndCraftsThem()
        {
            Play("furnace-world", "craft-one-row.txt", 420, frame => { }, () =>
            {
                // Two planks made into four sticks; the log is left.
                Assert.Equal((4, 0, 1), (Count(ItemId.Stick), Count(ItemId.Wooden_Planks), Count(ItemId.Wood)));
            });
        }
    }
}
