using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Passed to EventHandlers for the ColumnsAdded and ColumnsRemoved events
    /// </summary>
    public class ColumnsAddedOrRemovedArgs : EventArgs
    {
        /// <summary>
        /// Stores the columns that were added
        /// </summary>
        public List<Column> Added { get; private set; }

        /// <summary>
        /// Stores the columns that were removed
        /// </summary>
        public List<string> Removed { get; private set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ColumnsAddedOrRemovedArgs()
            : base()
        {
            // Both lists start empty, never null, so handlers can iterate without checks.
            this.Added = new List<Column>();
            this.Removed = new List<string>();
        }
    }
}
