namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Specifies the current status of the task.
    /// </summary>
    public enum AttachmentCollectionCompletedStatus
    {
        /// <summary>
        /// The task finished normally.
        /// </summary>
        Completed,

        /// <summary>
        /// The task was stopped before it finished.
        /// </summary>
        Canceled,

        /// <summary>
        /// The task ended because of a failure.
        /// </summary>
        Error
    }
}
