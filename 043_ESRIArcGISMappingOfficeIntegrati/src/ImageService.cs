// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// An image service (…/ImageServer) and its number of bands.
    /// </summary>
    public class ImageService : ArcGISService
    {
        public ImageService(IDictionary<string, object> json)
        {
            BandCount = (int)GetDouble(json, "bandCount");
        }

        public int BandCount { get; private set; }
    }
}
