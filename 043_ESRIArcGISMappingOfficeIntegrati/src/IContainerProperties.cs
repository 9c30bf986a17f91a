using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Enables common properties that will be need for each tab pane 
    /// </summary>
    public interface IContainerProperties
    {
        /// <summary>
        /// The Windows Forms form that hosts this tab pane.
        /// </summary>
        Form Container { get; set; }
    }
}
