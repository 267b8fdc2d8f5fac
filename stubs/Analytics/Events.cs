// Stand-in for Firebase Analytics: game events, sent and not recorded.
using WELDAZO.CraftLib;
using XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums;
using XCraft.Craft.Items;

namespace XCraft.Craft.Analytics.FirebaseAnalytics.Events
{
	public class CoinsSpentEvent
	{
		public void SendEvent(PurchaseTypeEnum purchaseType, string productName, int price)
		{
		}
	}

	public class CraftItemEvent
	{
		public void SendEvent(Item product, CraftType craftType, float experience = 0f, ItemId? fuel = null, OperationResultEnum result = OperationResultEnum.Complete)
		{
		}
	}

	public class FurnitureBundleUploadEvent
	{
		public void SendEvent(string name, string uniqeId, int itemsCount, OperationResultEnum result)
		{
		}
	}

	public class FurnitureBundleDownloadEvent
	{
		public void SendEvent(string name, string uniqeId, int itemsCount, OperationResultEnum result)
		{
		}
	}

	public class WikiTimeSpentEvent
	{
		public void SendEvent(double timeSpent)
		{
		}
	}

	public class WorldUploadEvent
	{
		public void SendEvent(string worldName, WorldType worldType, OperationResultEnum result)
		{
		}
	}

	public class WorldCreatedEvent
	{
		public void SendEvent(GameType gameType, string source, WorldType worldType, LevelDifficulty levelDifficulty)
		{
		}
	}

	public class WorldExitEvent
	{
		public void SendEvent(WorldData worldData, LevelDifficulty levelDifficulty, OperationResultEnum result)
		{
		}
	}

	public class LoadingStageEvent
	{
		public void SendEvent(LoadingType loadingType, LoadingStepName stepName)
		{
		}
	}
}
