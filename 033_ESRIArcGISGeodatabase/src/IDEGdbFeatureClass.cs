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
    /// Each property occupies two vtable slots, getter then setter, in declaration order. Moving a
    /// property breaks every one declared after it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A31CCD3E-77A7-41D2-A735-3CB59FE967D3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGdbFeatureClass
    {
        /// <summary>
        /// The enum crosses as its underlying integer in both directions.
        /// </summary>
        esriGeometryType ShapeType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Same enum handling as ShapeType.
        /// </summary>
        esriFeatureType FeatureType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The only string property here, marshaled as a BSTR both on get and on set.
        /// </summary>
        string ShapeFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// bool crosses as VARIANT_BOOL by default on COM interfaces.
        /// </summary>
        bool HasSpatialIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Default bool marshaling, as with HasSpatialIndex.
        /// </summary>
        bool HasZ { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Same marshaling as HasZ.
        /// </summary>
        bool HasM { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
