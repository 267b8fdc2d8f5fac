using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// A camera with a perspective over the screen that reaches as far as the visibility range.
    /// </summary>
    public abstract class BasePerspectiveCamera : Camera
    {
        public const float FieldOfView = MathUtils.PiOver2;

        public const float NearPlane = 0.1f;

        protected BasePerspectiveCamera(View view) : base(view)
        {
        }

        /// <summary> Puts the camera back at a pose taken earlier (a window that borrowed the view gives it back) </summary>
        public void SetupPerspectiveCamera(Vector3 position, Vector3 direction, Vector3 up)
        {
            SetupCamera(position, direction, up);
        }

        public override Matrix ProjectionMatrix => Matrix.CreatePerspectiveFieldOfView(FieldOfView, (float)Display.Viewport.Width / Display.Viewport.Height, NearPlane, SettingsManager.VisibilityRange);
    }
}
