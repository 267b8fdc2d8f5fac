using Core;

namespace Craft
{
    /// <summary>
    /// While a blueprint's box is marked: looks down at the box from the player's side, far enough to see all of it;
    /// the player stands still meanwhile.
    /// </summary>
    public class CreateBlueprintCamera : BasePerspectiveCamera
    {
        public CreateBlueprintCamera(ComponentPlayer player) : base(player.View)
        {
        }

        public override bool IsEntityControlEnabled => false;

        public override void Update(float dt)
        {
            var bounds = View.ComponentPlayer.Project.SSBlueprints.BlueprintCreator.CreatingBounds;
            if (bounds == null)
                return;
            var size = bounds.Size;
            var target = new Vector3((bounds.StartPos.X + bounds.EndPos.X + 1) / 2f, bounds.StartPos.Y, (bounds.StartPos.Z + bounds.EndPos.Z + 1) / 2f);
            var side = View.ComponentPlayer.ComponentCreatureModel.EyePosition - target;
            side.Y = 0f;
            side = side.LengthSquared() > 0f ? Vector3.Normalize(side) : Vector3.UnitZ;
            var distance = MathUtils.Max(size.X, size.Y, size.Z) + PlaceBlueprintCamera.Distance;
            var position = target + (side + Vector3.UnitY) * distance;
            SetupCamera(position, target - position, Vector3.UnitY);
        }
    }
}
