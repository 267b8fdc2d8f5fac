using Core;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// While a new blueprint is named: looks straight down at the captured box, high enough to see
    /// all of it (north up); the player stands still meanwhile.
    /// </summary>
    public class SaveBlueprintCamera : BasePerspectiveCamera
    {
        private readonly Vector3 _position;
        private readonly Vector3 _target;

        public SaveBlueprintCamera(ComponentPlayer player, BlueprintBounds bounds) : base(player.View)
        {
            var size = bounds.Size;
            _target = new Vector3((bounds.StartPos.X + bounds.EndPos.X + 1) / 2f, bounds.EndPos.Y + 1, (bounds.StartPos.Z + bounds.EndPos.Z + 1) / 2f);
            // With a 90 degree field of view the box fits when the camera is as high above its top
            // as half its larger side, plus a margin.
            _position = _target + Vector3.UnitY * (MathUtils.Max(size.X, size.Z) / 2f + 2f);
        }

        public override bool IsEntityControlEnabled => false;

        public override void Update(float dt)
        {
            SetupCamera(_position, _target - _position, -Vector3.UnitZ);
        }
    }
}
