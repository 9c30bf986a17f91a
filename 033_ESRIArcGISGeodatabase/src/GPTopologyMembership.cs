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
    /// Declares GPTopologyMembership as a COM interface over IGPControllerMembership, adding no
    /// members. Through CoClass, `new` creates GPTopologyMembershipClass.
    /// </summary>
    [ComImport, Guid("FD05BE6C-EC7A-451F-B364-50EB5757E418"), CoClass(typeof(GPTopologyMembershipClass))]
    public interface GPTopologyMembership : IGPControllerMembership
    {
    }
}
