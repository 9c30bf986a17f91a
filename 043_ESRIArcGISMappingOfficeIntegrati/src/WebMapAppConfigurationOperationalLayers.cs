// Written from its callers.
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// The operational layers item of the application configuration.
    /// </summary>
    public class WebMapAppConfigurationOperationalLayers
    {
        public WebMapAppConfigurationOperationalLayers()
        {
            OperationalLayers = new List<WebMapAppConfigurationLayer>();
        }

        public List<WebMapAppConfigurationLayer> OperationalLayers { get; private set; }
    }
}
