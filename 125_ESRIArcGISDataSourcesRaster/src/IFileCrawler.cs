// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Reads and writes a path string and a recursion flag on a COM object, in that slot order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("616C8ED2-CA5F-46EC-9287-CC93C30DB1B8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileCrawler
    {
        /// <summary>
        /// Path crosses as a BSTR, and its setter takes the value as input only.
        /// </summary>
        string Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// With no MarshalAs attribute, Recurse uses the COM default VARIANT_BOOL, so true crosses
        /// as -1.
        /// </summary>
        bool Recurse { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
