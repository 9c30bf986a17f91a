/*
 * Accepts a resource when it is a topology dataset or a feature class that currently takes part in
 * a topology. Anything that is not a dataset, including null, is rejected.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    [ComVisible(false)]
    public class TopologyResourceControlFilter : BaseResourceControlFilter
    {
        protected override bool CanAddImpl(object objResource)
        {
            // only topologies and feature classes taking part in a topology
            IDataset ipDataset = objResource as IDataset;
            if (ipDataset == null)
            {
                return false;
            }

            if (ipDataset is IFeatureClass)
            {
                IFeatureClass ipFeatureClass = ipDataset as IFeatureClass;
                ITopologyClass ipTopologyClass = ipFeatureClass as ITopologyClass;
                if (ipTopologyClass != null)
                {
                    // A feature class that implements the topology class interface but is not in a
                    // topology falls through and is rejected.
                    if (ipTopologyClass.IsInTopology)
                    {
                        return true;
                    }
                }
            }

            if (ipDataset is ITopology)
            {
                return true;
            }

            return false;
        }
    }
}
