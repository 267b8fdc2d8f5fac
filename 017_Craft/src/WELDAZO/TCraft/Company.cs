namespace WELDAZO.TCraft
{
    /// <summary>
    /// The zero member is the default, so an unset value selects it.
    /// </summary>
    public enum Company
    {
        /// <summary>
        /// Use always be it is a default value of enum for my how core code.
        /// </summary>
        Dornelor = 0,

        /// <summary>
        /// Use for Arabic apps where Dornelor code will be repalced.
        /// </summary>
        ELNEDEX = 1
    }
}
