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
    /// COM interface whose CoClass attribute makes new create a NetworkJunctionClass, adding
    /// nothing to the INetworkElement members it inherits.
    /// </summary>
    [ComImport, Guid("2F66B0F8-A681-49AC-8621-236740B8C079"), CoClass(typeof(NetworkJunctionClass))]
    public interface NetworkJunction : INetworkElement
    {
    }
}
