namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface implemented by web configurators.
    /// </summary>
    public interface IWebConfigurator
    {
        /// <summary>
        /// Raised when the configuration is completed.
        /// </summary>
        event WebConfigurationCompleteEventHandler WebConfigurationCompleted;

        /// <summary>
        /// Raised when the configuration is canceled.
        /// </summary>
        event WebConfigurationCanceledEventHandler WebConfigurationCanceled;

        /// <summary>
        /// Additional controls
        /// </summary>
        System.Web.UI.ControlCollection AdditionalControls { get; set; }

        /// <summary>
        /// The control to configure
        /// </summary>
        System.Web.UI.Control ControlToConfigure { get; set; }

        /// <summary>
        /// Validates the resources.
        /// </summary>
        /// <param name="message">Validation message.</param>
        /// <returns>Whether the resources are valid.</returns>
        bool ValidateResources(out string message);
    }
}
