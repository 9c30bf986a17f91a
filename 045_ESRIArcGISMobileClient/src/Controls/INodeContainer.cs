using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Something that holds tree nodes: the tree view itself or a node with children.
    /// </summary>
    internal interface INodeContainer
    {
        NodeCollection Nodes { get; }

        /// <summary>
        /// Nesting level: 0 for the tree, one more for each node level below it.
        /// </summary>
        int Depth { get; }
    }
}
