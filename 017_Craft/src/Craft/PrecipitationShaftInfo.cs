namespace Craft
{
    /// <summary>
    /// What falls on one column: its type, its intensity (0 for none) and the height it falls to.
    /// </summary>
    public struct PrecipitationShaftInfo
    {
        public float Intensity;

        public PrecipitationType Type;

        public float YLimit;
    }
}
