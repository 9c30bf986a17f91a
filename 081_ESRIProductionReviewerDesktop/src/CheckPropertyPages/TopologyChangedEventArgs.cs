using System;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Carries the topology chosen in a picker; the parameterless constructor leaves Topology null
    /// until it is set.
    /// </summary>
    public class TopologyChangedEventArgs : EventArgs
    {
        private ITopology m_ipTopology = null;

        public TopologyChangedEventArgs()
        {
        }

        public TopologyChangedEventArgs(ITopology ipSelectedTopology)
        {
            m_ipTopology = ipSelectedTopology;
        }

        public ITopology Topology
        {
            get
            {
                return m_ipTopology;
            }
            set
            {
                m_ipTopology = value;
            }
        }
    }
}
