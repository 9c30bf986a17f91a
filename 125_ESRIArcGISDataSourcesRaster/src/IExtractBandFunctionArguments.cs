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
    /// Lets callers read and replace one Raster value on a COM object through a single
    /// getter/setter slot pair.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FDBC66EE-3A54-4B31-BF75-0CED96FC29DB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExtractBandFunctionArguments
    {
        /// <summary>
        /// UnmanagedType.Struct on an object means VARIANT, so the value can be any COM-compatible
        /// type or interface, and null crosses as an empty VARIANT.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
