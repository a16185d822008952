// Stand-in: the enums of the skin/command-bar ActiveX suite that the themes name. The suite can't
// be had here, so only the members the themes use are declared.

namespace XtremeCommandBars
{
    public enum XTPVisualTheme
    {
    }

    public enum XTPButtonStyle
    {
        xtpButtonCaption
    }
}

namespace XtremeSuiteControls
{
    public enum XTPTabAppearanceStyle
    {
    }

    public enum AppearanceStyle
    {
    }

    public enum XTPTabColorStyle
    {
    }
}
