namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// How a search clause joins the one before it.
    /// </summary>
    public enum ClauseConnector
    {
        And,
        Or
    }
}
