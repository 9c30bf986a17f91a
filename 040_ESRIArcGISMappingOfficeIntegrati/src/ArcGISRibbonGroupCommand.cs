using ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Resources;
using System.Windows;
namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Arcgis Online Ribbon Group command
    /// </summary>
    public class ArcGISRibbonGroupCommand : RibbonCommandBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ArcGISRibbonGroupCommand()
            : base("OnlineGroup", "Debug", "Debug", null)
        { }

        /// <summary>
        /// Visible the command
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>bool</returns>
        public override bool IsVisible(object parameter)
        {
            bool temp = true;
            // The result is the inverse of temp, so the group is shown only when
            // EmfEnvironment.IsTokenRequired is true. When it is false, temp stays true and the
            // method returns false.
            if (EmfEnvironment.IsTokenRequired)
                temp = false;
            return !temp;
        }

        /// <summary>
        /// execute the command
        /// </summary>
        /// <param name="parameter">parameter</param>
        public override void Execute(object parameter)
        {
        }
    }
}
