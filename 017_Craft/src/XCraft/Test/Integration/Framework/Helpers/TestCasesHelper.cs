using System.Collections.Generic;
using System.Linq;
using Craft;
using TorvaLin.Test.Integration.Core;
using TorvaLin.Test.Integration.Core.Extension;
using WELDAZO.CraftLib;

namespace XCraft.Test.Integration.Framework.Helpers
{
	/// <summary>
	/// Checks that several fixtures share.
	/// </summary>
	public static class TestCasesHelper
	{
		/// <summary>
		/// NewWorldScreen is shown and sets up a named world of the game type.
		/// </summary>
		public static void CheckNewWorldlScreenEnterTest(IAssertionCreator assert, GameType gameType)
		{
			var screen = ScreensManager.CurrentScreen as NewWorldScreen;
			assert.True(screen != null, "NewWorldScreen shown");
			var worldSettings = screen.GetPrivateField<WorldSettings>("_worldSettings");
			assert.True(worldSettings.WorldData.GameType == gameType, "game type of the new world");
			assert.False(string.IsNullOrEmpty(worldSettings.WorldData.WorldName), "world name empty");
		}

		/// <summary>
		/// The worlds of this game type on the device (not the shared ones), as the play screen lists them.
		/// </summary>
		public static IEnumerable<WorldInfo> GetLocalWorlds(GameType gameType)
		{
			return WorldsManager.WorldInfos.Where(w => !w.WorldSettings.IsShared && w.WorldSettings.WorldData.GameType == gameType);
		}
	}
}
