/*
 * Wraps a creatable COM grid-label style so managed code can measure, draw, preview, export and
 * persist labels, with every member forwarded to the COM object. The public QueryTextExtent, Draw
 * and Preview satisfy interfaces that do not implement them explicitly. IGridLabel2 has its own
 * explicit copies with identical signatures, so the interface reference held decides which stub
 * runs.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("AC81ECF7-9EE4-11D2-AADF-000000000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RoundedTabStyleClass : RoundedTabStyle, IIndexGridTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, IPersistStream
    {
        /// <summary>
        /// PrepareDraw takes the label value as a string together with a tab width and an axis,
        /// whereas Draw and QueryTextExtent take the value as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareDraw([In, MarshalAs(UnmanagedType.BStr)] string LabelValue, [In] double tabWidthPage, [In] esriGridAxisEnum axis);
        /// <summary>
        /// The alignment flag is read and written per grid axis. It is therefore exposed as a
        /// getter and setter method pair taking the axis, because C# cannot declare a named
        /// property with a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);
        /// <summary>
        /// Nothing is returned and Extent is passed in as an interface pointer, so any measured
        /// extent can reach the caller only through the envelope object it supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        /// <summary>
        /// The device context handle travels as a 32-bit int, as the OLE_HANDLE alias declares, and
        /// the rectangle is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] ref tagRECT rectangle);
        extern string IGridLabel2.DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// An indexer keyed by an IMapGrid that returns a bool for that grid; like the other
        /// IGridLabel2 members, it is reachable only through an IGridLabel2 reference.
        /// </summary>
        extern bool IGridLabel2.this[[MarshalAs(UnmanagedType.Interface), In] IMapGrid grid] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// EditObject is marshaled as a raw IUnknown, so the getter yields a plain object that
        /// callers must cast to the interface they need.
        /// </summary>
        extern object IGridLabel2.EditObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IUnknown), In] set; }
        [ComAliasName("stdole.IFontDisp")]
        extern IFontDisp IGridLabel2.Font { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.IFontDisp"), MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] set; }
        extern IColor IGridLabel2.Color { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface), In] set; }
        extern double IGridLabel2.LabelOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.QueryTextExtent([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Draw([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Preview([ComAliasName("esriSystem.OLE_HANDLE"), In] int hDC, [In] ref tagRECT rectangle);
        /// <summary>
        /// CreateElement takes the same value, location, axis and display as Draw, but hands back
        /// an IElement instead of returning nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement CreateElement([In] double LabelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
