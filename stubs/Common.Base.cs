// Plain stand-in for the HMI engineering host's types, not the host: only what src/, the example and the tests call.
namespace Siemens.Simatic.Hmi.Utah.Common.Base
{
    public interface IHmiObject
    {
    }

    /// <summary>Marks a proxy member that is left out when the proxy's values are cloned.</summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public sealed class NotClonedAttribute : System.Attribute
    {
    }

    /// <summary>A handle to another HMI object.</summary>
    public class HmiObjectHandle
    {
    }

    /// <summary>
    /// Resolves a registered type name to the type of that full name among the loaded assemblies.
    /// A name never registered resolves to null.
    /// </summary>
    public static class TypeResolver
    {
        private static readonly System.Collections.Generic.HashSet<string> s_RegisteredTypes = new System.Collections.Generic.HashSet<string>();

        public static void RegisterType(string typeName, string assemblyName)
        {
            s_RegisteredTypes.Add(typeName);
        }

        public static System.Type Resolve(string typeName)
        {
            if (!s_RegisteredTypes.Contains(typeName))
            {
                return null;
            }
            foreach (System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                System.Type type = assembly.GetType(typeName);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }
    }
}

namespace Siemens.Simatic.Hmi.Utah.Common.Base.Collections
{
    public interface IGetHmiCollection
    {
    }
}
