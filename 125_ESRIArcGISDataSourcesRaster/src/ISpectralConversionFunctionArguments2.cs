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
    /// Declares a COM interface holding two read-write properties, an input raster and a conversion
    /// matrix, on one COM object, with accessors dispatched through the vtable in declaration
    /// order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F03E1026-DDEE-4526-B60E-7512B4AD6D7A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpectralConversionFunctionArguments2
    {
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// The matrix travels as an IDoubleArray interface pointer, so this declaration fixes
        /// neither its length nor its row and column layout.
        /// </summary>
        IDoubleArray ConversionMatrix { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
