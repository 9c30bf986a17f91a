namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// Whether an offset is measured from the reference point or towards it.
    /// </summary>
    public enum OffsetDirection
    {
        FromRefPoint,
        ToRefPoint
    }
}
