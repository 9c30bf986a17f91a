namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Written from its callers: members and values as in CorePopupStringFieldOption, which callers cast to and from this enum.
    /// </summary>
    public enum PopupStringFieldOption
    {
        Unknown = -1,
        SingleLine = 0,
        MultiLine = 1,
        RichText = 2
    }
}
