using Core;

namespace Craft
{
    /// <summary>
    /// First person: the player's own eyes.
    /// </summary>
    public class FppCamera : BasePerspectiveCamera
    {
        public FppCamera(View view) : base(view)
        {
        }

        public override bool IsEntityControlEnabled => true;

        public override void Update(float dt)
        {
            ComponentCreatureModel model = View.ComponentPlayer.ComponentCreatureModel;
            Matrix eye = Matrix.CreateFromQuaternion(model.EyeRotation);
            SetupCamera(model.EyePosition, eye.Forward, eye.Up);
        }
    }
}
