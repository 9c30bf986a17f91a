/*
 * Wraps a COM feature renderer that can also persist itself to a stream. CanRender and
 * PrepareFilter take the feature class before any cursor exists. Draw then receives the cursor
 * together with a draw phase, which get_RenderPhase can be asked about first. The persistence
 * members read and write the renderer's state through an IStream.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0D52F4DC-E043-4830-916C-3C365921A300")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SharedEdgeRendererClass : SharedEdgeRenderer, IFeatureRenderer, IPersist, IPersistStream {
        
        /// <summary>
        /// Takes the feature class and the display as interface pointers and answers with a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([MarshalAs(UnmanagedType.Interface), In] IFeatureClass featClass, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
        
        /// <summary>
        /// Returns nothing, so any effect reaches the caller only through the filter object passed
        /// in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IFeatureClass fc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IQueryFilter QueryFilter);
        
        /// <summary>
        /// Takes the cursor, the current draw phase, the target display and a cancel tracker in one
        /// call. The phase enum crosses as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IFeatureCursor Cursor, [ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase"), System.Runtime.InteropServices.In] esriDrawPhase drawPhase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ITrackCancel trackCancel);
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property. C# cannot declare a
        /// named property of that kind, so it appears as a plain method taking the phase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_RenderPhase([ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase"), System.Runtime.InteropServices.In] esriDrawPhase drawPhase);
        
        /// <summary>
        /// The public GetClassID serves IPersist, and the explicit one below serves calls typed as
        /// IPersistStream. Both return the CLSID through an out Guid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([System.Runtime.InteropServices.Out] out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load reads the renderer's state from the stream, and Save writes it. A nonzero
        /// fClearDirty asks the object to clear its dirty flag after saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream pstm);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound, in bytes, of what Save would write, as an unsigned 64-bit value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbSize);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol global::ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
        /// <summary>
        /// Set-only: the feature ID set handed over here can be written through this interface but
        /// never read back.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFeatureIDSet global::ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
