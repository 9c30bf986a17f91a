/*
 * Wraps a native scale-dependent renderer COM class, with every member an extern run by the native
 * object. AddRenderer, RemoveRenderer and MoveRenderer manage the feature renderers it holds, and
 * get_Break and set_Break read and write break values by index. The IFeatureRenderer members are
 * what a drawing caller uses: CanRender tests a feature class and display, PrepareFilter adjusts a
 * query filter, get_RenderPhase asks whether a phase is drawn, and Draw renders a feature cursor.
 * IPersistStream and IPersist carry the state to and from a stream.
 */
namespace ESRI.ArcObjects.Core
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the scale-line and scale-text wrappers, this one has no ComSourceInterfaces, so it
    /// exposes no event interface to .NET.
    /// </summary>
    [Guid("207c19f5-ed81-11d0-8bba-080009ee4e41")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ScaleDependentRendererClass : ScaleDependentRenderer, IScaleDependentRenderer, IFeatureRenderer, ILegendInfo, IPersistStream, IPersist
    {
        
        /// <summary>
        /// get_Break and set_Break are the method form of a property indexed by Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Break([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Break([In] int Index, [In] double breakValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRenderer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer Renderer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRenderer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer Renderer);
        
        /// <summary>
        /// toIndex gives the position the renderer is moved to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveRenderer([In, MarshalAs(UnmanagedType.Interface)] IFeatureRenderer Renderer, [In] int toIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        
        /// <summary>
        /// ComAliasName keeps the type-library enum name for drawPhase, so the value passes to
        /// native code as that enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_RenderPhase([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL sent as int; a nonzero value asks the object to clear its
        /// dirty state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// The explicit IPersist entry keeps IPersist calls apart from the public IPersistStream
        /// GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Display.ISymbol global::ESRI.ArcGIS.Carto.IFeatureRenderer.get_SymbolByFeature(ESRI.ArcGIS.Geodatabase.IFeature Feature);
        /// <summary>
        /// ExclusionSet has only a setter, so through this interface it can be written but not
        /// read; the InternalCall attribute sits on the accessor because the property has no body.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IFeatureIDSet global::ESRI.ArcGIS.Carto.IFeatureRenderer.ExclusionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
