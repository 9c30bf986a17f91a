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
    /// Adds no members to IDEServerConnection; because of the CoClass attribute, new
    /// DEServerConnection() creates a DEServerConnectionClass instance and returns it through this
    /// interface.
    /// </summary>
    [ComImport, Guid("E570B1C4-AAE7-4913-85F1-7FE0C8B0B11F"), CoClass(typeof(DEServerConnectionClass))]
    public interface DEServerConnection : IDEServerConnection
    {
    }
}
