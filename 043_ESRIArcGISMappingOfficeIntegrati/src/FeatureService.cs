// Written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A feature service (…/FeatureServer) and the layers it holds.
    /// </summary>
    public class FeatureService : ArcGISService
    {
        public FeatureService(IDictionary<string, object> json)
        {
            Layers = GetList(json, "layers")
                .Select(l => new FeatureLayerDescription { Id = Convert.ToInt32(Get(l, "id")), Name = Convert.ToString(Get(l, "name")) })
                .ToList();
        }

        public IEnumerable<FeatureLayerDescription> Layers { get; private set; }
    }
}
