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
    /// Memberless interface that pairs IUtilityNetworkName with UtilityNetworkNameClass, so new
    /// UtilityNetworkName() creates that coclass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("A84D7570-2B37-4DB1-98A4-03EC3BE7DC07"), CoClass(typeof(UtilityNetworkNameClass))]
    public interface UtilityNetworkName : IUtilityNetworkName
    {
    }
}
