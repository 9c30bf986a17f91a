/*
 * Exposes a native COM marker symbol, built from a list of marker layers, to managed code. Every
 * member is an extern that the runtime forwards to the COM object, so no logic runs in C#. Layers
 * are handled through AddLayer, DeleteLayer, MoveLayer and ClearLayers. Drawing uses SetupDC, Draw
 * or DrawLayer, and ResetDC against a device-context handle. State moves in and out through the
 * stream, clone and property-support members, and members declared explicitly for one interface
 * are reachable only after a cast to that interface.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ComImport with this Guid makes new create the native coclass registered under that class id.
    /// ClassInterfaceType.None means no class interface is generated, so clients reach the object
    /// only through the interfaces listed on the declaration.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None), Guid("7914E5FF-C892-11D0-8BB6-080009EE4E41")]
    public class MultiLayerMarkerSymbolClass : MultiLayerMarkerSymbol, IMultiLayerMarkerSymbol, IMapLevel, ISymbol, ISymbolRotation, IMask, IMarkerMask, IMarkerBackgroundSupport, ILayerVisible, ILayerColorLock, IPropertySupport, IPersistStream, IPersist, IClone, ILayerTags
    {
        /// <summary>
        /// ROP2 is implemented explicitly, so it can be read and set only through an ISymbol
        /// reference, not on the class itself.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLayer([In, MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearLayers();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteLayer([In, MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer);
        /// <summary>
        /// The layer index and geometry go straight to the native object, and no range check on the
        /// index happens in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawLayer([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLayer([In, MarshalAs(UnmanagedType.Interface)] IMarkerSymbol markerLayer, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        /// <summary>
        /// The device context travels as a 32-bit int aliased to OLE_HANDLE, so the handle value
        /// must fit in int when marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        /// <summary>
        /// This explicit IPersist entry and the public GetClassID below are separate. A call
        /// through an IPersist reference lands here, while the public method answers any other
        /// interface that declares the member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllVisible([In] bool allVisible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAllColorLocked([In] bool allLocked);

        /// <summary>
        /// Applies, CanApply, Apply and get_Current take plain IUnknown pointers, so any COM object
        /// can be passed, and which objects qualify is decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
        /// <summary>
        /// SpecialName marks get_Current as the getter of an indexed property that C# cannot
        /// declare by name, so callers invoke it as an ordinary method with the object as its
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// Under the IPersistStream contract, fClearDirty is a COM BOOL carried as int: zero leaves
        /// the dirty state alone, and any nonzero value asks for it to be cleared after the save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back through an out 64-bit unsigned structure rather than a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        /// <summary>
        /// The method returns void and has no out parameter, so any boundary it computes can only
        /// be written into the caller-created polygon passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryMarkerMask([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);

        /// <summary>
        /// The clone is typed as IClone, so callers must cast it to the symbol interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Size is implemented explicitly for IMarkerSymbol, so it is reachable only through that
        /// interface.
        /// </summary>
        extern double IMarkerSymbol.Size { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
