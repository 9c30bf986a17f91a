namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Actions offered for a feature in lists and on the map.
    /// </summary>
    public enum SystemFeatureActionType
    {
        None,
        ViewFeature,
        Attributes,
        BrowseOnMap,
        NavigateTo,
        EditFeature,
        StartEdit,
        CancelEdits,
        Delete,
        AddToWorkList,
        RemoveFromList
    }
}
