/*
 * Declares a read-only COM interface with no setters. It reports a topology's cluster tolerance as
 * a double and its feature classes as an IEnumFeatureClass enumerator. Its spatial reference comes
 * back as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("40658B10-2C65-4B38-B00F-4D40AB551E27")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyProperties
    {
        [DispId(1610678272)]
        double ClusterTolerance { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(1610678273)]
        IEnumFeatureClass Classes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610678274)]
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
