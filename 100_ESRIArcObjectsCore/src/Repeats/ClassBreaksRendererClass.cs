/*
 * Exposes a creatable COM renderer class to managed code. Every member is extern with
 * InternalCall, so the runtime routes each call to the COM object registered under the class GUID
 * and raises an exception when that object returns a failing HRESULT. ClassInterfaceType.None
 * means no class interface is generated, so COM clients see the object only through the interfaces
 * listed. Indexed values such as labels, descriptions and breaks are read and written through
 * get_/set_ accessor pairs that take a class index.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AE5F7EA2-8B48-11D0-8356-080009B996CC"), ClassInterface(ClassInterfaceType.None)]
    public class ClassBreaksRendererClass : ClassBreaksRenderer, IClassBreaksRenderer, IFeatureRenderer, ILevelRenderer, ILegendInfo, IRendererClasses, IPersistStream, IPersist, IClassBreaksUIProperties, IDataSampling, IDataExclusion, IRotationRenderer, IDataNormalization, IBarrierProperties2, ILookupSymbol
    {
        /// <summary>
        /// SpecialName marks get_Label and set_Label as the accessors of an indexed Label property,
        /// and the strings cross as BSTRs in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Description([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Break values are doubles addressed by the same class index as labels and descriptions.
        /// The index is not checked here and is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_Break([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Break([In] int Index, [In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        /// <summary>
        /// Draw takes a feature cursor, the current draw phase, the target display and a cancel
        /// tracker, and each interface argument is passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// This accessor belongs to a property indexed by draw phase rather than by class index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_RenderPhase([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_WhereClause([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ITable Table);
        /// <summary>
        /// There are two GetClassID members: this public one and the explicit IPersist.GetClassID
        /// below, which can be called only through an IPersist reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Without PreserveSig, any success HRESULT from IsDirty is discarded, so the call yields
        /// nothing. Only a failing HRESULT reaches the caller, as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, and a nonzero value asks the object to
        /// clear its dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax reports an upper bound on the bytes that Save would write, as a 64-bit
        /// unsigned struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBarriers([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IGeometryCollection pBarriers, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// LookupSymbol returns a symbol interface for one feature. The firstPass flag, like the
        /// symbol given to ResetLookupSymbol, is passed straight through to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol LookupSymbol([In] bool firstPass, [In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetLookupSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
    }
}
