// Stand-in for the Calitha GOLD parser engine's helper (com.calitha.commons.ResourceUtil): reads a byte[]
// resource (the grammar) from an assembly's .resources.
using System.Reflection;
using System.Resources;

namespace com.calitha.commons
{
    public static class ResourceUtil
    {
        public static byte[] GetByteArrayResource(Assembly assembly, string baseName, string resourceName)
        {
            return (byte[])new ResourceManager(baseName, assembly).GetObject(resourceName);
        }
    }
}
