namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Written from its callers: members and values as in CorePopupExpressionReturnType, which callers cast to and from this enum.
    /// </summary>
    public enum PopupExpressionReturnType
    {
        String = 0,
        Number = 1,
        Dictionary = 2
    }
}
