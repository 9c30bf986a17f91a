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
    /// Argument object for the data-model change, create and delete notifications. It exposes only
    /// the affected data model's identifier, as a read-only COM UID. Its GUID and IUnknown layout
    /// must match the native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BFA2ED77-2384-402F-80B4-6B804C5B26B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataModelEventArgs
    {
        ESRI.ArcGIS.esriSystem.UID DataModelID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
