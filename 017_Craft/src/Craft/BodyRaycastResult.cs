namespace Craft
{
    /// <summary>
    /// The body a ray met first, and how far along the ray (in units of its length).
    /// </summary>
    public struct BodyRaycastResult
    {
        public ComponentBody ComponentBody;

        public float Distance;
    }
}
