using CoreEntity;

namespace Craft
{
	/// <summary>
	/// The game being played: its project and world, and the modes the game widgets switch.
	/// </summary>
	public static class GameManager
	{
		public static Project Project { get; private set; }

		public static bool IsCreativeMode { get; set; }

		public static bool IsGameWidget { get; set; }

		public static bool IsBlueprintPlacementMode { get; set; }

		public static bool IsBlueprintMarkerBuildMode { get; set; }
	}
}
