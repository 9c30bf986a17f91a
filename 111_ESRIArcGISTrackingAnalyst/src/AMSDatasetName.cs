// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("71860C95-AF06-40B5-A5B7-1FAA5213BB6D"), CoClass(typeof(AMSDatasetNameClass))]
    public interface AMSDatasetName : ESRI.ArcGIS.GeoDatabaseExtensions.IAMSDatasetName
    {
    }
}
