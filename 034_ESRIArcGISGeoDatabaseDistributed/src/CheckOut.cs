// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Has the same shape as CheckIn but sits over ICheckOut: event members come from the two
    /// _Event interfaces, and new CheckOut() creates CheckOutClass.
    /// </summary>
    [ComImport, Guid("F2F19AC2-D7D0-4BEF-832C-5D64358F9710"), CoClass(typeof(CheckOutClass))]
    public interface CheckOut : ICheckOut, IFeatureProgress_Event, IReplicaProgress_Event
    {
    }
}
