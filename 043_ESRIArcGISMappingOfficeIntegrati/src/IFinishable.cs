using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents an object that can be completed or canceled.
    /// </summary>
    public interface IFinishable
    {
        /// <summary>
        /// Gets or sets the command that completes this object.
        /// </summary>
        ICommand Complete { get; set; }

        /// <summary>
        /// Gets or sets the command that cancels this object.
        /// </summary>
        ICommand Cancel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether completion is in progress.
        /// </summary>
        bool Completing { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether cancellation is in progress.
        /// </summary>
        bool Canceling { get; set; }
    }
}
