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
    /// Holds a raster type name as a single read-write string property on an IUnknown-based COM
    /// interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4AFE1069-CADB-4EA3-A46E-AAE35C3D91BB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterTypeName
    {
        /// <summary>
        /// The string is converted to and from a BSTR on each get and set, and the setter passes it
        /// In only.
        /// </summary>
        string NameString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
