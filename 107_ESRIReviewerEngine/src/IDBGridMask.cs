// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares only an identity: because this IUnknown-based interface has no methods, nothing can
    /// be called through it, but a cast still queries the object for it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("411E80ED-7FC6-4081-960D-1AB0E059352E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDBGridMask
    {
    }
}
