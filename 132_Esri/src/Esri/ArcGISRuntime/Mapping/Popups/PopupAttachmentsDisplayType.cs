namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Written from its callers: members and values as in CorePopupAttachmentsDisplayType, which callers cast to and from this enum.
    /// </summary>
    public enum PopupAttachmentsDisplayType
    {
        List = 0,
        Preview = 1,
        Auto = 2
    }
}
