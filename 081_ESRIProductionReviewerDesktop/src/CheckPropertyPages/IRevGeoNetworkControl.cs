using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public interface IRevGeoNetworkControl : IRevResourceControl
    {
        /// <summary>
        /// The geometric network is only read back from the panel, never assigned through this
        /// interface.
        /// </summary>
        string GroupBoxTitle { get; set; }
        bool CheckFullDatabase { get; set; }
        IGeometricNetwork GeometricNetwork { get; }
    }
}
