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
    /// Adds no members to IDEUtilityNetworkType; the CoClass attribute makes new
    /// DEUtilityNetworkType() create a DEUtilityNetworkTypeClass instance.
    /// </summary>
    [ComImport, Guid("F99FA2CC-33F5-40B0-8695-F532F961E037"), CoClass(typeof(DEUtilityNetworkTypeClass))]
    public interface DEUtilityNetworkType : IDEUtilityNetworkType
    {
    }
}
