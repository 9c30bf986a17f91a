using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// A part of a search clause: a single condition or a nested clause.
    /// </summary>
    public interface IClausePart
    {
        /// <summary>
        /// Gets or sets how the part joins the part before it.
        /// </summary>
        ClauseConnector Connector { get; set; }
    }
}
