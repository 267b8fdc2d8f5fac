/*
 * Base for player toggles. It keeps the player, the fixture, the game info subsystem and the
 * player's game widget, all captured once in the constructor for subclasses to use.
 */
using Craft;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;

internal abstract class PlayerInGameToggle
{
    protected ComponentPlayer Player;
    protected GameWidget GameWidget;
    protected GameFixture GameFixture;
    protected SubsystemGameInfo GameInfo;

    public PlayerInGameToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
    {
        Player = componentPlayer;
        GameFixture = gameFixture;
        GameInfo = Player.Project.SSGameInfo;
        GameWidget = componentPlayer.GameWidget;
    }
}
