using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace MT4Trainer
{
	public class AssemblyHelpers
    {
        // Each embedded assembly is loaded once, so every request for it gets the same types.
        private static readonly Dictionary<string, Assembly> loadedAssemblies = new Dictionary<string, Assembly>();

        public static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            AssemblyName name = new AssemblyName(args.Name);
            string dllName = name.Name + ".dll";
            // A non-neutral culture maps to a resource named "culture\Name.dll", e.g.
            // "fr-FR\Foo.dll"; a neutral one, or none, uses "Name.dll".
            string cultureSubfolder = (name.CultureInfo == null || name.CultureInfo.Equals(System.Globalization.CultureInfo.InvariantCulture)) ? dllName : String.Format("{0}\\{1}", name.CultureInfo, dllName);
            if (loadedAssemblies.ContainsKey(cultureSubfolder)) return loadedAssemblies[cultureSubfolder];
            using (Stream stream = executingAssembly.GetManifestResourceStream(cultureSubfolder))
            {
                // Null tells the runtime this handler cannot supply the assembly.
                if (stream == null) return null;
                byte[] assemblyRawBytes = new byte[stream.Length];
                stream.Read(assemblyRawBytes, 0, assemblyRawBytes.Length);
                return loadedAssemblies[cultureSubfolder] = Assembly.Load(assemblyRawBytes);
            }
        }
    }
}
