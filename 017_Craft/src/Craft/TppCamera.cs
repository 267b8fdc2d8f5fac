using Core;

namespace Craft
{
    /// <summary>
    /// Third person: from Distance behind the player's eyes, looking where they look.
    /// </summary>
    public class TppCamera : BasePerspectiveCamera
    {
        public const float Distance = 3f;

        public TppCamera(View view) : base(view)
        {
        }

        public override bool IsEntityControlEnabled => true;

        public override void Update(float dt)
        {
            ComponentCreatureModel model = View.ComponentPlayer.ComponentCreatureModel;
            Matrix eye = Matrix.CreateFromQuaternion(model.EyeRotation);
            SetupCamera(model.EyePosition - eye.Forward * Distance, eye.Forward, eye.Up);
        }
    }
}
