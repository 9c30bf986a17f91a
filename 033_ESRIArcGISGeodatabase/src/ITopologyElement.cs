/*
 * Declares the COM base interface for topology graph elements, exposing only QueryGeometry, which
 * receives a caller-supplied geometry object and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport]
    [Guid("9A876DB1-4A30-11D5-9FE9-00C04F6BDD7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyElement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryGeometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
    }
}
