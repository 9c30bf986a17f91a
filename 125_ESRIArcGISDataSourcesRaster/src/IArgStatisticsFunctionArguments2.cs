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
    /// Imports a COM interface of five read-write properties: an IUnknown-typed object, an enum, an
    /// integer and two doubles. Declaration order fixes their COM vtable slots, so members must
    /// stay in this order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3A3DEDC9-9C28-4E4C-9CAE-B3EB089E9DD7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArgStatisticsFunctionArguments2
    {
        /// <summary>
        /// Typed as object and marshaled as IUnknown, so any COM object, or a .NET object through
        /// its COM wrapper, can be assigned; no narrower interface is checked here.
        /// </summary>
        object Rasters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// The enum crosses by value as its underlying integer.
        /// </summary>
        esriArgStatisticsType ArgStatisticsType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        int UndefinedClass { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        double DurationMinimum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }

        double DurationMaximum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] set; }
    }
}
