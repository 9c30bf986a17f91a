namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Written from its callers: members and values as in CorePopupMediaType, which callers cast to and from this enum.
    /// </summary>
    public enum PopupMediaType
    {
        Unknown = -1,
        Image = 0,
        BarChart = 1,
        ColumnChart = 2,
        LineChart = 3,
        PieChart = 4
    }
}
