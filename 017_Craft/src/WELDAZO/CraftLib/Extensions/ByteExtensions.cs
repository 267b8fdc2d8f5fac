namespace WELDAZO.CraftLib.Extensions
{
    public static class ByteExtensions
    {
        /// <summary>
        /// Sets (isSet) or clears the bits of mask in value, leaving the others.
        /// </summary>
        public static void SetBit(this ref byte value, byte mask, bool isSet)
        {
            value = (byte)(isSet ? value | mask : value & ~mask);
        }
    }
}
