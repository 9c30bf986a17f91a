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
    /// JunctionFeatureSource is constructible with new, which creates JunctionFeatureSourceClass
    /// and exposes it as INetworkSource.
    /// </summary>
    [ComImport, Guid("D7E31DF8-57F0-4F7A-B0DE-1747D507D649"), CoClass(typeof(JunctionFeatureSourceClass))]
    public interface JunctionFeatureSource : INetworkSource
    {
    }
}
