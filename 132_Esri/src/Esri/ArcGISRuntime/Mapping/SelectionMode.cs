namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Written from its callers: members and values as in CoreSelectionMode, which callers cast to and from this enum.
    /// </summary>
    public enum SelectionMode
    {
        Add = 0,
        New = 1,
        Subtract = 2
    }
}
