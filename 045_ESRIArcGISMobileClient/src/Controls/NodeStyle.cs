namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Text weight of a tree node.
    /// </summary>
    public enum NodeStyle
    {
        Normal,
        Bold
    }
}
