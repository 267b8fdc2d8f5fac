/*
 * Turns an assembly's CodeBase URI into a local path or a bare file name, unescaping encoded
 * characters so %20 comes back as a space.
 */
using System;
using System.IO;
using System.Reflection;

namespace TorvaLin.Test.Integration.Core.Extension
{
    static class AssemblyExtension
    {
        public static string GetAssemblyPath(this Assembly assembly)
        {
            var uri = new UriBuilder(assembly.CodeBase);
            return Uri.UnescapeDataString(uri.Path);
        }

        public static string GetAssemblyFileName(this Assembly assembly)
        {
            var uri = new UriBuilder(assembly.CodeBase);
            return Path.GetFileName(Uri.UnescapeDataString(uri.Path));
        }
    }
}
