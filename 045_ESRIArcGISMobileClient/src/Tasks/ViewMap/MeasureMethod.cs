namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    /// <summary>
    /// What a measure sketch measures: a distance along the sketched line (Length names the
    /// same measurement and shares its value) or an area.
    /// </summary>
    internal enum MeasureMethod
    {
        Distance,
        Length = Distance,
        Area
    }
}
