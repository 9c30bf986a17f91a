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
    /// All members come from IUtilityNetworkQuery; the CoClass attribute maps new
    /// UtilityNetworkQuery() onto UtilityNetworkQueryClass, so callers need not name the class
    /// directly.
    /// </summary>
    [ComImport, Guid("A0490FDF-554D-4869-ADD5-0E265FF53253"), CoClass(typeof(UtilityNetworkQueryClass))]
    public interface UtilityNetworkQuery : IUtilityNetworkQuery
    {
    }
}
