// Stand-in for fNbt's NbtFile: loads and saves an NBT file (named root compound, big-endian), gzip or plain.
using System.IO;
using System.IO.Compression;

namespace fNbt
{
    public enum NbtCompression
    {
        None,
        GZip
    }

    public class NbtFile
    {
        public NbtCompound RootTag { get; private set; }

        public NbtFile(NbtCompound rootTag)
        {
            RootTag = rootTag;
        }

        /// <summary> Loads the file, gzip-compressed or not (told by the gzip magic bytes). </summary>
        public NbtFile(string fileName)
        {
            var bytes = File.ReadAllBytes(fileName);
            Stream stream = new MemoryStream(bytes);
            if (bytes.Length > 1 && bytes[0] == 0x1F && bytes[1] == 0x8B)
                stream = new GZipStream(stream, CompressionMode.Decompress);
            using (var reader = new NbtBinaryReader(stream))
            {
                if (reader.ReadByte() != NbtCompound.Type)
                    throw new InvalidDataException("NBT root is not a compound");
                var root = new NbtCompound(reader.ReadString());
                root.ReadPayload(reader);
                RootTag = root;
            }
        }

        public void SaveToFile(string fileName, NbtCompression compression)
        {
            using (Stream file = File.Create(fileName))
            using (Stream stream = compression == NbtCompression.GZip ? new GZipStream(file, CompressionLevel.Optimal) : file)
            using (var writer = new NbtBinaryWriter(stream))
                RootTag.WriteTag(writer);
        }
    }
}
