// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute makes new DataSummaryAction() create DataSummaryActionClass, which is
    /// returned as IDataSummaryAction with nothing added.
    /// </summary>
    [ComImport, Guid("940535CC-67BE-4E09-8163-E54C19793A13"), CoClass(typeof(DataSummaryActionClass))]
    public interface DataSummaryAction : IDataSummaryAction
    {
    }
}
