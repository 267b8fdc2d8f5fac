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

        public override Matrix ProjectionMatrix => Matrix.CreatePerspectiveFieldOfView(FieldOfView, (float)Display.Viewport.Width / Display.Viewport.Height, NearPlane, SettingsManager.VisibilityRange);
    }
}
