/*
 * Wraps an HmiScreen in a device proxy: the wrapped object goes to the DeviceProxyIPropertyTable
 * base, and a typed copy is kept for the members that forward to it. Instance properties read
 * straight through to that object, and DynamicPreCode, EventPreCode and HmiSubType also write
 * through, so they reflect the object last given to the constructor or the BaseHmiObject setter.
 * Static members describe the target type with fixed values: a window frame type, caption flags
 * and a table of window frame colors shared by every instance. GetTargetType registers the
 * HmiScreen type name with TypeResolver on its first call and resolves it on every call.
 */
namespace Siemens.Simatic.Hmi.Utah.Device
{
    [System.Reflection.DefaultMember("Item")]
    public class DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen : Siemens.Simatic.Hmi.Utah.DeviceProxy.DeviceProxyIPropertyTable
    {
        private Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen baseHmiObject;

        public DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen(
                Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen BaseHmiObject) :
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
                // Keeps the typed field in step with the base; a value that is not an HmiScreen
                // leaves it null, and the forwarding properties then throw NullReferenceException.
                baseHmiObject = value as Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen;
            }
        }

        public override Siemens.Simatic.Hmi.Utah.DeviceProxy.IHmiDeviceProxy CreateProxy(Siemens.Simatic.Hmi.Utah.Common.Base.IHmiObject hmiObject)
        {
            // Explicit cast: any non-HmiScreen object throws InvalidCastException here, while null
            // passes the cast and reaches the constructor.
            return new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen((Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen)hmiObject);
        }

        /// <summary>
        /// Shared by all instances; set to false after the first registration, so later
        /// GetTargetType calls skip RegisterType and only resolve.
        /// </summary>
        private static bool IsNotRegistered = true;

        public static System.Type GetTargetType()
        {
            if (IsNotRegistered)
            {
                Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.RegisterType("Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen", "Siemens.Simatic.Hmi.GraphX.GraphXManagers.Scan");
                IsNotRegistered = false;
            }
            return Siemens.Simatic.Hmi.Utah.Common.Base.TypeResolver.Resolve("Siemens.Simatic.Hmi.Utah.GraphX.HmiScreen");
        }

        public static string DisableItemsOnDevice => s_DisableItemsOnDevice;
        private static string s_DisableItemsOnDevice = "";

        public static System.Collections.Hashtable ES2RT_Event => null;

        /// <summary>
        /// Returns the static dictionary itself rather than a copy, so a caller that edits an entry
        /// changes the colors seen through every instance of this proxy.
        /// </summary>
        public static System.Collections.Generic.IDictionary<Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor, System.Drawing.Color> WindowFrameColorSet => s_WindowFrameColorSet;
        /// <summary>
        /// Three-argument FromArgb gives full alpha, so WindowFrame, SoftkeyBackgroundGradientStart
        /// and ControlArea are opaque fixed colors and TitleSecondaryText is white. The other ten
        /// of the fourteen parts are Transparent.
        /// </summary>
        private static System.Collections.Generic.IDictionary<Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor, System.Drawing.Color> s_WindowFrameColorSet = new System.Collections.Generic.Dictionary<Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor, System.Drawing.Color>() { {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.WindowFrame, System.Drawing.Color.FromArgb(244, 244, 245)}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.HeaderWindowFrame, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.CloseButton, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.CloseButtonPressed, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.CloseButtonHover, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.CloseButtonDisabled, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.TitlePrimaryText, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.TitleSecondaryText, System.Drawing.Color.White}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.SoftkeySelectionMarkOuterFrame, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.SoftkeySelectionMarkFill, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.SoftkeyBackgroundGradientStart, System.Drawing.Color.FromArgb(19, 25, 44)}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.SoftkeyBackgroundGradientStop, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.SoftkeyBackgroundGradientStopDisabled, System.Drawing.Color.Transparent}, 
                    {Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameColor.ControlArea, System.Drawing.Color.FromArgb(28, 31, 48)}};

        /// <summary>
        /// The backing field is private and never reassigned in this class, so this always reports
        /// Standard.
        /// </summary>
        public static Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameType WindowFrameType => s_WindowFrameType;
        private static Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameType s_WindowFrameType = Siemens.Simatic.Hmi.PL.GraphX.Renderer.WindowFrameType.Standard;

        public static bool WindowFrameUsesCloseButtonMetricHeight => false;

        public static bool WindowFrameUsesSystemCaptionFont => true;

        /// <summary>
        /// BrowsableAttribute(false) keeps this and the following members out of property grids.
        /// Both getter and setter go to the wrapped screen, so a write lands on it directly with no
        /// copy held here.
        /// </summary>
        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string DynamicPreCode { get => baseHmiObject.DynamicPreCode; set => baseHmiObject.DynamicPreCode = value; }

        /// <summary>
        /// Hands back the collection object the wrapped screen returns, so anything done through it
        /// acts on the screen's own collection.
        /// </summary>
        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.Collections.IGetHmiCollection ES2RTDynamicVBScripts => baseHmiObject.ES2RTDynamicVBScripts;

        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.Collections.IGetHmiCollection ES2RTEventsVBScripts => baseHmiObject.ES2RTEventsVBScripts;

        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle ES2RTGetFirstItem => baseHmiObject.ES2RTGetFirstItem;

        /// <summary>
        /// These lists are the wrapped screen's own IList references; this proxy makes no copy, so
        /// changes made by a caller show up on the screen.
        /// </summary>
        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTGetFirstItems => baseHmiObject.ES2RTGetFirstItems;

        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTLayerBlob => baseHmiObject.ES2RTLayerBlob;

        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTSoftkeys => baseHmiObject.ES2RTSoftkeys;

        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string EventPreCode { get => baseHmiObject.EventPreCode; set => baseHmiObject.EventPreCode = value; }

        [System.ComponentModel.BrowsableAttribute(false)]
        public bool HasOverview => baseHmiObject.HasOverview;

        /// <summary>
        /// One of three read-write members; the value is stored only on the wrapped screen, never
        /// in the proxy.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public string HmiSubType { get => baseHmiObject.HmiSubType; set => baseHmiObject.HmiSubType = value; }

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.ICollection Names => baseHmiObject.Names;

        [System.ComponentModel.BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.Common.Base.HmiObjectHandle RDPContainer => baseHmiObject.RDPContainer;

        /// <summary>
        /// Forwarded like the rest; reading it on a proxy whose typed field is null throws, as with
        /// every instance member here.
        /// </summary>
        [Siemens.Simatic.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        public Siemens.Simatic.Hmi.Utah.GraphX.ISoftkeyHotkeyService SoftkeyHotkeyService => baseHmiObject.SoftkeyHotkeyService;
    }
}
