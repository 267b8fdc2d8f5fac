namespace WELDAZO.TCraft.Redstone
{
    /// <summary>
    /// A signal handed to a component from outside (a player, a cart, a plate) or kept as its
    /// state: Data is the power, 0 meaning off.
    /// </summary>
    public class RedstoneActivationData
    {
        public byte Data;
        public bool IsActive;
        /// <summary>
        /// The comparator level a chest cart on a detector rail gives.
        /// </summary>
        public byte AditionalDataForChestCarts;

        public static byte ActivationPower(bool isOn) => (byte)(isOn ? 15 : 0);

        public static RedstoneActivationData ActivationData(bool isOn) =>
            new RedstoneActivationData { Data = ActivationPower(isOn) };
    }
}
