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
    /// Holds three image inputs as untyped COM objects, a pansharpening type and an array of
    /// weights. Each accessor is an InternalCall bound to a fixed vtable slot in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5A8079A3-BDA8-420E-823E-C81026B1FB78"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPansharpeningFunctionArguments2
    {
        /// <summary>
        /// Marshaled as IUnknown, so the getter returns a bare COM object that the caller must cast
        /// to the interface it needs.
        /// </summary>
        object MSImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Same IUnknown marshaling as MSImage.
        /// </summary>
        object PanImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Same IUnknown marshaling as MSImage.
        /// </summary>
        object InfraredImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Enum passed by value in both directions.
        /// </summary>
        esriPansharpeningType PansharpeningType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Crosses the boundary as an IDoubleArray interface pointer, so the getter hands back a
        /// COM array object rather than a managed double[].
        /// </summary>
        ESRI.ArcGIS.esriSystem.IDoubleArray Weights { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
    }
}
