using System;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents a wizard next command.
    /// </summary>
    public interface IWizardOnNextCommand : ICommand
    {
        /// <summary>
        /// Gets or sets the action executed when execution is successful.
        /// </summary>
        EventHandler OnCompleted { get; set; }

        /// <summary>
        /// Gets or sets the action executed when execution fails.
        /// </summary>
        EventHandler<FailedEventArgs> OnFailed { get; set; }
    }
}
