/*
 * Converts a Rectangle to comma-separated integers in Left, Top, Width, Height order and parses
 * that same order back.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Rectangle))]
    internal class RectangleHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Rectangle rectangle = (Rectangle)value;
            return HumanReadableConverter.ValuesListToString(',', rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            int[] values = HumanReadableConverter.ValuesListFromString<int>(',', data);
            // Exactly four values are required. "10,20,30,40" passes 10, 20, 30 and 40 to the
            // constructor in that order, while any other count reaches the exception.
            if (values.Length == 4)
            {
                return new Rectangle(values[0], values[1], values[2], values[3]);
            }

            throw new System.Exception();
        }
    }
}
