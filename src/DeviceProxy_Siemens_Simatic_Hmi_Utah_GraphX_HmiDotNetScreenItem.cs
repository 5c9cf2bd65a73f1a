/*
 * Wraps an HmiDotNetScreenItem in a device proxy. The object goes to the DeviceProxyIPropertyTable
 * base, and the proxy also keeps a typed reference for its own read-only forwarding properties.
 * The constructor sets that reference and the BaseHmiObject setter keeps it in step, so every
 * instance property reads through the object last assigned. CreateProxy builds a new proxy of the
 * same kind for another object. GetTargetType registers the target type name with TypeResolver on
 * its first call, then resolves it.
 */
namespace Siemens.Simatic.Hmi.Utah.Device
{

    public class DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem : Siemens.Simatic.Hmi.Utah.DeviceProxy.DeviceProxyIPropertyTable
    {
        private Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem baseHmiObject;

        public DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem(
                Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem BaseHmiObject) :
                base(BaseHmiObject)
        {
            baseHmiObject = BaseHmiObject;
        }

        public override Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject BaseHmiObject
        {
            get
            {
                return base.BaseHmiObject;
            }
            set
            {
                base.BaseHmiObject = value;
                // An object of another type makes the as-cast yield null, and every forwarding
                // property below then throws NullReferenceException instead of the setter failing.
                baseHmiObject = value as Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem;
            }
        }

        public override Siemens.Simatic.Hmi.Utah.DeviceProxy.IHmiDeviceProxy CreateProxy(Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject hmiObject)
        {
            // The explicit cast throws InvalidCastException for any other object type, while a
            // null argument passes the cast and reaches the constructor.
            return new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem((Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem)hmiObject);
        }

        /// <summary>
        /// Static and shared by all instances; it turns false after the first registration, so
        /// later GetTargetType calls only resolve.
        /// </summary>
        private static bool IsNotRegistered = true;

        public static System.Type GetTargetType()
        {
            if (IsNotRegistered)
            {
                Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.RegisterType("Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem", "Siemens.Simatic.Hmi.GraphX.GraphXManagers.Scan");
                IsNotRegistered = false;
            }
            return Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.Resolve("Siemens.Simatic.Hmi.Utah.GraphX.HmiDotNetScreenItem");
        }

        public static bool AllowUnknownProperties => true;

        public static bool DontValidAllowUnknownProperties => true;

        public static System.Collections.Hashtable ES2RT_Event => null;

        public Siemens.Simatic.Hmi.Utah.GraphX.TabObjectType AllowedActions => ((Siemens.Simatic.Hmi.Utah.GraphX.HmiScreenItem)baseHmiObject).AllowedActions;

        public string ES2RTChangedPropertyNames => baseHmiObject.ES2RTChangedPropertyNames;

        public System.Type ES2RTContainedType => baseHmiObject.ES2RTContainedType;

        public string ES2RTTypeAssemblyFullName => baseHmiObject.ES2RTTypeAssemblyFullName;

        public string ES2RTTypeFullName => baseHmiObject.ES2RTTypeFullName;

        public string ES2RTTypeModuleName => baseHmiObject.ES2RTTypeModuleName;
    }
}
