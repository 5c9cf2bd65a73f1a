// Plain stand-in for the HMI engineering host's types, not the host: only what src/, the example and the tests call.
namespace Siemens.Simatic.Hmi.Utah.DeviceProxy
{
    public interface IHmiDeviceProxy
    {
    }

    /// <summary>Base of a device proxy: holds the wrapped HMI object.</summary>
    public abstract class DeviceProxyIPropertyTable : IHmiDeviceProxy
    {
        private Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject m_BaseHmiObject;

        protected DeviceProxyIPropertyTable(Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject baseHmiObject)
        {
            m_BaseHmiObject = baseHmiObject;
        }

        public virtual Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject BaseHmiObject
        {
            get => m_BaseHmiObject;
            set => m_BaseHmiObject = value;
        }

        public abstract IHmiDeviceProxy CreateProxy(Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject hmiObject);
    }
}
