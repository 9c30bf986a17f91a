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
    /// Maps new NetworkElementSet() onto the NetworkElementSetClass coclass and adds no members of
    /// its own to those of INetworkElementSet.
    /// </summary>
    [ComImport, Guid("A5D48CCF-5077-4A7D-9A07-DE09D7F55FA9"), CoClass(typeof(NetworkElementSetClass))]
    public interface NetworkElementSet : INetworkElementSet
    {
    }
}
