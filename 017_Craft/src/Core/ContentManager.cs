using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Core.Content;
using Core.Graphics;

namespace Core
{
    /// <summary>
    /// Reads the files shipped under Content/ beside the program ("app:/Content"). A name is the
    /// file's path there without the extension; the type asked for picks the extension.
    /// </summary>
    public static class ContentManager
    {
        private const string Root = "app:/Content";

        private static readonly Dictionary<Type, (string Extension, Func<Stream, object> Read)> Readers = new Dictionary<Type, (string, Func<Stream, object>)>
        {
            { typeof(XElement), (".xml", stream => XElement.Load(stream)) },
            { typeof(string), (".txt", stream => new StreamReader(stream).ReadToEnd()) },
            { typeof(Texture2D), (".png", stream => Texture2D.Load(stream)) },
            { typeof(Model), (".model", stream => Model.Load(stream)) },
            { typeof(Craft.Subtexture), (".png", stream => new Craft.Subtexture(Texture2D.Load(stream), Vector2.Zero, Vector2.One)) },
            { typeof(Core.Media.BitmapFont), (".lst", stream => new Core.Media.BitmapFont()) }
        };

        public static T Get<T>(string name)
        {
            return (T)Get(typeof(T), name);
        }

        /// <summary>
        /// Loads the content of the first file named so, as the type its extension stands for.
        /// </summary>
        public static object Get(string name)
        {
            ContentInfo info = List().FirstOrDefault(i => i.Name == name);
            if (info == null)
                throw new InvalidOperationException($"Content \"{name}\" not found.");
            string extension = Path.GetExtension(info.FileName);
            return Get(Readers.First(r => r.Value.Extension == extension).Key, name);
        }

        /// <summary>
        /// Every content file that a reader can load.
        /// </summary>
        public static IEnumerable<ContentInfo> List()
        {
            string root = Storage.GetSystemPath(Root);
            if (!Directory.Exists(root))
                return Enumerable.Empty<ContentInfo>();
            return Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories)
                .Where(f => Readers.Values.Any(r => r.Extension == Path.GetExtension(f)))
                .Select(f => Path.GetRelativePath(root, f).Replace('\\', '/'))
                .Select(f => new ContentInfo { Name = f.Substring(0, f.Length - Path.GetExtension(f).Length), FileName = f })
                .ToList();
        }

        private static object Get(Type type, string name)
        {
            if (ContentCache.TryGet(name, type, out object value))
                return value;
            if (!Readers.TryGetValue(type, out var reader))
                throw new InvalidOperationException($"No content reader for {type.Name} (content \"{name}\").");
            string path = Storage.CombinePaths(Root, name + reader.Extension);
            if (!Storage.FileExists(path))
                throw new InvalidOperationException($"Content \"{name}\" of type {type.Name} not found.");
            using (Stream stream = Storage.OpenFile(path, OpenFileMode.Read))
                value = reader.Read(stream);
            ContentCache.Add(name, type, value);
            return value;
        }
    }
}
