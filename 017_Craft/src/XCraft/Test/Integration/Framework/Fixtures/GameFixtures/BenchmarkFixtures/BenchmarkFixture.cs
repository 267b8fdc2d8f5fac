/*
 * Base class for benchmark tests. Before each test case it removes the local worlds that
 * integration tests leave behind and then runs the base game setup. It then binds the player
 * action toggle and the GUI toggle to the player that the setup provides.
 */
using Craft;
using Core;
using XCraft.Craft.Widgets;
using XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;
using XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles.GameWindow;
using TorvaLin.Test.Integration.Core;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.BenchmarkFixtures;

/// <summary>
/// Base class to performan benchmark test
/// </summary>
internal abstract class BenchmarkFixture : GameFixture
{
    protected PlayerActionToggle PlayerActionToggle;
    protected GuiToggle GuiToggle;

    protected override void OnTestCaseBefore()
    {
        WorldsManager.CleanUpLocalWorldsForIntegrationTests();
        // The toggles below read Player, so they are built only after the base setup has run.
        base.OnTestCaseBefore();
        PlayerActionToggle = new PlayerActionToggle(Player, this);
        GuiToggle = new GuiToggle(Player, this);
    }
}
