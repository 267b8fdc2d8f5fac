using System.Linq;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Crafting;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
	[Collection("AndroidHost")]
	public partial class InventoryTests
	{
		private static GameDatabase MakeDatabase(int slots)
		{
			return new GameDatabase(new Database(XElement.Parse($@"
<Database><DatabaseObjects>
  <ProjectTemplate Name='GameProject' Guid='6a1c3e1e-0000-4000-8000-000000000016' />
  <EntityTemplate Name='Player'>
    <ComponentTemplate Name='Inventory'>
      <Parameter Name='Class' Type='string' Value='Craft.ComponentInventory, 017_Craft' />
      <Parameter Name='SlotsCount' Type='int' Value='{slots}' />
    </ComponentTemplate>
  </EntityTemplate>
</DatabaseObjects></Database>")));
		}

		private static ComponentInventory MakeInventory(int slots)
		{
			var database = MakeDatabase(slots);
			var project = new Project(database, new ProjectData(database, XElement.Parse(
				"<Project Name='GameProject'><Entities><Entity Id='1' Name='Player' /></Entities></Project>"), null, true));
			return project.Entities.Single().FindComponent<ComponentInventory>(true);
		}

		[Fact]
		public void AddedItemsStackUpToTheLimitThenTakeANewSlot()
		{
			var inventory = MakeInventory(4);
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 60));
			var result = inventory.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 10));
			Assert.True(result.IsAdded);
			Assert.Equal(new[] { 64, 6 }, inventory.Items.Select(i => i.StackCount).ToArray());
			Assert.Equal(new[] { 0, 1 }, inventory.Items.Select(i => i.BackpackId).ToArray());
		}
	
		[Fact]
		public void FullInventoryTopsUpWhatItCanAndReportsTheRest()
		{
			var inventory = MakeInventory(1);
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 60));
			var topUp = inventory.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 10), -1, true, false);
			Assert.True(topUp.IsAdded);
			Assert.Equal(6, topUp.Remain);

			var refused = inventory.AddItem(ItemSet.GetItemClone(ItemId.Dirt, 0, 5), -1, true, false);
			Assert.False(refused.IsAdded);
			Assert.Equal(5, refused.Remain);
			Assert.Equal(64, Assert.Single(inventory.Items).StackCount);
		}

		[Fact]
		public void RemovingSpansStacksAndClosesUpTheSlotIds()
		{
			var inventory = MakeInventory(4);
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 64));
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Dirt, 0, 3));
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Cobblestone, 0, 64), 2);

			int missing = inventory.RemoveItem(ItemSet.GetItem(ItemId.Cobblestone, 0), 70, false);
			Assert.Equal(0, missing);
			Assert.Equal(58, inventory.GetItemCount(ItemId.Cobblestone, 0, true));
			// The first cobblestone stack is gone: the dirt moves from slot 1 to 0, the rest from 2 to 1.
			Assert.Equal(new[] { 0, 1 }, inventory.Items.Select(i => i.BackpackId).ToArray());
			Assert.Equal(5, inventory.RemoveItem(ItemSet.GetItem(ItemId.Dirt, 0), 8, false));
		}

		[Fact]
		public void CraftingTakesTheIngredientsAndGivesTheOutput()
		{
			ItemSet.Init();
			var inventory = MakeInventory(4);
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Iron_Ingot, 0, 17));
			var chestplate = CraftManager.Instance.GetCraftRecipes().OfType<ShapedRecipes>().Single(r => r.GetOutputItem().ItemId == ItemId.Iron_Chestplate);
			var ingredients = CraftManager.Instance.StackRecipeIngredients(chestplate);
			Assert.Equal(2, CraftManager.Instance.GetRecipeAvailableOutput(inventory, chestplate, ingredients));

			Assert.True(CraftManager.Instance.Craft(inventory, chestplate));
			Assert.Equal(9, inventory.GetItemCount(ItemId.Iron_Ingot, 0, false));
			Assert.Equal(1, inventory.GetItemCount(ItemId.Iron_Chestplate, 0, false));
		}

		[Fact]
		public void CraftingWithoutEnoughIngredientsChangesNothing()
		{
			ItemSet.Init();
			var inventory = MakeInventory(4);
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Iron_Ingot, 0, 7));
			var chestplate = CraftManager.Instance.GetCraftRecipes().Single(r => r.GetOutputItem().ItemId == ItemId.Iron_Chestplate);
			var ingredients = CraftManager.Instance.StackRecipeIngredients(chestplate as ShapedRecipes);
			Assert.True(CraftManager.Instance.IsAnyRecipeIngredientAvailable(inventory, ingredients));

			Assert.False(CraftManager.Instance.Craft(inventory, chestplate));
			Assert.Equal(7, Assert.Single(inventory.Items).StackCount);
		}

		[Fact]
		public void InventoryIsSavedAndLoadedBack()
		{
			var inventory = MakeInventory(4);
			var pickaxe = ItemSet.GetItemClone(ItemId.Iron_Pickaxe, 0);
			pickaxe.ItemProperties.Durability = 100f;
			pickaxe.ItemName = "Digger";
			inventory.AddItem(ItemSet.GetItemClone(ItemId.Dirt, 0, 12));
			inventory.AddItem(pickaxe);
			var node = new XElement("Project");
			inventory.Project.Save().Save(node);

			var database = MakeDatabase(4);
			var loaded = new Project(database, new ProjectData(database, node, null, false)).Entities.Single().FindComponent<ComponentInventory>(true);
			Assert.Equal(12, loaded.GetItemCount(ItemId.Dirt, 0, true));
			var loadedPickaxe = loaded.Items.Single(i => i.ItemId == ItemId.Iron_Pickaxe);
			Assert.Equal(1, loadedPickaxe.BackpackId);
			Assert.Equal(100f, loadedPickaxe.ItemProperties.Durability);
			Assert.Equal("Digger", loadedPickaxe.ItemName);
		}
	}
}
