using System;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// A layer showing a KML or KMZ document.
    /// </summary>
    public partial class KmlLayer : Layer
    {
    }
}
