using Core;
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;

/// <summary>
/// Acts as the player: hits a body, uses the item in hand on a cell, turns and flies ahead. Each
/// action is dispatched to the frame loop and waited for.
/// </summary>
internal class PlayerActionToggle : PlayerInGameToggle
{
    public PlayerActionToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
    }

    /// <summary>
    /// The player's blow on the body's creature, landed as a chasing creature's is.
    /// </summary>
    public void ToggleHitBody(ComponentBody body)
    {
        Dispatcher.Dispatch(
            () => body.Entity.FindComponent<ComponentCreature>()?.ComponentHealth.Injure(Player.CalculateDamage(body), Player, DamageType.Player),
            true);
        GameFixture.Sleep(500);
    }

    /// <summary>
    /// Uses the item in hand on the ground offset ahead of the player's feet.
    /// </summary>
    public void AutomaticToggleInteractForward(float offset)
    {
        var forward = Matrix.CreateFromQuaternion(Player.Body.Rotation).Forward;
        AutomaticToggleInteractWorldPosition(Player.Body.Position + forward * offset);
    }

    /// <summary>
    /// Uses the item in hand on the first cell on the line from the player's eyes through
    /// worldPosition: the block's own use (a chest opens), else its block is placed there.
    /// </summary>
    public void AutomaticToggleInteractWorldPosition(Vector3 worldPosition)
    {
        Dispatcher.Dispatch(() =>
        {
            var miner = Player.ComponentMiner;
            var eye = Player.View.ActiveCamera.ViewPosition;
            var result = miner.PickTerrainForInteraction(eye, worldPosition - eye);
            if (!result.HasValue)
            {
                return;
            }
            var behaviors = Player.Project.FindSubsystem<SubsystemBlockBehaviors>(true).GetBlockBehaviors(Terrain.ExtractContents(result.Value.Value));
            foreach (var behavior in behaviors)
            {
                if (behavior.OnInteract(result.Value, miner))
                {
                    return;
                }
            }
            miner.Place(result.Value);
        }, true);
        GameFixture.Sleep(500);
    }

    /// <summary>
    /// Turns the player about the vertical by angle radians, to the right for a positive angle.
    /// </summary>
    public void ToggleTurn(float angle)
    {
        Dispatcher.Dispatch(() => Player.Body.Rotation *= Quaternion.CreateFromAxisAngle(Vector3.Up, -angle), true);
    }

    /// <summary>
    /// Flies straight ahead at full speed for the next frame, rising or sinking to the height.
    /// </summary>
    public void ToggleFlyForward(float height)
    {
        Dispatcher.Dispatch(() =>
        {
            Player.ComponentInput.ToggleFly(true);
            Player.ComponentInput.ToggleFPSFlyTest(height);
        }, true);
    }
}
