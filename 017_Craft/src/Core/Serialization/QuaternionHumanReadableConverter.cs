/*
 * Converts a Quaternion to four comma-separated floats in X, Y, Z, W order and parses that same
 * order back.
 */
namespace Core.Serialization
{
    [HumanReadableConverter(typeof(Quaternion))]
    internal class QuaternionHumanReadableConverter : IHumanReadableConverter
    {
        public string ConvertToString(object value)
        {
            Quaternion quaternion = (Quaternion)value;
            return HumanReadableConverter.ValuesListToString(',', quaternion.X, quaternion.Y, quaternion.Z, quaternion.W);
        }

        public object ConvertFromString(System.Type type, string data)
        {
            float[] values = HumanReadableConverter.ValuesListFromString<float>(',', data);
            // Exactly four values are required. "0,0,0,1" passes 0, 0, 0 and 1 to the constructor,
            // while three values reach the exception.
            if (values.Length == 4)
            {
                return new Quaternion(values[0], values[1], values[2], values[3]);
            }

            throw new System.Exception();
        }
    }
}
