using System;
using System.Collections.Generic;
using System.Linq;
using Craft;
using TemplatesDatabase;
using WELDAZO.CraftLib;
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
	/// 017's inventories, crafting and recipes, food, brewing, experience and quests.
	/// </summary>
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
	}
}
