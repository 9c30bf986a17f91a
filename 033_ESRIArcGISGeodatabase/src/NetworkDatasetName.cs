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
    /// Pairs INetworkDatasetName with NetworkDatasetNameClass, so C# can create it with new
    /// NetworkDatasetName().
    /// </summary>
    [ComImport, Guid("850AB7F5-8486-460A-A741-E97A94617B1C"), CoClass(typeof(NetworkDatasetNameClass))]
    public interface NetworkDatasetName : INetworkDatasetName
    {
    }
}
