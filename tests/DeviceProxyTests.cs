/*
 * Checks, with xUnit, the device's type map and its two proxy classes against the GraphX types:
 * each proxy key must appear once in the map and name this device, GetTargetType must give the
 * wrapped type, and proxy properties must read and write through to whatever object BaseHmiObject
 * holds at the time. It also checks that CreateProxy accepts only an object of its own kind and
 * which window frame colours are not transparent. Each test builds HMI objects directly, passes
 * them to the proxy constructors and compares values through both the proxy and the wrapped
 * object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Siemens.Simatic.Hmi.PL.GraphX.Renderer;
using Siemens.Simatic.Hmi.Utah.Common.Base;
using Siemens.Simatic.Hmi.Utah.Common.Base.Collections;
using Siemens.Simatic.Hmi.Utah.Device;
using Siemens.Simatic.Hmi.Utah.GraphX;
using Xunit;

public class DeviceProxyTests
{
    /// <summary>
    /// Stripping this prefix from a proxy type's name gives its map key, e.g.
    /// DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen gives GraphX_HmiScreen, the same key
    /// the example program builds the type name from.
    /// </summary>
    private const string ProxyPrefix = "DeviceProxy_Siemens_Simatic_Hmi_Utah_";

    /// <summary>
    /// These empty implementations let the screen hold distinct instances, so the Assert.Same
    /// checks below can prove the proxy returns the screen's own objects.
    /// </summary>
    private sealed class Scripts : IGetHmiCollection
    {
    }

    private sealed class Softkeys : ISoftkeyHotkeyService
    {
    }

    [Fact]
    public void TypeMapGivesThisDeviceForEachProxyKeyAndHoldsEachKeyOnce()
    {
        string[,] map = DeviceConsts.s_TypeToAssemblyMap;
        var definitions = new Dictionary<string, string>();
        for (int row = 0; row < map.GetLength(0); row++)
        {
            // TryAdd returns false for a key already seen, so a duplicate first column fails here
            // with that key as the message.
            Assert.True(definitions.TryAdd(map[row, 0], map[row, 1]), map[row, 0]);
        }
        // Every type in the device assembly whose name starts with the prefix counts as a proxy,
        // so adding one changes the expected list below.
        string[] proxyKeys = typeof(DeviceConsts).Assembly.GetTypes()
            .Where(type => type.Name.StartsWith(ProxyPrefix))
            .Select(type => type.Name.Substring(ProxyPrefix.Length)).ToArray();
        // Ordinal sorting puts GraphX_HmiDotNetScreenItem first because 'D' sorts before 'S',
        // independent of culture.
        Assert.Equal(new[] { "GraphX_HmiDotNetScreenItem", "GraphX_HmiScreen" }, proxyKeys.OrderBy(key => key, StringComparer.Ordinal));
        // A proxy with no map row makes definitions[key] throw KeyNotFoundException, which also
        // fails the test.
        Assert.All(proxyKeys, key => Assert.Equal(DeviceConsts.s_FullDeviceName, definitions[key]));
    }

    [Fact]
    public void GetTargetTypeResolvesTheWrappedTypeOnEveryCall()
    {
        // Calling twice makes a result that holds only on the first call fail.
        for (int call = 0; call < 2; call++)
        {
            Assert.Equal(typeof(HmiScreen), DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.GetTargetType());
            Assert.Equal(typeof(HmiDotNetScreenItem), DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem.GetTargetType());
        }
    }

    [Fact]
    public void ScreenProxyForwardsToTheScreenAndFollowsBaseHmiObject()
    {
        var screen = new HmiScreen
        {
            HasOverview = true,
            Names = new[] { "Main" },
            RDPContainer = new HmiObjectHandle(),
            ES2RTGetFirstItem = new HmiObjectHandle(),
            ES2RTGetFirstItems = new List<HmiObjectHandle>(),
            ES2RTLayerBlob = new List<HmiObjectHandle>(),
            ES2RTSoftkeys = new List<HmiObjectHandle>(),
            ES2RTDynamicVBScripts = new Scripts(),
            ES2RTEventsVBScripts = new Scripts(),
            SoftkeyHotkeyService = new Softkeys(),
        };
        var proxy = new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen(screen);
        // The setters must write into the screen itself, as the tuple comparison below checks on
        // the screen, not the proxy.
        proxy.DynamicPreCode = "dynamic";
        proxy.EventPreCode = "event";
        proxy.HmiSubType = "overview";

        Assert.Equal(("dynamic", "event", "overview"), (screen.DynamicPreCode, screen.EventPreCode, screen.HmiSubType));
        Assert.True(proxy.HasOverview);
        Assert.Same(screen.Names, proxy.Names);
        Assert.Same(screen.RDPContainer, proxy.RDPContainer);
        Assert.Same(screen.ES2RTGetFirstItem, proxy.ES2RTGetFirstItem);
        Assert.Same(screen.ES2RTGetFirstItems, proxy.ES2RTGetFirstItems);
        Assert.Same(screen.ES2RTLayerBlob, proxy.ES2RTLayerBlob);
        Assert.Same(screen.ES2RTSoftkeys, proxy.ES2RTSoftkeys);
        Assert.Same(screen.ES2RTDynamicVBScripts, proxy.ES2RTDynamicVBScripts);
        Assert.Same(screen.ES2RTEventsVBScripts, proxy.ES2RTEventsVBScripts);
        Assert.Same(screen.SoftkeyHotkeyService, proxy.SoftkeyHotkeyService);

        // After BaseHmiObject is swapped, reads come from the new object, so the proxy must keep
        // no copy of earlier values.
        var other = new HmiScreen { HmiSubType = "popup" };
        proxy.BaseHmiObject = other;
        Assert.Same(other, proxy.BaseHmiObject);
        Assert.Equal("popup", proxy.HmiSubType);

        // An object of another kind is accepted by the setter, but a later read throws
        // NullReferenceException, which this pins.
        proxy.BaseHmiObject = new HmiDotNetScreenItem();
        Assert.Throws<NullReferenceException>(() => proxy.HmiSubType);
    }

    [Fact]
    public void ScreenItemProxyReadsTheItemAndFollowsBaseHmiObject()
    {
        // Giving each property a distinct value lets one tuple comparison catch a property read
        // from the wrong member.
        var item = new HmiDotNetScreenItem
        {
            AllowedActions = TabObjectType.TabStop,
            ES2RTChangedPropertyNames = "Text",
            ES2RTContainedType = typeof(Uri),
            ES2RTTypeAssemblyFullName = "Controls, Version=1.0.0.0",
            ES2RTTypeFullName = "Controls.Gauge",
            ES2RTTypeModuleName = "Controls.dll",
        };
        var proxy = new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem(item);

        Assert.Equal(TabObjectType.TabStop, proxy.AllowedActions);
        Assert.Equal(
            ("Text", typeof(Uri), "Controls, Version=1.0.0.0", "Controls.Gauge", "Controls.dll"),
            (proxy.ES2RTChangedPropertyNames, proxy.ES2RTContainedType, proxy.ES2RTTypeAssemblyFullName, proxy.ES2RTTypeFullName, proxy.ES2RTTypeModuleName));

        proxy.BaseHmiObject = new HmiDotNetScreenItem { ES2RTTypeFullName = "Controls.Slider" };
        Assert.Equal("Controls.Slider", proxy.ES2RTTypeFullName);

        // As with the screen proxy, a wrong kind of object shows up only when a property is read.
        proxy.BaseHmiObject = new HmiScreen();
        Assert.Throws<NullReferenceException>(() => proxy.ES2RTTypeFullName);
    }

    [Fact]
    public void CreateProxyWrapsAnObjectOfItsOwnKindOnly()
    {
        var screen = new HmiScreen();
        var item = new HmiDotNetScreenItem();
        var screenProxy = new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen(new HmiScreen());
        var itemProxy = new DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem(new HmiDotNetScreenItem());

        var newScreenProxy = Assert.IsType<DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen>(screenProxy.CreateProxy(screen));
        var newItemProxy = Assert.IsType<DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiDotNetScreenItem>(itemProxy.CreateProxy(item));
        Assert.NotSame(screenProxy, newScreenProxy);
        Assert.NotSame(itemProxy, newItemProxy);
        Assert.Same(screen, newScreenProxy.BaseHmiObject);
        Assert.Same(item, newItemProxy.BaseHmiObject);

        // Unlike reads through a mismatched BaseHmiObject, CreateProxy with the wrong kind fails
        // at once with InvalidCastException.
        Assert.Throws<InvalidCastException>(() => screenProxy.CreateProxy(item));
        Assert.Throws<InvalidCastException>(() => itemProxy.CreateProxy(screen));
    }

    [Fact]
    public void WindowFrameColorSetHasOneColourPerKeyAndFourVisible()
    {
        // WindowFrameColorSet is read from the type, with no instance.
        var colours = DeviceProxy_Siemens_Simatic_Hmi_Utah_GraphX_HmiScreen.WindowFrameColorSet;

        // The keys must be exactly the enum's members, all fourteen, with none missing or extra.
        Assert.Equal(Enum.GetValues<WindowFrameColor>().OrderBy(key => key), colours.Keys.OrderBy(key => key));
        // Only these four keys may hold a colour other than Color.Transparent; the array lists
        // them in enum order because the actual keys are sorted by enum value before comparing.
        Assert.Equal(
            new[] { WindowFrameColor.WindowFrame, WindowFrameColor.TitleSecondaryText, WindowFrameColor.SoftkeyBackgroundGradientStart, WindowFrameColor.ControlArea },
            colours.Where(entry => entry.Value != Color.Transparent).Select(entry => entry.Key).OrderBy(key => key));
    }
}
