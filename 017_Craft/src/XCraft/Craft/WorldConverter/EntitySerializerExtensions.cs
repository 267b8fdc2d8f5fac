using System;
using System.Collections.Generic;
using System.IO;

namespace XCraft.Craft.WorldConverter
{
    public static class EntitySerializerExtensions
    {
        /// <summary>
        /// Reads one entity record (as EntitySerializer stores it) and adds it to entities while they
        /// are fewer than maxCount. Returns the bytes the record takes.
        /// </summary>
        public static unsafe int DeserializeEntity(byte[] source, int offset, List<EntityData> entities, int maxCount)
        {
            if (offset < 0 || offset >= source.Length)
                throw new InvalidDataException("Entity data exceeds the level data.");
            fixed (byte* sourcePtr = &source[offset])
            {
                var entity = new EntityData();
                var size = EntitySerializer.LoadEntity_U((IntPtr)sourcePtr, ref entity);
                if (size < 0 || size > source.Length - offset)
                    throw new InvalidDataException("Entity data exceeds the level data.");
                if (entities.Count < maxCount)
                    entities.Add(entity);
                return size;
            }
        }
    }
}
