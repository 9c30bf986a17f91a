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
    /// Lets callers create the UtilityNetworkClass coclass with new UtilityNetwork(), reached
    /// through this empty interface whose methods all come from IUtilityNetworkGEN.
    /// </summary>
    [ComImport, Guid("4354D8BA-4CE4-446E-8683-7F34B2D539A3"), CoClass(typeof(UtilityNetworkClass))]
    public interface UtilityNetwork : IUtilityNetworkGEN
    {
    }
}
