using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Core
{
    /// <summary>
    /// Files by storage path: "data:/..." is the app's own writable folder, "app:/..." the files
    /// shipped beside the program. Both map to folders under the program's base directory.
    /// </summary>
    public static class Storage
    {
        private static readonly string DataDirectory = Path.Combine(AppContext.BaseDirectory, "data");
        private static readonly string ExternalDirectory = Path.Combine(AppContext.BaseDirectory, "external");

        public static long FreeSpace => new DriveInfo(Path.GetPathRoot(Path.GetFullPath(AppContext.BaseDirectory))).AvailableFreeSpace;

        public static string GetSystemPath(string path)
        {
            int colon = path.IndexOf(':');
            string prefix = colon > 0 ? path.Substring(0, colon) : null;
            string root;
            if (prefix == "data")
            {
                root = DataDirectory;
            }
            else if (prefix == "app")
            {
                root = AppContext.BaseDirectory;
            }
            else
            {
                throw new InvalidOperationException($"Invalid storage path \"{path}\": it must start with \"data:\" or \"app:\".");
            }
            Directory.CreateDirectory(root);
            return Path.Combine(root, path.Substring(colon + 1).TrimStart('/'));
        }

        public static string GetExternalPrivateDirectory()
        {
            Directory.CreateDirectory(ExternalDirectory);
            return ExternalDirectory;
        }

        public static string CombinePaths(string path1, string path2) => Path.Combine(path1, path2);

        public static string GetExtension(string path) => Path.GetExtension(path);

        public static string GetFileNameWithoutExtension(string path) => Path.GetFileNameWithoutExtension(path);

        public static string GetDirectoryName(string path) => Path.GetDirectoryName(path);

        public static bool FileExists(string path) => File.Exists(GetSystemPath(path));

        public static bool DirectoryExists(string path) => Directory.Exists(GetSystemPath(path));

        public static long GetFileSize(string path) => new FileInfo(GetSystemPath(path)).Length;

        public static FileInfo GetFileInfo(string path) => new FileInfo(GetSystemPath(path));

        public static IEnumerable<string> ListFileNames(string path) => Directory.GetFiles(GetSystemPath(path)).Select(Path.GetFileName);

        public static IEnumerable<string> ListDirectoryNames(string path) => Directory.GetDirectories(GetSystemPath(path)).Select(Path.GetFileName);

        public static Stream OpenFile(string path, OpenFileMode openFileMode)
        {
            string systemPath = GetSystemPath(path);
            switch (openFileMode)
            {
                case OpenFileMode.Read:
                    return File.Open(systemPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                case OpenFileMode.ReadWrite:
                    return File.Open(systemPath, FileMode.Open, FileAccess.ReadWrite);
                case OpenFileMode.Create:
                    return File.Open(systemPath, FileMode.Create, FileAccess.ReadWrite);
                default:
                    return File.Open(systemPath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
        }

        public static string ReadAllText(string path) => File.ReadAllText(GetSystemPath(path));

        public static byte[] ReadAllBytes(string path) => File.ReadAllBytes(GetSystemPath(path));

        public static void WriteAllText(string path, string text) => File.WriteAllText(GetSystemPath(path), text);

        public static void CreateDirectory(string path) => Directory.CreateDirectory(GetSystemPath(path));

        public static void DeleteFile(string path) => File.Delete(GetSystemPath(path));

        public static void DeleteDirectory(string path, bool recursive) => Directory.Delete(GetSystemPath(path), recursive);

        public static void CopyFile(string sourcePath, string destinationPath) => File.Copy(GetSystemPath(sourcePath), GetSystemPath(destinationPath), true);

        public static void MoveFile(string sourcePath, string destinationPath) => File.Move(GetSystemPath(sourcePath), GetSystemPath(destinationPath));

        public static void MoveDirectory(string sourcePath, string destinationPath) => Directory.Move(GetSystemPath(sourcePath), GetSystemPath(destinationPath));

        public static ZipArchive OpenArchiveFile(string path) => ZipFile.OpenRead(GetSystemPath(path));

        /// <summary>
        /// Writes a zip archive holding the one file under the given entry name.
        /// </summary>
        public static void ArchiveFile(string path, string archivePath, string entryName)
        {
            using (ZipArchive archive = new ZipArchive(File.Create(GetSystemPath(archivePath)), ZipArchiveMode.Create))
                archive.CreateEntryFromFile(GetSystemPath(path), entryName);
        }

        public static void ExtractArchiveToDirectory(string archivePath, string directoryPath)
        {
            ZipFile.ExtractToDirectory(GetSystemPath(archivePath), GetSystemPath(directoryPath), true);
        }
    }
}
