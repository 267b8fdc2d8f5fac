using Core;

namespace Craft
{
    /// <summary>
    /// A point of view of a player's View: where it looks from and to, and its projection.
    /// </summary>
    public abstract class Camera
    {
        protected Camera(View view)
        {
            View = view;
        }

        public View View { get; }

        /// <summary>
        /// Whether the player's controls move the player while this camera is active.
        /// </summary>
        public abstract bool IsEntityControlEnabled { get; }

        public Vector3 ViewPosition { get; private set; }

        public Vector3 ViewDirection { get; private set; }

        public Vector3 ViewUp { get; private set; }

        public Matrix ViewMatrix => Matrix.CreateLookAt(ViewPosition, ViewPosition + ViewDirection, ViewUp);

        public abstract Matrix ProjectionMatrix { get; }

        public Matrix ViewProjectionMatrix => ViewMatrix * ProjectionMatrix;

        /// <summary>
        /// Called as it becomes the active camera, with the camera it replaces (or null).
        /// </summary>
        public virtual void Activate(Camera previousCamera)
        {
        }

        public abstract void Update(float dt);

        protected void SetupCamera(Vector3 position, Vector3 direction, Vector3 up)
        {
            ViewPosition = position;
            ViewDirection = Vector3.Normalize(direction);
            ViewUp = Vector3.Normalize(up);
        }
    }
}
