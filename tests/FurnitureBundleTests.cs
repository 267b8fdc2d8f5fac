using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Core;
using Craft;
using CoreEntity;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.TCraft.Serialization.Furniture;
using XCraft.Craft.Controllers;
using XCraft.Craft.Items;
using XCraft.Craft.Widgets.Dialogs.FurnitureBundleSelectDialog;
using Xunit;

namespace Tests
{
    /// <summary> Bundles are made, kept, listed, shared and added through FurnitureBundleController, as its dialogs do </summary>
    [Collection("AndroidHost")]
    public class FurnitureBundleTests
    {
        private static T Wait<T>(Task<T> task)
        {
            Assert.True(task.Wait(TimeSpan.FromSeconds(10)), "no answer");
            return task.Result;
        }

        /// <summary> A world with a player whose world holds two designs, lamp and chair; their items </summary>
        private static (Project, ComponentPlayer, Item[]) NewWorld()
        {
            var project = ComponentsTests.NewWorld((int)WELDAZO.CraftLib.ItemId.Dirt, out var entity, "Player");
            var furniture = project.SSTerrain.SubsystemFurnitureBlockBehavior;
            var items = new[] { FurnitureTests.Lamp(), FurnitureTests.Lamp("Chair") }
                .Select(info => furniture.CreateFurniture(new FurnitureDesign(info))).ToArray();
            return (project, entity.FindComponent<ComponentPlayer>(true), items);
        }

        [Fact]
        public void BundleOfChosenDesignsIsListedUntilRemoved()
        {
            var (project, player, items) = NewWorld();
            var controller = FurnitureBundleController.Instance;

            var bundle = controller.CreateFurnitureBundle("Kitchen", items.Take(1), project.SSTerrain, player);
            controller.Add(bundle);

            var listed = Assert.Single(controller.GetFurnitureBundles(), b => b.LocalToken == bundle.LocalToken);
            Assert.Equal(("Kitchen", player.PlayerId, "Lamp", 1), (listed.Name, listed.Author, listed.Furniture.Single().Name, listed.IconsBytes.Count));
            Assert.Equal(bundle.LocalToken, listed.Furniture.Single().BundleToken);
            controller.DeleteFurniture(bundle.LocalToken);
            Assert.DoesNotContain(controller.GetFurnitureBundles(), b => b.LocalToken == bundle.LocalToken);
        }

        [Fact]
        public void DamagedBundleIsDroppedWhenListed()
        {
            var (project, player, items) = NewWorld();
            var controller = FurnitureBundleController.Instance;
            var bundle = controller.CreateFurnitureBundle("Broken", items, project.SSTerrain, player);
            controller.Add(bundle);
            var file = Storage.CombinePaths(FurnitureBundleManifest.GetFurnitureBundlePath(bundle.LocalToken), FurnitureSerializeData.BundleFileName);
            Storage.WriteAllText(file, "{}");

            Assert.DoesNotContain(controller.GetFurnitureBundles(), b => b.LocalToken == bundle.LocalToken);
            Assert.False(Storage.DirectoryExists(FurnitureBundleManifest.GetFurnitureBundlePath(bundle.LocalToken)));
        }

        [Fact]
        public void UploadedBundleIsListedByTheServerAndAddedToAnotherWorld()
        {
            using var server = new GameServer.LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            NetworkTests.Register("furniture-" + Guid.NewGuid().ToString("N"));
            var (project, player, items) = NewWorld();
            var controller = FurnitureBundleController.Instance;
            var bundle = controller.CreateFurnitureBundle("Garden " + Guid.NewGuid().ToString("N"), items, project.SSTerrain, player);

            controller.UploadAsync(bundle).Wait(TimeSpan.FromSeconds(10));

            Assert.False(controller.LoadBundle(bundle.LocalToken).CanBeUploaded);
            var listed = new TaskCompletionSource<SharedViewModel<SharedFurnitureInfo>>();
            RestApiClient.Instance.RequestFurniture(new SharedEditModel { PageStartIndex = 1, PageEndIndex = 12, SearchString = bundle.Name },
                (statusCode, response) => listed.SetResult(response), statusCode => listed.SetResult(null), false);
            var shared = Assert.Single(Wait(listed.Task).Infos);
            Assert.Equal(2, shared.FurnitureCount);

            controller.DeleteFurniture(bundle.LocalToken);
            var (other, otherPlayer, _) = NewWorld();
            var inventory = otherPlayer.Entity.FindComponent<ComponentFurnitureInventory>(true);
            var slots = new List<int>();
            controller.AddFurnitureAsync(shared, other.SSTerrain.SubsystemFurnitureBlockBehavior, inventory, slots).Wait(TimeSpan.FromSeconds(10));

            Assert.True(controller.IsFurnitureDownloaded(shared.UniqeId));
            var added = other.SSTerrain.SubsystemFurnitureBlockBehavior.FurnitureDesigns.Where(d => d?.FurnitureInfo.BundleName == bundle.Name).ToList();
            Assert.Equal(new[] { "Lamp", "Chair" }, added.Select(d => d.FurnitureInfo.Name));
            Assert.Equal(2, inventory.Count(i => added.Any(d => d.FurnitureItem.DecorId == i.DecorId)));
        }

        /// <summary> The dialog choosing a bundle's designs loads their icons one by one, then hides its loader </summary>
        [Fact]
        public void SelectionDialogLoadsEveryIconThenHidesItsLoader()
        {
            MainMenuTests.ShowMainMenu();
            foreach (var load in BlocksManager.Initialize())
                load();
            var (project, _, items) = NewWorld();
            DialogsManager.HideAllDialogs();
            var dialog = new CreateFurnitureBundleSelectDialog(items, project.SSTerrain);
            DialogsManager.ShowDialog(null, dialog);

            for (var i = 0; i < 10; i++)
                WidgetsManager.Update();

            var icons = dialog.Children.Find<GridPanelWidget>("ItemPanel", true).Children.OfType<FurnitureCheckBoxSlotWidget>().Select(s => s.BlockIcon);
            Assert.All(icons, icon => Assert.True(icon.Rectangle.HasTexturedBatch));
            Assert.False(dialog.Children.Find<LoaderWidget>("LoaderIcon", true).IsVisible);
            DialogsManager.HideDialog(dialog);
        }
    }
}
