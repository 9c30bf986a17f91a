/*
 * Event arguments for how a batch ended: success with failed row indexes, or failure with an
 * exception, each carrying a follow-up handler.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class BatchCompletedEventArgs : EventArgs
    {
        public EventHandler OnGraphicsPersisted { get; set; }
        public IList<int> FailedRowIndexes { get; set; }
    }

    internal class BatchFailedEventArgs : EventArgs
    {
        public Exception Error { get; set; }
        public EventHandler OnGraphicsPersisted { get; set; }
    }
}
