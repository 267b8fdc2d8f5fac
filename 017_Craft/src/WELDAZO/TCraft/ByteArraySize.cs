namespace WELDAZO.TCraft
{
    public enum ByteArraySize
    {
        /// <summary>
        /// The implicit values are 0 to 3, and S400K is the default.
        /// </summary>
        S400K,  // used in worlds
        SBlocks,// used in necromancy for de-combessing blocks data
        S32K,   // edit menu, pogreb object
        S256K   // shared worlds
    }
}
