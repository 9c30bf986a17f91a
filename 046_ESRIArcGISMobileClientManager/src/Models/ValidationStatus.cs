namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// Error status for validation messages
    /// </summary>
    public enum ValidationStatus
    {
        /// <summary>
        /// Severity of a ValidationMessage.
        /// </summary>
        Error,
        Warning
    }
}
