namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Interface for validating a web configuration.
    /// </summary>
    public interface IWebConfiguratorValidation
    {
        /// <summary>
        /// Whether the configuration is valid.
        /// </summary>
        /// <param name="message">Validation message.</param>
        bool IsConfigurationValid(out string message);
    }
}
