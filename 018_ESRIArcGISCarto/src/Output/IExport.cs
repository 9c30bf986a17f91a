// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Output
{
    /// <summary>
    /// COM interface declared IUnknown-based rather than dispatch, flagged for OLE automation, with
    /// a single read-only string Filter property read through its vtable slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0CD3D702-F2E5-4432-84E2-FE0DC9413D06"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExport
    {
        string Filter { get; }
    }
}
