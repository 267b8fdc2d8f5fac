namespace WELDAZO.TCraft
{
    /// <summary>
    /// Possible blueprint zoom actions.
    /// </summary>
    public enum BlueprintZoom
    {
        /// <summary>
        /// VerticalIn is zero and is the default; members come in In/Out pairs.
        /// </summary>
        VerticalIn,
        VerticalOut,
        HorizontalIn,
        HorizontalOut,
        UpIn,
        UpOut
    }
}
