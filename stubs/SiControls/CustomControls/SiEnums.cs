// Stand-in for the enums of SiControls.CustomControls (maker's SiControls library, not available) with the members
// their callers (the 003 compatibility tests) name.

namespace SiControls.CustomControls
{
    public enum SiEConnectorDirection
    {
        Auto,
        None,
        Left,
        Right,
        Up,
        Down
    }

    public enum SiEDocumentLoadBehavior
    {
        FitToWidth,
        FitToPage
    }

    public enum SiEMasterDetailControlHeaderItemStylePattern
    {
        Default,
        Button,
        ToggleButton,
        TextBox
    }

    public enum SiESliderState
    {
        Unknown,
        Started,
        ValueChanged,
        Completed
    }

    public enum SiEStylePatternButton
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        BevelOnPressed,
        BevelOnPressedSmall,
        OnlyContent
    }

    public enum SiEStylePatternCheckBox
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        OnlyContent
    }

    public enum SiEStylePatternComboBox
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        OnlyContent
    }

    public enum SiEStylePatternExpander
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        SidePanel,
        OnlyContent
    }

    public enum SiEStylePatternHeader
    {
        HeaderList,
        HeaderTable,
        HeaderSidePanel,
        SubHeaderList,
        SubHeaderTable,
        SubHeaderSidePanel,
        IconHeaderTable,
        HeaderWindow,
        SubHeaderWindow
    }

    public enum SiEStylePatternListBox
    {
        Default,
        DefaultSmall,
        OnlyContent
    }

    public enum SiEStylePatternProgressBar
    {
        Default,
        DefaultSmall,
        DefaultRadial,
        DefaultRadialSmall,
        Bevel,
        Image,
        ErrorImage
    }

    public enum SiEStylePatternRadioButton
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        OnlyContent
    }

    public enum SiEStylePatternTextBox
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        OnlyContent,
        Search
    }

    public enum SiEStylePatternToggleButton
    {
        Default,
        DefaultSmall,
        List,
        ListSmall,
        Bevel,
        BevelSmall,
        BevelOnChecked,
        BevelOnCheckedSmall,
        ArrowLook,
        OnlyContent
    }
}
