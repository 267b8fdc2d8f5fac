using System.Globalization;

namespace Craft
{
    public static class NumberExtensions
    {
        /// <summary>
        /// A count as shown to the player: 950, 1.5K, 2.3M.
        /// </summary>
        public static string ToHumanReadable(this int value)
        {
            if (value >= 1000000)
                return (value / 1000000f).ToString("0.#", CultureInfo.InvariantCulture) + "M";
            if (value >= 1000)
                return (value / 1000f).ToString("0.#", CultureInfo.InvariantCulture) + "K";
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
