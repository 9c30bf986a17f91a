namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Text weight of a group item.
    /// </summary>
    public enum TextItemStyle
    {
        Normal,
        Bold
    }
}
