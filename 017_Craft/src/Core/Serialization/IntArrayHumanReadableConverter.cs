/*
 * Converts an int array to comma-separated text and back, so {1,2,3} becomes "1,2,3".
 */
using System;
using System.Linq;

namespace Core.Serialization
{
    [HumanReadableConverter(typeof(int[]))]
    internal class IntArrayHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            return string.Join(",", (int[])value);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            // Splitting empty text would give one empty entry that int.Parse rejects, so blank
            // text maps straight to an empty array.
            if (string.IsNullOrWhiteSpace(data))
            {
                return new int[0];
            }

            // Any entry that is not an integer, such as "1,,2", makes int.Parse throw.
            int[] array = data.Split(",").Select(int.Parse).ToArray();
            return array;
        }
    }
}
