/*
 * Turns touches on a vertical three-band control into a fly direction and an end-fly-mode signal,
 * and draws that control from an atlas. Update lays out the geometry once the widget has a
 * non-zero size, then clears its outputs each frame and rebuilds them from the first touch that
 * hits the widget. A touch in the outer ring (between one sixth and one half of the height from
 * the centre) picks up or down, and a new touch inside the inner circle raises IsEndFlyMode for
 * that frame. Draw reads the same direction and end-mode state to choose the normal or pressed
 * image for each band.
 */
using Core;
using Core.Graphics;
using Core.Input;

namespace Craft {
    public class FlyWidget : Widget {
        public bool EnableChangeFlyMode { get; set; } = true;
        
        /// <summary>
        /// Reports Vector3.Zero whenever the widget is disabled or hidden, even if a value is left
        /// over from the last Update.
        /// </summary>
        public Vector3 Direction {
            get {
                if (WidgetsManager.IsWidgetEnabled(this) && WidgetsManager.IsWidgetVisible(this))
                    return m_direction;
                return Vector3.Zero;
            }
        }

        /// <summary>
        /// False while the widget is disabled or hidden; otherwise true only during the frame in
        /// which a new touch lands inside the central circle.
        /// </summary>
        public bool IsEndFlyMode {
            get {
                if(!WidgetsManager.IsWidgetEnabled(this) || !WidgetsManager.IsWidgetVisible(this))
                    return false;
                return m_IsEndFlyMode;
            }
        }

        public override void Update(){
            // Geometry waits until layout has given the widget a real size, so quads drawn before
            // then have all-zero corners. Example with a 90x180 size: centre (45,90), outer radius
            // 90, inner radius 30, bands split at y=60 and y=120.
            if (m_IsInitialized == false && ActualSize.X != 0f && ActualSize.Y != 0f)
            {
                ScaleToCenter(SettingsManager.ControlsSize);
                m_centerVector = ActualSize / 2f;
                m_halfHeight = ActualSize.Y / 2f;
                m_oneSixHeight = ActualSize.Y / 6f;
                m_degUpperButton = MathUtils.DegToRad(35.0f);
                m_vector1 = new Vector2(0f, 0f);
                m_vector2 = new Vector2(ActualSize.X, m_oneThree * ActualSize.Y);
                m_vector3 = new Vector2(0f, m_oneThree * ActualSize.Y);
                m_vector4 = new Vector2(ActualSize.X, m_twoThree * ActualSize.Y);
                m_vector5 = new Vector2(0f, m_twoThree * ActualSize.Y);
                m_vector6 = new Vector2(ActualSize.X, ActualSize.Y);
                m_IsInitialized = true;
            }
            // Outputs are cleared every frame, so a direction holds only while a touch keeps
            // reporting New or Moved.
            m_direction = Vector3.Zero;
            m_IsEndFlyMode = false;

            // Only the first touch that hit-tests to this widget is handled, because every branch
            // inside returns.
            foreach (TouchLocation touch in Input.TouchLocations) {
                if (WidgetsManager.HitTest(touch.Position) == this) {
                    if (touch.State == TouchLocationState.New) {
                        _enable = true;
                    }

                    if (EnableChangeFlyMode && touch.State == TouchLocationState.New && Vector2.Distance(ScreenToWidget(touch.Position), m_centerVector) <= m_oneSixHeight) {
                        m_IsEndFlyMode = true;
                    }
                    
                    // _enable is set only by a New touch on the widget, so a drag that starts
                    // elsewhere and slides on gives no direction. Released or other states fall
                    // through and clear it.
                    if (_enable == true && (touch.State == TouchLocationState.Moved || touch.State == TouchLocationState.New)) {
                        var widgetScreenPosition = ScreenToWidget(touch.Position);
                        var length = Vector2.Distance(widgetScreenPosition, m_centerVector);
                        if (length > m_oneSixHeight && length <= m_halfHeight) {
                            // The angle is measured against -UnitY, which points up in screen
                            // space. With a 90x180 size, a touch at (45,20) is 70 from the centre
                            // at angle 0, which is under 35°, so the direction is up. A touch at
                            // (45,170) is at angle π, so it is down. A sideways touch also falls
                            // into the down branch.
                            var angle = Vector2.Angle(widgetScreenPosition - m_centerVector, -Vector2.UnitY);
                            if (MathUtils.Abs(MathUtils.NormalizeAngle(angle - 0f)) < m_degUpperButton) {
                                m_direction = new Vector3(0f, 1f, 0f);
                            }
                            else {
                                m_direction = new Vector3(0f, -1f, 0f);
                            }
                        }
                        return;
                    }
                    _enable = false;
                    return;
                }                
            }
            _enable = false;
        }

        /// <summary>
        /// Hiding only stops drawing; Update never reads _hideTexture, so touches are still
        /// handled.
        /// </summary>
        public override void MeasureOverride(Vector2 parentAvailableSize) {
            IsDrawRequired = !_hideTexture;
        }

        public override void Draw() {
            Subtexture subTextureNormal = ContentManager.Get<Subtexture>("Textures/Atlas/FlyButtons");
            Subtexture subTexturePressed = ContentManager.Get<Subtexture>("Textures/Atlas/FlyButtons_Pressed");
            TexturedBatch2D TextureNormalized = WidgetsManager.PrimitivesRenderer2D.TexturedBatch(subTextureNormal.Texture);
            TexturedBatch2D TexturePressed = WidgetsManager.PrimitivesRenderer2D.TexturedBatch(subTexturePressed.Texture);

            // Vertex counts are recorded before queuing so that TransformTriangles later moves
            // only the quads this widget adds.
            var txtNormalIndex = TextureNormalized.TriangleVertices.Count;
            var txtPressedIndex = TexturePressed.TriangleVertices.Count;

            // The middle band shows the pressed image only in the frame where m_IsEndFlyMode was
            // set.
            if (IsDrawButtonToChangeFlyMode) {
                if (m_IsEndFlyMode) {
                    Vector2 texCoord = FlyWidget.GetSubtextureCoords(subTexturePressed, m_vectorTexture3);
                    Vector2 texCoord2 = FlyWidget.GetSubtextureCoords(subTexturePressed, m_vectorTexture4);
                    TexturePressed.QueueQuad(m_vector3, m_vector4, 0f, texCoord, texCoord2, GlobalColorTransform);
                }
                else{
                    Vector2 texCoord = FlyWidget.GetSubtextureCoords(subTextureNormal, m_vectorTexture3);
                    Vector2 texCoord2 = FlyWidget.GetSubtextureCoords(subTextureNormal, m_vectorTexture4);
                    TextureNormalized.QueueQuad(m_vector3, m_vector4, 0f, texCoord, texCoord2, GlobalColorTransform);
                }
            }

            if (m_direction.Y > 0f) {
                Vector2 texCoord = FlyWidget.GetSubtextureCoords(subTexturePressed, m_vectorTexture1);
                Vector2 texCoord2 = FlyWidget.GetSubtextureCoords(subTexturePressed, m_vectorTexture2);
                TexturePressed.QueueQuad(m_vector1, m_vector2, 0f, texCoord, texCoord2, GlobalColorTransform);
            }
            else {
                Vector2 texCoord = FlyWidget.GetSubtextureCoords(subTextureNormal, m_vectorTexture1);
                Vector2 texCoord2 = FlyWidget.GetSubtextureCoords(subTextureNormal, m_vectorTexture2);
                TextureNormalized.QueueQuad(m_vector1, m_vector2, 0f, texCoord, texCoord2, GlobalColorTransform);
            }

            if (m_direction.Y < 0f) {
                Vector2 texCoord = FlyWidget.GetSubtextureCoords(subTexturePressed, m_vectorTexture5);
                Vector2 texCoord2 = FlyWidget.GetSubtextureCoords(subTexturePressed, m_vectorTexture6);
                TexturePressed.QueueQuad(m_vector5, m_vector6, 0f, texCoord, texCoord2, GlobalColorTransform);
            }
            else {
                Vector2 texCoord = FlyWidget.GetSubtextureCoords(subTextureNormal, m_vectorTexture5);
                Vector2 texCoord2 = FlyWidget.GetSubtextureCoords(subTextureNormal, m_vectorTexture6);
                TextureNormalized.QueueQuad(m_vector5, m_vector6, 0f, texCoord, texCoord2, GlobalColorTransform);
            }

            // When both subtextures resolve to the same batch, a second call would apply
            // GlobalTransform twice to the same new vertices.
            if (TextureNormalized != TexturePressed) {
                TextureNormalized.TransformTriangles(GlobalTransform, txtNormalIndex);
                TexturePressed.TransformTriangles(GlobalTransform, txtPressedIndex);
            }
            else
            {
                TextureNormalized.TransformTriangles(GlobalTransform, txtNormalIndex);
            }
        }

        /// <summary>
        /// Maps a 0..1 coordinate into the subtexture's atlas rectangle. With TopLeft (0.5,0.25),
        /// BottomRight (0.75,0.5) and input (1, 1/3), the result is (0.75, about 0.333).
        /// </summary>
        private static Vector2 GetSubtextureCoords(Subtexture subtexture, Vector2 texCoords)
        {
            return new Vector2(
                MathUtils.Lerp(subtexture.TopLeft.X, subtexture.BottomRight.X, texCoords.X),
                MathUtils.Lerp(subtexture.TopLeft.Y, subtexture.BottomRight.Y, texCoords.Y)
                );
        }

        internal void HideTexture() => _hideTexture = true;

        internal void ShowTexture() => _hideTexture = false;

        // Statics
        private const float m_oneThree = 0.33333334f;
        private const float m_twoThree = 0.6666667f;
        
        // Fields
        private Vector3 m_direction;
        private bool m_IsEndFlyMode;
        private float m_halfHeight;
        private float m_oneSixHeight;
        /// <summary>
        /// Holds radians, despite the name: the half-width of the upward cone, 35°.
        /// </summary>
        private float m_degUpperButton;
        /// <summary>
        /// Corner pairs (1,2), (3,4) and (5,6) give the top, middle and bottom band rectangles in
        /// widget space.
        /// </summary>
        private Vector2 m_vector1;
        private Vector2 m_vector2;
        private Vector2 m_vector3;
        private Vector2 m_vector4;
        private Vector2 m_vector5;
        private Vector2 m_vector6;
        private Vector2 m_centerVector;
        /// <summary>
        /// Normalized texture corners that match the band pairs; GetSubtextureCoords maps them into
        /// the atlas.
        /// </summary>
        private Vector2 m_vectorTexture1 = new Vector2(0f, 0f );
        private Vector2 m_vectorTexture2 = new Vector2(1f, m_oneThree );
        private Vector2 m_vectorTexture3 = new Vector2(0f, m_oneThree );
        private Vector2 m_vectorTexture4 = new Vector2(1f, m_twoThree );
        private Vector2 m_vectorTexture5 = new Vector2(0f, m_twoThree );
        private Vector2 m_vectorTexture6 = new Vector2(1f, 1f );
        private bool m_IsInitialized;
        /// <summary>
        /// Stays true while a touch that began on the widget keeps moving on it.
        /// </summary>
        private bool _enable;

        private bool IsDrawButtonToChangeFlyMode { get; set; } = true;

        private bool _hideTexture;

    }
}
