using Core;

namespace Craft
{
    /// <summary>
    /// What the player's controls ask of it in one frame: Move (X right, Y up while flying, Z
    /// forward, each -1..1), Look (the turn of the view in radians, X right, Y up), and the ray
    /// to dig along or to interact along (use, open, place).
    /// </summary>
    public struct PlayerInput
    {
        public Vector3 Move;

        public Vector2 Look;

        public Ray3? Dig;

        public Ray3? Interact;
    }
}
