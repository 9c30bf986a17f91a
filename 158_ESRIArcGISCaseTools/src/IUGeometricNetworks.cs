// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Network collection with the same count, index and ID accessors as the dataset, class and
    /// relationship-class collections.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B3DA3707-EF5E-4749-938A-0DDCDE75E074"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUGeometricNetworks
    {
        int GeometricNetworkCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The get_ prefix marks an indexed getter written as a method, since C# has no named
        /// parameterized properties; the int index is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUGeometricNetwork get_GeometricNetwork([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUGeometricNetwork get_GeometricNetworkByID([In, MarshalAs(UnmanagedType.BStr)] string ID);
    }
}
