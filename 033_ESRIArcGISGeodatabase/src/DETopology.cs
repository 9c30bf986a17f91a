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
    /// Empty interface over IDETopology whose CoClass attribute maps new DETopology() to creation
    /// of a DETopologyClass COM object.
    /// </summary>
    [ComImport, Guid("CB3DDDBB-FB3E-4D47-925D-D5F73CA13549"), CoClass(typeof(DETopologyClass))]
    public interface DETopology : IDETopology
    {
    }
}
