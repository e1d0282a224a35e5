using System;
using System.IO;
using System.Reflection;

namespace EmbeddedResources
{
    /// <summary>
    /// Lets the runtime find a library the program carries inside itself as a manifest resource
    /// ending in "Name.dll", when it is not beside the program. MainResource sets it up before
    /// its first resource is read.
    /// </summary>
    internal static class EmbeddedAssemblyLoader
    {
        private static readonly object Sync = new object();
        private static bool initialized;

        public static void EnsureInitialized()
        {
            lock (Sync)
            {
                if (initialized)
                    return;
                AppDomain.CurrentDomain.AssemblyResolve += ResolveEmbedded;
                initialized = true;
            }
        }

        private static Assembly ResolveEmbedded(object sender, ResolveEventArgs args)
        {
            string file = new AssemblyName(args.Name).Name + ".dll";
            Assembly self = typeof(EmbeddedAssemblyLoader).Assembly;
            string resource = Array.Find(self.GetManifestResourceNames(), r => r.EndsWith(file, StringComparison.OrdinalIgnoreCase));
            if (resource == null)
                return null;
            using (Stream stream = self.GetManifestResourceStream(resource))
            using (MemoryStream bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return Assembly.Load(bytes.ToArray());
            }
        }
    }
}
