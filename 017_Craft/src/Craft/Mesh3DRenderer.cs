/*
 * Draws a BlockMesh inside a widget's rectangle with an orbiting perspective camera driven by
 * touch input. A zoom gesture scales both the camera distance and the far plane. Dragging rotates
 * the camera direction, and after release the rotation continues with decaying speed. Update
 * processes input and Draw renders; Draw does nothing until InitMesh has supplied a mesh.
 */
using System;
using Core;
using Core.Graphics;

namespace Craft
{
    public class Mesh3DRenderer
    {
        private Widget _parentWidget;

        private Vector2? _dragStartPoint;

        /// <summary>
        /// Unit vector from the look-at centre toward the camera.
        /// </summary>
        private Vector3 _direction;

        /// <summary>
        /// Initial spin in radians per second, so the mesh turns slowly before any drag.
        /// </summary>
        private Vector2 _rotationSpeed;

        /// <summary>
        /// Camera distance multiplier, kept between 0.1 and 5 by Update.
        /// </summary>
        private float _zoom = 1;

        public Mesh3DRenderer(Widget parentWidget)
        {
            _parentWidget = parentWidget;
            PrimitivesRenderer3d = new PrimitivesRenderer3D();
            _direction = Vector3.Normalize(new Vector3(1f, -0.5f, -1f));
            _rotationSpeed = new Vector2(2, 0.5f);
        }

        public PrimitivesRenderer3D PrimitivesRenderer3d
        {
            get;
            private set;
        }

        public BlockMesh BlockMesh { get; private set; }

        public void InitMesh(BlockMesh blockMesh)
        {
            BlockMesh = blockMesh;
        }

        public void Draw(float zfarPlane, float cameraPosFactorOffset, Vector3 center = default(Vector3))
        {
            if (BlockMesh != null)
            {
                Viewport viewport = Display.Viewport;

                // A default centre means "use the mesh centre", so an explicit origin cannot be
                // requested.
                if (center == default(Vector3))
                {
                    center = BlockMesh.Center;
                }

                // The camera sits cameraPosFactorOffset times zoom away from the centre, along
                // _direction.
                Matrix view = Matrix.CreateLookAt(cameraPosFactorOffset * _direction * _zoom + center, center,
                    Vector3.UnitY);

                Vector2 windowSize = _parentWidget.ActualSize;
                // The field of view is 1.2 radians and the near plane is 0.4. The far plane scales
                // with zoom so the mesh stays in range as the camera backs off.
                Matrix projection = Matrix.CreatePerspectiveFieldOfView(1.2f, windowSize.X / windowSize.Y, 0.4f,
                    zfarPlane * _zoom);

                // Maps projected coordinates into the widget's pixel space, applies the widget's
                // global transform, then converts screen pixels into the display viewport's
                // normalized coordinates. This places the drawing at the widget's position and
                // size.
                Matrix matrix = MatrixUtils.CreateScaleTranslation(windowSize.X, -windowSize.Y, windowSize.X / 2,
                                    windowSize.Y / 2)
                                * _parentWidget.GlobalTransform
                                * MatrixUtils.CreateScaleTranslation(2f / viewport.Width, -2f / viewport.Height, -1f,
                                    1f);

                Matrix viewProjection = view * projection * matrix;
                var worldMatrix = Matrix.Identity;
                // The mesh is drawn with an identity world matrix, batched, and then flushed with
                // the combined matrix.
                BlocksManager.DrawMeshBlock(PrimitivesRenderer3d, BlockMesh, Color.White, 1f, ref worldMatrix, null);
                PrimitivesRenderer3d.Flush(viewProjection);
            }
        }

        public void Update()
        {
            float? zoom = _parentWidget.Input.Zoom;
            // A zoom gesture takes the whole frame, so no drag is processed. The zoom is
            // multiplicative: at 4, a factor of 1.5 gives 6, which is clamped to 5.
            if (zoom.HasValue)
            {
                _zoom = MathUtils.Clamp(_zoom * zoom.Value, 0.1f , 5);
            }
            else
            {
                if (_parentWidget.Input.Tap != null)
                {
                    // A drag only starts when the tap hits this widget itself.
                    if (WidgetsManager.HitTest(_parentWidget.Input.Tap.Value) == _parentWidget)
                    {
                        _dragStartPoint = _parentWidget.Input.Tap;
                    }
                }

                if (_parentWidget.Input.Press != null)
                {
                    if (_dragStartPoint != null)
                    {
                        Vector2 vPressed = _parentWidget.ScreenToWidget(_parentWidget.Input.Press.Value);
                        Vector2 vDrag = _parentWidget.ScreenToWidget(_dragStartPoint.Value);
                        Vector2 vectorDelta = -(vPressed - vDrag);
                        // The axes are swapped and scaled, so horizontal drags turn around Y. For
                        // example, dragging 100 px right gives a delta of (100,0), then (-100,0),
                        // then (0,1): one radian of yaw.
                        vectorDelta = new Vector2(-vectorDelta.Y, -vectorDelta.X) * 0.01f;

                        // Guards the speed division against a zero frame time.
                        if (Time.FrameDuration > 0f)
                        {
                            // The drag speed is kept so rotation can coast after release.
                            _rotationSpeed = vectorDelta / Time.FrameDuration;
                        }

                        Rotate(vectorDelta);
                        // The next delta is measured from this frame's press point.
                        _dragStartPoint = _parentWidget.Input.Press;
                    }
                }
                else
                {
                    _dragStartPoint = null;
                    Rotate(_rotationSpeed * Time.FrameDuration);
                    // The speed falls to 10% per second of coasting, for example from 2 to 0.2
                    // rad/s after one second.
                    _rotationSpeed *= MathUtils.Pow(0.1f, Time.FrameDuration);
                }
            }
        }

        private void Rotate(Vector2 angles)
        {
            // A one-degree margin keeps the direction from reaching vertical, where the cross
            // product with UnitY would be zero.
            float extra = MathUtils.DegToRad(1f);
            Vector3 tiltAxis = Vector3.Normalize(Vector3.Cross(_direction, Vector3.UnitY));
            _direction = Vector3.TransformNormal(_direction, Matrix.CreateRotationY(angles.Y));
            float angleFromUp = MathUtils.Acos(Vector3.Dot(_direction, Vector3.UnitY));
            float angleFromDown = MathUtils.Acos(Vector3.Dot(_direction, -Vector3.UnitY));
            // The tilt is clamped so the direction stays within the margin from straight up and
            // straight down.
            angles.X = MathUtils.Min(angles.X, angleFromUp - extra);
            angles.X = MathUtils.Max(angles.X, -(angleFromDown - extra));
            _direction = Vector3.TransformNormal(_direction, Matrix.CreateFromAxisAngle(tiltAxis, angles.X));
            // The vector is renormalized to remove drift from repeated transforms.
            _direction = Vector3.Normalize(_direction);
        }
    }
}
