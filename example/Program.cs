// Does the HMI engineering host's part for each object-type key given: looks it up in the device's
// type map and, where this device supplies the type and has a proxy for it, resolves the proxy's
// target type, wraps a new object of it in the proxy and prints the proxy's properties.
using System;
using System.Collections;
using System.Reflection;
using Siemens.Simatic.Hmi.Utah.Device;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <object-type key, e.g. GraphX_HmiScreen>...");
    return 1;
}
string[,] map = DeviceConsts.s_TypeToAssemblyMap;
foreach (string key in args)
{
    string definition = null;
    for (int row = 0; row < map.GetLength(0) && definition == null; row++)
    {
        if (map[row, 0] == key)
        {
            definition = map[row, 1];
        }
    }
    if (definition == null)
    {
        Console.WriteLine($"{key}: not covered");
        continue;
    }
    Console.WriteLine($"{key}: {definition}");
    if (definition != DeviceConsts.s_FullDeviceName)
    {
        continue;
    }
    Type proxyType = typeof(DeviceConsts).Assembly.GetType("Siemens.Simatic.Hmi.Utah.Device.DeviceProxy_Siemens_Simatic_Hmi_Utah_" + key);
    if (proxyType == null)
    {
        Console.WriteLine("  this device defines the type but has no proxy for it here");
        continue;
    }
    Type targetType = (Type)proxyType.GetMethod("GetTargetType").Invoke(null, null);
    object proxy = Activator.CreateInstance(proxyType, Activator.CreateInstance(targetType));
    Console.WriteLine($"  {proxyType.Name} wraps a new {targetType.FullName}");
    foreach (PropertyInfo property in proxyType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
    {
        object value = property.GetValue(proxy);
        if (value is not IDictionary entries)
        {
            Console.WriteLine($"  {property.Name} = {value}");
            continue;
        }
        Console.WriteLine($"  {property.Name}:");
        foreach (DictionaryEntry entry in entries)
        {
            Console.WriteLine($"    {entry.Key} = {entry.Value}");
        }
    }
}
return 0;
