// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares GPNetworkDatasetMembership as a COM interface over IGPControllerMembership, with no
    /// added members. Through CoClass, `new` builds a GPNetworkDatasetMembershipClass.
    /// </summary>
    [ComImport, Guid("9DB053AC-6D9A-42A9-B5A5-28B65A1006AA"), CoClass(typeof(GPNetworkDatasetMembershipClass))]
    public interface GPNetworkDatasetMembership : IGPControllerMembership
    {
    }
}
