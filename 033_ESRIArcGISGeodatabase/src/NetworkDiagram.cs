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
    /// Lets C# write new NetworkDiagram() to create a NetworkDiagramClass COM object, which exposes
    /// nothing beyond the inherited IDataset members.
    /// </summary>
    [ComImport, Guid("2534DA8C-0448-4F9A-87D0-33A98AB25B31"), CoClass(typeof(NetworkDiagramClass))]
    public interface NetworkDiagram : IDataset
    {
    }
}
