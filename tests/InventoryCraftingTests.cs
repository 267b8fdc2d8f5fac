using XCraft.Craft.Game.GameLogic.Experience;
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
	}
}
