using System.Windows.Input;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    ///<summary>
    /// ICommand interface which gets called when graphic needs to be updated.
    ///</summary>
    public interface IDisplayInfographics : ICommand
    {
        /// <summary>
        /// Updates the graphic on the map when graphic is clicked.
        /// </summary>
        /// <param name="geomType"></param>
        /// <param name="graphic"></param>
        void UpdateGraphic(GeometryType geomType, Graphic graphic);

    }
}
