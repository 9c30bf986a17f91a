using System;

using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Delegate used to identify topology changes in the toplogy combo box.
    /// </summary>
    public delegate void TopologyChangedHandler(object sender,TopologyChangedEventArgs e);

    /// <summary>
    /// Interface defining functionality exposed by checks requiring a Topology
    /// </summary>
    [ComVisible(false)]
    public interface IRevTopologyControl : IRevResourceControl
    {
        //ITopology Interface that defines the topology to be validated
        ITopology SelectedTopology { get; }

        //Should the topology be validated or not
        bool ValidateTopology { get; set; }

        //Should exceptions be included or not
        bool IncludeExceptions { get; set; }

        //Event that denotes when the topology has changed
        event TopologyChangedHandler TopologyChangedEvent;

        //Text identifying the groupgox.
        string GroupboxText { set; }
    }
}
