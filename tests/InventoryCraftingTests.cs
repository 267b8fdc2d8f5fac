using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Game.GameLogic.Brewing;
using XCraft.Craft.Game.GameLogic.Crafting;
using XCraft.Craft.Game.GameLogic.Experience;
using XCraft.Craft.Game.GameLogic.Quests;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using XCraft.Craft.Game.GameLogic.Quests.QuestRewards;
using XCraft.Craft.Items;
using Xunit;

namespace Tests
{
	/// <summary>
	/// An inventory of fixed slots that may stay empty, like a furnace's.
	/// </summary>
	public class SlotsInventory : ComponentInventoryBase
	{
		protected override bool CanHaveNullItem => true;
	}

	/// <summary>
	/// What potions and food act on in the brewing tests: it records the exhaustion it is given.
	/// </summary>
	public class EffectTarget : Component, IEffectAble
	{
		public readonly List<ExhaustionType> Exhaustion = new List<ExhaustionType>();

		public ComponentEffects ComponentEffects => Entity.FindComponent<ComponentEffects>(true);

		public void IncreaseExhaustion(ExhaustionType exType)
		{
			Exhaustion.Add(exType);
		}
	}

	/// <summary>
	/// 017's inventories, crafting and recipes, food, brewing, experience and quests.
	/// </summary>
	[Collection("AndroidHost")]
	public class InventoryCraftingTests
	{
		[Fact]
		public void ExperienceTotalGivesLevelAndProgressAcrossTheFormulaBands()
		{
			var exp = new Exp(400);
			Assert.Equal(17, exp.Level);
			Assert.Equal(6f, exp.LevelExperience);
			Assert.Equal(47f, exp.ExpToLvlUp);
			// The first band ends at 394: 393 is still level 16, 394 is level 17.
			Assert.Equal(16, ExperienceCalculator.ExpToLevel(393));
			Assert.Equal(17, ExperienceCalculator.ExpToLevel(394));
			Assert.Equal(32, ExperienceCalculator.ExpToLevel(ExperienceCalculator.LevelToExp(32)));
			Assert.Equal(41, ExperienceCalculator.XpToNextLevelFromExp(400));
		}

		[Fact]
		public void ExperienceTotalIsClampedToItsRange()
		{
			Assert.Equal(0, new Exp(-5).TotalExperience);
			Assert.Equal(2147408000, new Exp(int.MaxValue).TotalExperience);
			Assert.True(new Exp(int.MaxValue).Level > 31);
		}
	
		[Fact]
		public void CatalogueRegistersArmourRecipeWithItsGridAndIngredients()
		{
			ItemSet.Init();
			var recipe = CraftManager.Instance.GetCraftRecipes().OfType<ShapedRecipes>()
				.Single(r => r.GetOutputItem().ItemId == ItemId.Iron_Chestplate);

			// "X X", "XXX", "XXX": only the top middle cell is empty.
			Assert.Equal(9, recipe.GetRecipeSize());
			var grid = recipe.GetInputItems();
			Assert.Null(grid[1]);
			Assert.All(grid.Where((item, i) => i != 1), item => Assert.Equal(ItemId.Iron_Ingot, item.ItemId));
			Assert.Equal(6f, recipe.GetOutputItem().ItemProperties.Armor.Defense);

			var ingredient = Assert.Single(CraftManager.Instance.StackRecipeIngredients(recipe));
			Assert.Equal(ItemId.Iron_Ingot, ingredient.ItemId);
			Assert.Equal(8, ingredient.StackCount);
		}

		[Fact]
		public void NarrowPatternIsLaidOutRowByRowInTheThreeByThreeGrid()
		{
			ItemSet.Init();
			var sword = CraftManager.Instance.GetCraftRecipes().Single(r => r.GetOutputItem().ItemId == ItemId.Iron_Sword);
			Assert.Equal(new ItemId?[] { ItemId.Iron_Ingot, null, null, ItemId.Iron_Ingot, null, null, ItemId.Stick, null, null },
				sword.GetInputItems().Select(i => i?.ItemId).ToArray());
		}

		[Fact]
		public void SmallPatternsFillTheTwoByTwoGrid()
		{
			ItemSet.Init();
			var birchPlanks = CraftManager.Instance.GetCraftRecipes()
				.Single(r => r.GetOutputItem().ItemId == ItemId.Wooden_Planks && r.GetOutputItem().DecorId == 2);
			Assert.Equal(4, birchPlanks.GetRecipeSize());
			Assert.Equal(4, birchPlanks.GetOutputItem().StackCount);
			Assert.True(birchPlanks.GetInputItems()[0].IsSameItemDecorOnly(ItemSet.GetItem(ItemId.Wood, 2)));

			var torch = CraftManager.Instance.GetCraftRecipes().Single(r => r.GetOutputItem().ItemId == ItemId.Torch);
			Assert.Equal(new ItemId?[] { ItemId.Coal, null, ItemId.Stick, null }, torch.GetInputItems().Select(i => i?.ItemId).ToArray());
			// Any coal variant (charcoal too) fits the torch; only birch wood fits birch planks.
			Assert.False(Assert.Single(CraftManager.Instance.StackRecipeIngredients((ShapedRecipes)torch), i => i.ItemId == ItemId.Coal).ConsiderDecor);
			Assert.True(Assert.Single(CraftManager.Instance.StackRecipeIngredients((ShapedRecipes)birchPlanks)).ConsiderDecor);
		}

		[Fact]
		public void FurnaceCooksRegisteredInputsOnly()
		{
			ItemSet.Init();
			var cooked = CraftManager.Instance.GetCookedItem(ItemSet.GetItem(ItemId.Raw_Porkchop, 0));
			Assert.Equal(ItemId.Cooked_Porkchop, cooked.ItemId);
			// Both sand variants give glass; dirt gives nothing.
			Assert.Equal(ItemId.Glass, CraftManager.Instance.GetCookedItem(ItemSet.GetItem(ItemId.Sand, 1)).ItemId);
			Assert.Null(CraftManager.Instance.GetCookedItem(ItemSet.GetItem(ItemId.Dirt, 0)));
		}
	
		private class CountingReward : IQuestReward
		{
			public int Collected;

			public void Collect(ComponentPlayer player)
			{
				Collected++;
			}
		}

		private static Quest EatApplesQuest(CountingReward reward)
		{
			return new Quest(null, 7, new List<int>(), new List<QuestConditionBase> { new QuestEatCondition(7, 0, ItemId.Apple, 2) },
				new List<IQuestReward> { reward });
		}

		[Fact]
		public void EatConditionCompletesTheQuestAndPaysTheRewardOnce()
		{
			var reward = new CountingReward();
			var quest = EatApplesQuest(reward);
			var quests = new ComponentQuests();
			quests.ActiveQuests.Add(quest);
			quest.LoadActiveQuest(new ValuesDictionary());

			var apple = ItemSet.GetItemClone(ItemId.Apple, 0);
			quests.CheckQuestsCondition(new QuestEatConditionParameters(ItemSet.GetItemClone(ItemId.Bread, 0)));
			quests.CheckQuestsCondition(new QuestEatConditionParameters(apple));
			Assert.Equal(1, quest.CurrentProgress);
			Assert.Equal(Status.Active, quest.Status);

			quests.CheckQuestsCondition(new QuestEatConditionParameters(apple));
			quests.CheckQuestsCondition(new QuestEatConditionParameters(apple));
			Assert.Equal(Status.Complete, quest.Status);
			Assert.Equal(2, quest.CurrentProgress);
			Assert.Equal(1, reward.Collected);
		}

		[Fact]
		public void QuestProgressIsSavedAndLoadedBack()
		{
			var quest = EatApplesQuest(new CountingReward());
			quest.LoadActiveQuest(new ValuesDictionary());
			quest.CheckConditions(new QuestEatConditionParameters(ItemSet.GetItemClone(ItemId.Apple, 0)), null);
			var saved = new ValuesDictionary();
			quest.SaveActiveQuest(saved);

			var loaded = quest.Clone();
			Assert.Equal(0, loaded.CurrentProgress);
			loaded.LoadActiveQuest(saved);
			Assert.Equal(1, loaded.CurrentProgress);
			Assert.Equal(Status.Active, loaded.Status);
		}

		[Fact]
		public void QuestDependingOnItselfIsRejected()
		{
			Assert.Throws<ArgumentException>(() => new Quest(null, 3, new List<int> { 3 }, new List<QuestConditionBase>(), new List<IQuestReward>()));
		}
	
		private static EffectTarget MakeEffectTarget()
		{
			var database = new GameDatabase(new Database(XElement.Parse(@"
<Database><DatabaseObjects>
  <ProjectTemplate Name='GameProject' Guid='6a1c3e1e-0000-4000-8000-000000000116' />
  <EntityTemplate Name='Drinker'>
    <ComponentTemplate Name='Effects'><Parameter Name='Class' Type='string' Value='Craft.ComponentEffects, 017_Craft' /></ComponentTemplate>
    <ComponentTemplate Name='Target'><Parameter Name='Class' Type='string' Value='Tests.EffectTarget, Tests' /></ComponentTemplate>
  </EntityTemplate>
</DatabaseObjects></Database>")));
			var project = new Project(database, new ProjectData(database, XElement.Parse(
				"<Project Name='GameProject'><Entities><Entity Id='1' Name='Drinker' /></Entities></Project>"), null, true));
			return project.Entities.Single().FindComponent<EffectTarget>(true);
		}

		private static void RunTicks(ComponentEffects effects, int ticks)
		{
			for (int t = 1; t <= ticks; t++)
			{
				foreach (var potion in effects.Potions.ToList())
					potion.Tick(t);
			}
		}

		[Fact]
		public void DurablePotionAddsItsEffectUntilItRunsOut()
		{
			var effects = MakeEffectTarget().ComponentEffects;
			effects.AddPotion(PotionSet.GetPotion(PotionType.Swiftness, 0, false, 3));
			Assert.Equal(20f, effects.SpeedBoost);

			RunTicks(effects, 2);
			Assert.Equal(20f, effects.SpeedBoost);
			RunTicks(effects, 1);
			Assert.Equal(0f, effects.SpeedBoost);
			Assert.True(effects.Potions.Single().Disposed);
		}

		[Fact]
		public void InstantPotionIsNotKeptAndUnknownTypesGiveNoPotion()
		{
			var effects = MakeEffectTarget().ComponentEffects;
			effects.AddPotion(PotionSet.GetPotion(PotionType.Thick, 0, false));
			effects.AddPotion(PotionSet.GetPotion(PotionType.Luck, 0, false));
			Assert.Empty(effects.Potions);
		}

		[Fact]
		public void PufferfishPoisonsAndDrivesHungerEveryTick()
		{
			var target = MakeEffectTarget();
			target.ComponentEffects.AddFood(ItemSet.GetItemClone(ItemId.Pufferfish, 0));
			Assert.Equal(new[] { PotionType.Poison, PotionType.Hunger }, target.ComponentEffects.Potions.Select(p => p.PotionType).ToArray());

			RunTicks(target.ComponentEffects, 300);
			Assert.Equal(300, target.Exhaustion.Count(e => e == ExhaustionType.FoodPoisoningFromPufferfish));

			// Ending the effects but those of food leaves the hunger of a second fish running.
			target.ComponentEffects.AddFood(ItemSet.GetItemClone(ItemId.Pufferfish, 0));
			target.ComponentEffects.ResetPotionEffects(false);
			Assert.Equal(PotionType.Hunger, Assert.Single(target.ComponentEffects.Potions, p => !p.Disposed).PotionType);
		}

		[Fact]
		public void NightVisionLastsAnEighthAsLongFromAnArrow()
		{
			var effects = MakeEffectTarget().ComponentEffects;
			var arrowEffect = PotionSet.GetPotion(PotionType.NightVision, 0, true);
			Assert.Equal(3600 / 8, arrowEffect.Duration);
			effects.AddPotion(arrowEffect);
			Assert.True(effects.HasNightVision);
		}
	
		private static GameDatabase SlotsDatabase()
		{
			return new GameDatabase(new Database(XElement.Parse(@"
<Database><DatabaseObjects>
  <ProjectTemplate Name='GameProject' Guid='6a1c3e1e-0000-4000-8000-000000000316' />
  <EntityTemplate Name='Box'>
    <ComponentTemplate Name='Slots'>
      <Parameter Name='Class' Type='string' Value='Tests.SlotsInventory, Tests' />
      <Parameter Name='SlotsCount' Type='int' Value='4' />
    </ComponentTemplate>
  </EntityTemplate>
</DatabaseObjects></Database>")));
		}

		[Fact]
		public void InventorySlotsAreSavedAndLoadedBackWithTheirItems()
		{
			var database = SlotsDatabase();
			var box = new Project(database, new ProjectData(database, XElement.Parse(
				"<Project Name='GameProject'><Entities><Entity Id='1' Name='Box' /></Entities></Project>"), null, true))
				.Entities.Single().FindComponent<SlotsInventory>(true);
			Assert.Equal(new Item[4], box.Items);

			var pickaxe = ItemSet.GetItemClone(ItemId.Iron_Pickaxe, 0);
			pickaxe.ItemProperties.Durability = 100f;
			pickaxe.ItemName = "Digger";
			box.Items[2] = pickaxe;
			box.Items[0] = ItemSet.GetItemClone(ItemId.Enchanted_Book, 0, 1, 0, EnchantmentType.Sharpness, 3);
			var node = new XElement("Project");
			box.Project.Save().Save(node);

			var loaded = new Project(database, new ProjectData(database, node, null, false)).Entities.Single().FindComponent<SlotsInventory>(true);
			Assert.Null(loaded[1]);
			Assert.Null(loaded[3]);
			Assert.Equal(100f, loaded[2].ItemProperties.Durability);
			Assert.Equal("Digger", loaded[2].ItemName);
			Assert.Equal(2, loaded[2].BackpackId);
			var enchantment = Assert.Single(loaded[0].ItemProperties.Enchantment.Enchantments);
			Assert.Equal((EnchantmentType.Sharpness, 3), (enchantment.EnchantmentType, enchantment.Level));
		}
	}
}
