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
    /// Declares no members, so its vtable holds only the IUnknown slots; a holder can only
    /// QueryInterface it, and IProductionAppPropertiesAdmin.CurrentItem passes it around as an
    /// opaque handle.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D801C32-A681-4797-98B8-02CAF65F9E8E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductLibraryObjectInfo
    {
    }
}
