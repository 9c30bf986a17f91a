namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Published Lcoations Status.
    /// </summary>
    public enum PublishStatus
    {
        /// <summary>
        /// Idle.
        /// </summary>
        Idle,

        /// <summary>
        /// Uploading
        /// </summary>
        Uploading,

        /// <summary>
        /// Succeed
        /// </summary>
        Success,

        /// <summary>
        /// Failed
        /// </summary>
        Failure
    }
}
