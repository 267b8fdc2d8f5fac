namespace WELDAZO.TCraft
{
    /// <summary>
    /// Type of collider checking.
    /// </summary>
    public enum AABBCheckType
    {
        /// <summary>
        /// Only for block with no shrinks. (See <see cref="Blocks.FastFences"/> for example).
        /// </summary>
        TopOnly,

        /// <summary>
        /// Only for block with no shrinks. (See <see cref="Blocks.FastFences"/> for example).
        /// </summary>
        BottomOnly,

        /// <summary>
        /// Only for block with no shrinks. (See <see cref="Blocks.FastFences"/> for example).
        /// </summary>
        BottomOnlyGroundState,

        /// <summary>
        /// Sides only with bottom.
        /// </summary>
        SidesOnly,

        /// <summary>
        /// Sides only with bottom and extra check with sneaking status.
        /// </summary>
        SidesOnlySneaking,

        /// <summary>
        /// Fast check all 6 sides with no corners (simple AABB).
        /// </summary>
        FastCheckAllSides,

        /// <summary>
        /// Check all 6 sides + 8 corners.
        /// </summary>
        AllSides,
    }
}
