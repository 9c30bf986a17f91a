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
    /// Everything callable comes from IPCatPermissionCollection; new PCatPermissionCollection()
    /// builds a PCatPermissionCollectionClass instance and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("1EEA8694-9265-4A39-AFDE-B985AF64339D"), CoClass(typeof(PCatPermissionCollectionClass))]
    public interface PCatPermissionCollection : IPCatPermissionCollection
    {
    }
}
