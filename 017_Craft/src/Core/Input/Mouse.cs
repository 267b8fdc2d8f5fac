/*
 * Mouse input data: a position for motion events, and a position plus one of three buttons for
 * button events.
 */
using WELDAZO.CraftLib;

namespace Core.Input
{
    public struct MouseEvent
    {
        public Vector2i Position;
    }

    public enum MouseButton
    {
        Left,
        Right,
        Middle
    }

    public struct MouseButtonEvent
    {
        public Vector2i Position;
        public MouseButton Button;
    }
}
