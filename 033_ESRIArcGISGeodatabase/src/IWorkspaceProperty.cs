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
    /// Holds one workspace property's value as read through IWorkspaceProperties. With no MarshalAs
    /// given, the object crosses COM with default VARIANT marshaling.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F34D9B6-7560-4693-9A09-D3D21F004EE1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceProperty
    {
        object PropertyValue { get; }
    }
}
