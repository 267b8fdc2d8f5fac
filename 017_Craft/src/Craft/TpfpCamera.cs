using Core;

namespace Craft
{
    /// <summary>
    /// Third person from the front: Distance ahead of the player's eyes, looking back at them.
    /// </summary>
    public class TpfpCamera : BasePerspectiveCamera
    {
        public const float Distance = 3f;

        public TpfpCamera(View view) : base(view)
        {
        }

        public override bool IsEntityControlEnabled => true;

        public override void Update(float dt)
        {
            ComponentCreatureModel model = View.ComponentPlayer.ComponentCreatureModel;
            Matrix eye = Matrix.CreateFromQuaternion(model.EyeRotation);
            SetupCamera(model.EyePosition + eye.Forward * Distance, -eye.Forward, eye.Up);
        }
    }
}
