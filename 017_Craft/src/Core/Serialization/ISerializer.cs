using System;

namespace Core.Serialization
{
    public interface ISerializer
    {
        object Read(InputArchive archive, Type type);

        void Write(OutputArchive archive, object value);
    }
}
