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
    /// Interop interface that lets new create a NetworkWorkspaceClass object and declares nothing
    /// of its own beyond INetworkWorkspace.
    /// </summary>
    [ComImport, Guid("979F2CF3-1B2B-4418-94E2-5CBC6189B26D"), CoClass(typeof(NetworkWorkspaceClass))]
    public interface NetworkWorkspace : INetworkWorkspace
    {
    }
}
