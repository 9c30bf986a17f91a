namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// When collected edits are uploaded automatically.
    /// </summary>
    public enum AutoUploadOption
    {
        Never,
        WhenDataChanges,
        TimeInterval,
        WhenCradled
    }
}
