using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.CraftLib.Network;

namespace WELDAZO.TCraft.Serialization.Extensions
{
    /// <summary>
    /// The shared info section of a version 3 blueprint file: its fields in the order of the
    /// version 2 section, strings with an int length prefix.
    /// </summary>
    public static class BlueprintSharedInfoByteConverter
    {
        public static int ToByteArray(this ClientSharedBlueprintInfo info, byte[] buffer, int offset)
        {
            var start = offset;
            offset += WriteString(info.UniqeId, buffer, offset);
            offset += ((int) info.SharingType).ToByteArray(buffer, offset);
            offset += info.IsDownloaded.ToByteArray(buffer, offset);
            offset += info.IsReviewed.ToByteArray(buffer, offset);
            offset += info.Downloads.ToByteArray(buffer, offset);
            offset += info.Likes.ToByteArray(buffer, offset);
            offset += WriteString(info.Category, buffer, offset);
            offset += WriteString(info.CategorySortingIndex, buffer, offset);
            offset += info.Free.ToByteArray(buffer, offset);
            offset += info.Price.ToByteArray(buffer, offset);
            offset += info.BlocksCount.ToByteArray(buffer, offset);
            return offset - start;
        }

        public static int FromByteArray(this byte[] buffer, int offset, out ClientSharedBlueprintInfo info)
        {
            var start = offset;
            info = new ClientSharedBlueprintInfo();
            offset += ReadString(buffer, offset, out info.UniqeId);
            offset += buffer.FromByteArray(offset, out int sharingType);
            info.SharingType = (SharedWorldSortType) sharingType;
            offset += buffer.FromByteArray(offset, out info.IsDownloaded);
            offset += buffer.FromByteArray(offset, out info.IsReviewed);
            offset += buffer.FromByteArray(offset, out info.Downloads);
            offset += buffer.FromByteArray(offset, out info.Likes);
            offset += ReadString(buffer, offset, out info.Category);
            offset += ReadString(buffer, offset, out info.CategorySortingIndex);
            offset += buffer.FromByteArray(offset, out info.Free);
            offset += buffer.FromByteArray(offset, out info.Price);
            offset += buffer.FromByteArray(offset, out info.BlocksCount);
            return offset - start;
        }

        private static int WriteString(string value, byte[] buffer, int offset)
        {
            var len = (value ?? string.Empty).ToByteArray(buffer, offset + 4);
            return len.ToByteArray(buffer, offset) + len;
        }

        private static int ReadString(byte[] buffer, int offset, out string value)
        {
            var read = buffer.FromByteArray(offset, out int len);
            return read + buffer.FromByteArray(offset + read, len, out value);
        }
    }
}
