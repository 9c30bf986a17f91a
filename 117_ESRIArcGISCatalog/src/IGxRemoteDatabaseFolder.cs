// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Exposes a read-only Path that COM returns as a BSTR. Interop copies it into a managed string
    /// and frees the native BSTR.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6DA26436-BCB2-4746-9466-962CCBE3CF85"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxRemoteDatabaseFolder
    {
        string Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
