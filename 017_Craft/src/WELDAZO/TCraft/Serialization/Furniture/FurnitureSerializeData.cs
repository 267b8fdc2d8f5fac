using System;
using System.IO;
using System.Linq;
using System.Text;
using Craft;
using Newtonsoft.Json;

namespace WELDAZO.TCraft.Serialization.Furniture
{
    /// <summary>
    /// A furniture bundle as its folder holds it: the bundle (bundle.json) and its composed picture (icon.png), listed
    /// with their digests in the manifest. Load refuses a bundle whose files are missing or do not match the manifest.
    /// </summary>
    public class FurnitureSerializeData : IDisposable
    {
        public const string BundleFileName = "bundle.json";
        public const string ImageFileName = "icon.png";

        private ByteBuffer _bundle;
        private ByteBuffer _image;

        public FurnitureSerializeData(FurnitureBundleManifest manifest, ByteBuffer bundle, ByteBuffer image)
        {
            Manifest = manifest;
            _bundle = bundle;
            _image = image;
            Manifest.Files = new[] { (BundleFileName, bundle), (ImageFileName, image) }
                .Where(f => f.Item2 != null)
                .Select(f =>
                {
                    var data = new CrcPathData { Path = f.Item1 };
                    data.UpdateCrcFromBytes(f.Item2.Buffer, 0, f.Item2.Offset);
                    return data;
                }).ToList();
        }

        public FurnitureBundleManifest Manifest { get; }

        /// <summary> The bundle's folder with its files and manifest, written anew </summary>
        public void Save()
        {
            var path = FurnitureBundleManifest.GetFurnitureBundlePath(Manifest.Token);
            Core.Storage.CreateDirectory(path);
            var systemPath = Core.Storage.GetSystemPath(path);
            _bundle.Save(Path.Combine(systemPath, BundleFileName));
            _image?.Save(Path.Combine(systemPath, ImageFileName));
            Core.Storage.WriteAllText(Core.Storage.CombinePaths(path, FurnitureBundleManifest.FileName), JsonConvert.SerializeObject(Manifest));
        }

        public static FurnitureSerializeData Load(FurnitureBundleManifest manifest)
        {
            ByteBuffer bundle = null, image = null;
            foreach (var file in manifest.Files)
            {
                var buffer = ByteBuffer.Load(Path.Combine(manifest.SystemPath, Path.GetFileName(file.Path)));
                var read = new CrcPathData { Path = file.Path };
                if (buffer != null)
                    read.UpdateCrcFromBytes(buffer.Buffer, 0, buffer.Offset);
                if (read != file)
                    throw new InvalidDataException($"Furniture bundle file {file.Path} is missing or damaged");
                if (file.Path == BundleFileName)
                    bundle = buffer;
                else if (file.Path == ImageFileName)
                    image = buffer;
            }
            if (bundle == null)
                throw new InvalidDataException("Furniture bundle without " + BundleFileName);
            return new FurnitureSerializeData(manifest, bundle, image);
        }

        /// <summary> The bundle; its designs carry its name and token </summary>
        public FurnitureBundle Deserialize()
        {
            var bundle = JsonConvert.DeserializeObject<FurnitureBundle>(Encoding.UTF8.GetString(_bundle.Buffer, 0, _bundle.Offset));
            bundle.Manifest = Manifest;
            bundle.ComposedImage = _image == null ? null : _image.Buffer.AsSpan(0, _image.Offset).ToArray();
            foreach (var furniture in bundle.Furniture)
            {
                furniture.BundleName = bundle.Name;
                furniture.BundleToken = bundle.LocalToken;
            }
            return bundle;
        }

        public void Dispose()
        {
            _bundle?.Dispose();
            _image?.Dispose();
            _bundle = _image = null;
        }
    }
}
