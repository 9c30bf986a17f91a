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
    /// Writing new NetworkGlobalTurnDelayCategory() creates a NetworkGlobalTurnDelayCategoryClass
    /// COM object; this interface declares no members beyond INetworkGlobalTurnDelayCategory.
    /// </summary>
    [ComImport, Guid("AFA50C09-5F66-468E-9F87-AEED39918E54"), CoClass(typeof(NetworkGlobalTurnDelayCategoryClass))]
    public interface NetworkGlobalTurnDelayCategory : INetworkGlobalTurnDelayCategory
    {
    }
}
