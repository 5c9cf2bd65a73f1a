// Plain stand-in for the HMI engineering host's types, not the host: only what src/, the example and the tests call.
namespace Siemens.Simatic.Hmi.PL.GraphX.Renderer
{
    public enum WindowFrameColor
    {
        WindowFrame,
        HeaderWindowFrame,
        CloseButton,
        CloseButtonPressed,
        CloseButtonHover,
        CloseButtonDisabled,
        TitlePrimaryText,
        TitleSecondaryText,
        SoftkeySelectionMarkOuterFrame,
        SoftkeySelectionMarkFill,
        SoftkeyBackgroundGradientStart,
        SoftkeyBackgroundGradientStop,
        SoftkeyBackgroundGradientStopDisabled,
        ControlArea
    }

    public enum WindowFrameType
    {
        Standard
    }
}
