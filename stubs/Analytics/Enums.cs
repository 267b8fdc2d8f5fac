// Stand-in for Firebase Analytics: the values its events carry.
namespace XCraft.Craft.Analytics.FirebaseAnalytics.Events.Enums
{
	public enum OperationResultEnum
	{
		Complete,
		Fail,
		Cancel
	}

	public enum PurchaseTypeEnum
	{
		Blueprint,
		Skin
	}

	public enum CreateWorldSource
	{
		Auto_Created
	}

	public enum CraftType
	{
		Inventory,
		CraftTable,
		Furnace
	}

	public enum LoadingType
	{
		StartGame
	}

	public enum LoadingStepName
	{
		Start,
		End
	}
}
