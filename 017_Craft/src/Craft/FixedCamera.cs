namespace Craft
{
    /// <summary>
    /// Stays where the camera it replaced was, looking the same way; the player stands still
    /// meanwhile.
    /// </summary>
    public class FixedCamera : BasePerspectiveCamera
    {
        public FixedCamera(View view) : base(view)
        {
        }

        public override bool IsEntityControlEnabled => false;

        public override void Activate(Camera previousCamera)
        {
            if (previousCamera != null)
            {
                SetupCamera(previousCamera.ViewPosition, previousCamera.ViewDirection, previousCamera.ViewUp);
            }
        }

        public override void Update(float dt)
        {
        }
    }
}
