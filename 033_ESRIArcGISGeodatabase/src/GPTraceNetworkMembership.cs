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
    /// Declares GPTraceNetworkMembership, a memberless COM interface over IGPControllerMembership.
    /// Its CoClass link makes `new` instantiate GPTraceNetworkMembershipClass.
    /// </summary>
    [ComImport, Guid("97898695-62F6-407B-9754-ABAC711892C4"), CoClass(typeof(GPTraceNetworkMembershipClass))]
    public interface GPTraceNetworkMembership : IGPControllerMembership
    {
    }
}
