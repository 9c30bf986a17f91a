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
    /// Maps new NetworkAttribute() to the creatable COM class NetworkAttributeClass, returned as
    /// INetworkAttribute.
    /// </summary>
    [ComImport, Guid("7D0DE357-D4D7-4A4C-9FD6-3F44E6A24DFE"), CoClass(typeof(NetworkAttributeClass))]
    public interface NetworkAttribute : INetworkAttribute
    {
    }
}
