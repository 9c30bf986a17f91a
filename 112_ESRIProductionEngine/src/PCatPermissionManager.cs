// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Empty interface over IPCatPermissionManager rather than ICDBManager; new
    /// PCatPermissionManager() creates a PCatPermissionManagerClass behind this interface type.
    /// </summary>
    [ComImport, Guid("50366C89-8E27-4520-A881-749BB860DC87"), CoClass(typeof(PCatPermissionManagerClass))]
    public interface PCatPermissionManager : IPCatPermissionManager
    {
    }
}
