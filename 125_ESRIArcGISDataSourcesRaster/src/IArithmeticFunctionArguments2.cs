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
    /// Imports a COM interface of three read-write properties: two IUnknown-typed objects and an
    /// operation enum. Calls dispatch by vtable slot, so members keep this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("981CE40E-F8A7-4C83-86C8-0FFCA7177B03"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArithmeticFunctionArguments2
    {
        /// <summary>
        /// Marshaled as IUnknown, so the property accepts any COM-visible object and hands back
        /// whatever the COM side holds, boxed as object.
        /// </summary>
        object Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Marshaled the same way as Raster, with no check here that the two values differ or share
        /// a type.
        /// </summary>
        object Raster2 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Passed by value as the enum's underlying integer.
        /// </summary>
        esriRasterArithmeticOperation Operation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }
    }
}
