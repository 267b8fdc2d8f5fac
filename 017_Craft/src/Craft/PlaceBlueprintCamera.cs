using Core;

namespace Craft
{
    /// <summary>
    /// While a blueprint is placed: looks down at its marker from the player's side, 8 blocks away
    /// and 8 up; the player stands still meanwhile.
    /// </summary>
    public class PlaceBlueprintCamera : BasePerspectiveCamera
    {
        public const float Distance = 8f;

        public PlaceBlueprintCamera(ComponentPlayer player) : base(player.View)
        {
        }

        public override bool IsEntityControlEnabled => false;

        public override void Update(float dt)
        {
            var marker = View.ComponentPlayer.Project.SSBlueprints.MarkerPosition;
            var target = new Vector3(marker.X + 0.5f, marker.Y, marker.Z + 0.5f);
            var side = View.ComponentPlayer.ComponentCreatureModel.EyePosition - target;
            side.Y = 0f;
            side = side.LengthSquared() > 0f ? Vector3.Normalize(side) : Vector3.UnitZ;
            var position = target + side * Distance + Vector3.UnitY * Distance;
            SetupCamera(position, target - position, Vector3.UnitY);
        }
    }
}
