/*
 * Binds a creatable COM coclass implementing many interfaces, covering field and data handling,
 * feature drawing and identification, legends, persistence, barriers and overposter events. Every
 * declared member is extern and forwarded by the runtime to the COM object under the class GUID.
 * Field aliases and the per-phase render flag are exposed as SpecialName get_ and set_ methods
 * that take an argument, because C# cannot declare named properties with parameters.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("4F17939A-C490-11D3-9F7A-00C04F6BC709"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ChartRendererClass : ChartRenderer, IChartRenderer, IRendererFields, IDataExclusion, IDataNormalization, IFeatureRenderer, IIdentify, ILegendInfo, IPersistStream, IPersist, IPieChartRenderer, IBarrierProperties2, IBasicOverposterEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateLegend();
        /// <summary>
        /// Field aliases are addressed by an integer Index, while AddField and DeleteField below
        /// identify fields by a BSTR name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldAlias([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_FieldAlias([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Alias is optional, so a field can be added by its name alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In, Optional] string Alias);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteField([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearFields();
        /// <summary>
        /// CanRender, PrepareFilter and Draw all take COM interface pointers. Draw also receives an
        /// esriDrawPhase and an ITrackCancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRender([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass featClass, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareFilter([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass fc, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter QueryFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor Cursor, [In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// Returns a bool for the esriDrawPhase passed in, so each drawing phase is queried
        /// separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_RenderPhase([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase);
        /// <summary>
        /// Identify returns its results for the given geometry as an IArray interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
        /// <summary>
        /// The public GetClassID serves IPersistStream, and IPersist has its own explicit slot
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so a success HRESULT returns normally and a failure surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag. A nonzero value asks the object to clear its dirty state
        /// once saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// Takes the display, a geometry collection, an extent and an ITrackCancel, all as In
        /// interface pointers. The method returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBarriers([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] IGeometryCollection pBarriers, [MarshalAs(UnmanagedType.Interface), In] IEnvelope Extent, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel trackCancel);
        /// <summary>
        /// Label reports Cancel through an out bool, not a return value, so the caller reads the
        /// flag after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Label([MarshalAs(UnmanagedType.Interface), In] IPlacedObject placedObject, out bool Cancel);
    }
}
