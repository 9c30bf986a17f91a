// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// This is a read-only pair of interface pointers. With no setters, it occupies just two vtable
    /// slots after IUnknown: SpatialReference at slot 3 and Extent at slot 4. Each getter's result
    /// arrives wrapped in a runtime callable wrapper.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F5FAA5B-248F-47DA-A108-B559A693A9EF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoDataset
    {
        ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
