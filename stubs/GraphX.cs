// Plain stand-in for the HMI engineering host's types, not the host: only what src/, the example and the tests call.
namespace Siemens.Simatic.Hmi.Utah.GraphX
{
    public enum TabObjectType
    {
        None,
        TabStop
    }

    public interface ISoftkeyHotkeyService
    {
    }

    public class HmiScreen : Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject
    {
        public string DynamicPreCode { get; set; }
        public string EventPreCode { get; set; }
        public string HmiSubType { get; set; }
        public bool HasOverview { get; set; }
        public System.Collections.ICollection Names { get; set; }
        public Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle RDPContainer { get; set; }
        public Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle ES2RTGetFirstItem { get; set; }
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTGetFirstItems { get; set; }
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTLayerBlob { get; set; }
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTSoftkeys { get; set; }
        public Siemens.Simatic.Hmi.Utah.Common.Base.Collections.IGetHmiCollection ES2RTDynamicVBScripts { get; set; }
        public Siemens.Simatic.Hmi.Utah.Common.Base.Collections.IGetHmiCollection ES2RTEventsVBScripts { get; set; }
        public ISoftkeyHotkeyService SoftkeyHotkeyService { get; set; }
    }

    public class HmiScreenItem : Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject
    {
        public TabObjectType AllowedActions { get; set; }
    }

    public class HmiDotNetScreenItem : HmiScreenItem
    {
        public string ES2RTChangedPropertyNames { get; set; }
        public string ES2RTTypeAssemblyFullName { get; set; }
        public string ES2RTTypeFullName { get; set; }
        public string ES2RTTypeModuleName { get; set; }
        public System.Type ES2RTContainedType { get; set; }
    }
}
