/*
 * Holds a geometry generation result: an optional error and the indexes of failed rows.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    public class GenerateGeometriesCompletedEventArgs : EventArgs
    {
        public Exception Error { get; set; }

        IList<int> failedRowIndexes;
        public IList<int> FailedRowIndexes
        {
            get
            {
                // The list is created empty on first read, so it is never null; setting null makes
                // the next read return a new empty list.
                return failedRowIndexes ?? (failedRowIndexes = new List<int>());
            }
            set
            {
                failedRowIndexes = value;
            }
        }
    }
}
