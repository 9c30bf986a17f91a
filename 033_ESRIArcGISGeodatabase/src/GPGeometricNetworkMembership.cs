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
    /// Declares GPGeometricNetworkMembership as a COM interface over IGPControllerMembership,
    /// adding no members. Through CoClass, `new` instantiates GPGeometricNetworkMembershipClass.
    /// </summary>
    [ComImport, Guid("5997C216-B916-41D3-A8DA-00610979CB75"), CoClass(typeof(GPGeometricNetworkMembershipClass))]
    public interface GPGeometricNetworkMembership : IGPControllerMembership
    {
    }
}
