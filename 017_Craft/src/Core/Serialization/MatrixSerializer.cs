/*
 * Stores a Matrix as sixteen named floats, M11 to M44 row by row. Read rebuilds the matrix by
 * passing the sixteen reads straight to the constructor, and Write emits the same names in the
 * same order, so the two methods must change together.
 */
namespace Core.Serialization
{
    [Serializer(typeof(Matrix))]
    internal class MatrixSerializer : ISerializer
    {
        public object Read(InputArchive archive, System.Type type)
        {
            // C# evaluates arguments left to right, so these reads run in M11 to M44 order. If an
            // archive matched values by position rather than by name, moving one line here but not
            // in Write would shift values between matrix elements.
            return new Matrix(
                archive.ReadSingle("M11"),
                archive.ReadSingle("M12"),
                archive.ReadSingle("M13"),
                archive.ReadSingle("M14"),
                archive.ReadSingle("M21"),
                archive.ReadSingle("M22"),
                archive.ReadSingle("M23"),
                archive.ReadSingle("M24"),
                archive.ReadSingle("M31"),
                archive.ReadSingle("M32"),
                archive.ReadSingle("M33"),
                archive.ReadSingle("M34"),
                archive.ReadSingle("M41"),
                archive.ReadSingle("M42"),
                archive.ReadSingle("M43"),
                archive.ReadSingle("M44"));
        }

        public void Write(OutputArchive archive, object value)
        {
            Matrix matrix = (Matrix)value;
            // Keep this order identical to the argument order in Read; each float goes out under
            // the name Read asks for.
            archive.WriteSingle("M11", matrix.M11);
            archive.WriteSingle("M12", matrix.M12);
            archive.WriteSingle("M13", matrix.M13);
            archive.WriteSingle("M14", matrix.M14);
            archive.WriteSingle("M21", matrix.M21);
            archive.WriteSingle("M22", matrix.M22);
            archive.WriteSingle("M23", matrix.M23);
            archive.WriteSingle("M24", matrix.M24);
            archive.WriteSingle("M31", matrix.M31);
            archive.WriteSingle("M32", matrix.M32);
            archive.WriteSingle("M33", matrix.M33);
            archive.WriteSingle("M34", matrix.M34);
            archive.WriteSingle("M41", matrix.M41);
            archive.WriteSingle("M42", matrix.M42);
            archive.WriteSingle("M43", matrix.M43);
            archive.WriteSingle("M44", matrix.M44);
        }
    }
}
