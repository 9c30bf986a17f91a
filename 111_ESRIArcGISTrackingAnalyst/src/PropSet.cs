// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute turns new PropSet() into creating a PropSetClass. Its members are
    /// inherited only from the TrackingAnalyst IPropSet interface.
    /// </summary>
    [ComImport, Guid("3CC7A46E-6B68-4402-870D-AD457326798D"), CoClass(typeof(PropSetClass))]
    public interface PropSet : ESRI.ArcGIS.TrackingAnalyst.IPropSet
    {
    }
}
