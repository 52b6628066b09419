// Stands in for the Android host: Mono.Android's registry of the converters that map the Java
// classes of a package to their managed binding types.
using System.Collections.Concurrent;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly ConcurrentDictionary<string, Converter<string, Type?>> Packages = new ();

        public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookups)
        {
            for (int i = 0; i < packages.Length; i++)
                Packages [packages [i]] = lookups [i];
        }

        // Entries are "javaName:ManagedName"; returns the managed name of javaType, or null.
        public static string? LookupTypeMapping (string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (var mapping in mappings) {
                if (mapping.StartsWith (prefix, StringComparison.Ordinal))
                    return mapping.Substring (prefix.Length);
            }
            return null;
        }
    }
}
