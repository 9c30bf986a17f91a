/*
 * Exposes a native map grid border to managed code. The class holds no managed state, and the
 * runtime forwards every extern member to the COM object created from the class GUID. Draw paints
 * the border onto a display from a frame geometry and a map geometry. Load, Save and GetSizeMax
 * carry the border's persisted data through an IStream, and GetClassID reports which class to
 * recreate on load.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// listed interfaces. FCanCreate marks the class as creatable, so new instantiates the native
    /// object.
    /// </summary>
    [ComImport, Guid("AC81ECFB-9EE4-11D2-AADF-000000000000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SimpleMapGridBorderClass : ISimpleMapGridBorder, SimpleMapGridBorder, IMapGridBorder, IGraphicsComposite, IPersistStream
    {
        /// <summary>
        /// Draw receives two geometries, frame and map, and hands both to the native border as COM
        /// interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometry frameGeometry, [In, MarshalAs(UnmanagedType.Interface)] IGeometry mapGeometry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty tells the object to clear its dirty state after writing, following
        /// the IPersistStream contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
