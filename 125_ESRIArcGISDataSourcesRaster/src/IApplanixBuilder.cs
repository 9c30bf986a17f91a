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
    /// Imports an IUnknown-based COM interface with one read-write string property, whose accessors
    /// call straight into the COM object's vtable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5964BB7D-FF7D-420C-B48A-735523B6B10A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IApplanixBuilder
    {
        /// <summary>
        /// The value crosses as a BSTR both ways, with the setter passing it in-only, and a null
        /// string reaches the COM side as a null BSTR.
        /// </summary>
        string ImageFolder { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
