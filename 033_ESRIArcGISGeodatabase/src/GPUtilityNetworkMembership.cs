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
    /// Declares the COM interface GPUtilityNetworkMembership, inheriting IGPControllerMembership
    /// unchanged. Through CoClass, `new GPUtilityNetworkMembership()` yields a
    /// GPUtilityNetworkMembershipClass.
    /// </summary>
    [ComImport, Guid("80CA38B8-0F04-41FB-B452-EE29988F0D2F"), CoClass(typeof(GPUtilityNetworkMembershipClass))]
    public interface GPUtilityNetworkMembership : IGPControllerMembership
    {
    }
}
