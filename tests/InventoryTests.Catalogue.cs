using System.Linq;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
	public partial class InventoryTests
	{
		[Fact]
		public void CreativeInventoryListsTheCatalogueByCategory()
		{
			foreach (var load in BlocksManager.Initialize())
				load();
			var missing = new[] { Block.CategoryInventoryType.Blocks, Block.CategoryInventoryType.Decoration, Block.CategoryInventoryType.Mechanisms, Block.CategoryInventoryType.Food, Block.CategoryInventoryType.Equipment, Block.CategoryInventoryType.Other }
				.SelectMany(ItemSet.GetItemsData).Where(i => BlocksManager.Blocks[(int)i.ItemId] == null).Select(i => i.ItemId).Distinct().ToList();
			Assert.True(missing.Count == 0, string.Join(",", missing) + " " + missing.Count);
			var database = new GameDatabase(new Database(XElement.Parse(@"
<Database><DatabaseObjects>
  <ProjectTemplate Name='GameProject' Guid='6a1c3e1e-0000-4000-8000-000000000216' />
  <EntityTemplate Name='Creative'>
    <ComponentTemplate Name='Creative'><Parameter Name='Class' Type='string' Value='Craft.ComponentCreativeInventory, 017_Craft' /></ComponentTemplate>
  </EntityTemplate>
</DatabaseObjects></Database>")));
			var creative = new Project(database, new ProjectData(database, XElement.Parse(
				"<Project Name='GameProject'><Entities><Entity Id='1' Name='Creative' /></Entities></Project>"), null, true))
				.Entities.Single().FindComponent<ComponentCreativeInventory>(true);

			var food = creative.CreativePanelCategoriesIndex[(int)Block.CategoryInventoryType.Food];
			Assert.Equal(ItemSet.GetItemsData(Block.CategoryInventoryType.Food).Count, food.Count);
			Assert.Contains(food, slot => creative[slot].ItemId == ItemId.Apple);
			Assert.DoesNotContain(food, slot => creative[slot].ItemId == ItemId.Cobblestone);
			// Slots run through the categories in order, one per item.
			Assert.Equal(Enumerable.Range(0, creative.Count), creative.CreativePanelCategoriesIndex.SelectMany(c => c).OrderBy(i => i));
		}
	}
}
