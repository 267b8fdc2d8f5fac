// Stand-in for fNbt's tags: NbtTag, NbtInt, NbtLong, NbtList, NbtCompound. Tags of other types are read
// and written back as their raw payload.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace fNbt
{
    public abstract class NbtTag
    {
        public string Name { get; set; }

        internal abstract byte TagType { get; }

        public virtual int IntValue => throw new InvalidCastException($"Cannot get IntValue from NBT tag type {TagType}");

        internal abstract void ReadPayload(NbtBinaryReader reader);

        internal abstract void WritePayload(NbtBinaryWriter writer);

        internal void WriteTag(NbtBinaryWriter writer)
        {
            writer.Write(TagType);
            writer.Write(Name);
            WritePayload(writer);
        }

        internal static NbtTag Create(byte type, string name)
        {
            switch (type)
            {
                case NbtInt.Type: return new NbtInt(name);
                case NbtLong.Type: return new NbtLong(name);
                case NbtList.Type: return new NbtList(name);
                case NbtCompound.Type: return new NbtCompound(name);
                case 1: case 2: case 5: case 6: case 7: case 8: case 11: case 12: return new NbtRaw(type, name);
                default: throw new InvalidDataException($"Unknown NBT tag type {type}");
            }
        }
    }

    public class NbtInt : NbtTag
    {
        internal const byte Type = 3;
        public int Value;

        public NbtInt(string name, int value = 0) { Name = name; Value = value; }

        internal override byte TagType => Type;
        public override int IntValue => Value;
        internal override void ReadPayload(NbtBinaryReader reader) => Value = reader.ReadInt32();
        internal override void WritePayload(NbtBinaryWriter writer) => writer.Write(Value);
    }

    public class NbtLong : NbtTag
    {
        internal const byte Type = 4;
        public long Value;

        public NbtLong(string name, long value = 0) { Name = name; Value = value; }

        internal override byte TagType => Type;
        internal override void ReadPayload(NbtBinaryReader reader) => Value = reader.ReadInt64();
        internal override void WritePayload(NbtBinaryWriter writer) => writer.Write(Value);
    }

    /// <summary> Byte, short, float, double, string and the array tags, kept as their payload bytes. </summary>
    internal class NbtRaw : NbtTag
    {
        private readonly byte _type;
        private byte[] _payload;

        public NbtRaw(byte type, string name) { _type = type; Name = name; }

        internal override byte TagType => _type;

        public override int IntValue => _type == 1 ? (sbyte)_payload[0] : _type == 2 ? (short)(_payload[0] << 8 | _payload[1]) : base.IntValue;

        internal override void ReadPayload(NbtBinaryReader reader)
        {
            switch (_type)
            {
                case 1: _payload = reader.ReadBytes(1); break;
                case 2: _payload = reader.ReadBytes(2); break;
                case 5: _payload = reader.ReadBytes(4); break;
                case 6: _payload = reader.ReadBytes(8); break;
                case 8:
                    var length = reader.ReadBytes(2);
                    _payload = length.Concat(reader.ReadBytes(length[0] << 8 | length[1])).ToArray();
                    break;
                default:
                    var count = reader.ReadBytes(4);
                    var size = _type == 7 ? 1 : _type == 11 ? 4 : 8;
                    _payload = count.Concat(reader.ReadBytes(checked((count[0] << 24 | count[1] << 16 | count[2] << 8 | count[3]) * size))).ToArray();
                    break;
            }
        }

        internal override void WritePayload(NbtBinaryWriter writer) => writer.Write(_payload);
    }

    public class NbtList : NbtTag, IEnumerable<NbtTag>
    {
        internal const byte Type = 9;
        private readonly List<NbtTag> _tags = new List<NbtTag>();
        private byte _listType;

        public NbtList(string name) { Name = name; }

        internal override byte TagType => Type;

        public void Add(NbtTag tag)
        {
            _listType = tag.TagType;
            _tags.Add(tag);
        }

        public IEnumerator<NbtTag> GetEnumerator() => _tags.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal override void ReadPayload(NbtBinaryReader reader)
        {
            _listType = reader.ReadByte();
            var count = reader.ReadInt32();
            for (var i = 0; i < count; i++)
            {
                var tag = Create(_listType, null);
                tag.ReadPayload(reader);
                _tags.Add(tag);
            }
        }

        internal override void WritePayload(NbtBinaryWriter writer)
        {
            writer.Write(_listType);
            writer.Write(_tags.Count);
            foreach (var tag in _tags)
                tag.WritePayload(writer);
        }
    }

    public class NbtCompound : NbtTag, IEnumerable<NbtTag>
    {
        internal const byte Type = 10;
        private readonly Dictionary<string, NbtTag> _tags = new Dictionary<string, NbtTag>();

        public NbtCompound(string name) { Name = name; }

        internal override byte TagType => Type;

        /// <summary> The tag of that name, or null. </summary>
        public NbtTag this[string tagName] => _tags.TryGetValue(tagName, out var tag) ? tag : null;

        /// <summary> The tag of that name, or null; throws InvalidCastException when it is of another type. </summary>
        public T Get<T>(string tagName) where T : NbtTag => (T)this[tagName];

        public void Add(NbtTag tag) => _tags.Add(tag.Name, tag);

        public IEnumerator<NbtTag> GetEnumerator() => _tags.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal override void ReadPayload(NbtBinaryReader reader)
        {
            byte type;
            while ((type = reader.ReadByte()) != 0)
            {
                var tag = Create(type, reader.ReadString());
                tag.ReadPayload(reader);
                _tags[tag.Name] = tag;
            }
        }

        internal override void WritePayload(NbtBinaryWriter writer)
        {
            foreach (var tag in _tags.Values)
                tag.WriteTag(writer);
            writer.Write((byte)0);
        }
    }
}
