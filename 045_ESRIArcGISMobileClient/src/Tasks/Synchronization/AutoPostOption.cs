namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// When updates are posted automatically.
    /// </summary>
    public enum AutoPostOption
    {
        Never,
        WhenDataChanges,
        TimeInterval
    }
}
