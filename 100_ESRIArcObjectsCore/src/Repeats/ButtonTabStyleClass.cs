/*
 * A creatable COM interop class for a grid tab label style. It prepares and draws labels and
 * measures their extents against an IDisplay, builds an IElement for a label, and saves or loads
 * itself through IPersistStream. The IGridLabel members are public, while the IGridLabel2 members
 * are explicit, so the same operations appear twice and the version called depends on the
 * interface reference used. PrepareDraw takes the label string and tab width before drawing. As
 * every member is an InternalCall extern, any needed order of calls and all state live in the COM
 * object.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class ButtonTabStyleClass
    /// </summary>
    [ComImport()]
    [Guid("AC81ECF8-9EE4-11D2-AADF-000000000000")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ButtonTabStyleClass : ButtonTabStyle, IIndexGridTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, IPersistStream {
        
        /// <summary>
        /// tabWidthPage is a double passed with no managed check, and the axis value picks which
        /// grid axis the preparation applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareDraw([In, MarshalAs(UnmanagedType.BStr)] string labelValue, [In] double tabWidthPage, [In] esriGridAxisEnum axis);
        
        /// <summary>
        /// LabelAlignment is a COM property indexed by axis, which C# cannot declare as a property,
        /// so it appears as separate get_ and set_ methods that each take the esriGridAxisEnum
        /// value as their index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_LabelAlignment([In] esriGridAxisEnum axis);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_LabelAlignment([In] esriGridAxisEnum axis, [In] bool Horizontal);
        
        /// <summary>
        /// The caller-owned Extent envelope is filled in place by COM, measuring the label for
        /// labelValue drawn at Location on the given axis and display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([In] double labelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] double labelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        
        /// <summary>
        /// hDC is a device context handle carried as an OLE_HANDLE int, and rectangle is passed by
        /// reference as a tagRECT struct giving the preview area.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
        
        extern string IGridLabel2.DisplayName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This read-only indexer is IGridLabel2's parameterized property keyed by an IMapGrid. It
        /// returns a bool for that grid and can be reached only through an IGridLabel2 reference.
        /// </summary>
        extern bool IGridLabel2.this[[In, MarshalAs(UnmanagedType.Interface)] IMapGrid grid] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// EditObject crosses as a raw IUnknown pointer in both directions, so any COM object can
        /// be set and the getter returns it as a plain object.
        /// </summary>
        extern object IGridLabel2.EditObject {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// Font is exchanged as an OLE font dispatch interface (stdole.IFontDisp), passed by
        /// reference rather than copied.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp IGridLabel2.Font {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        
        extern IColor IGridLabel2.Color {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern double IGridLabel2.LabelOffset {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This explicit IGridLabel2 overload shares its signature with the public QueryTextExtent,
        /// so the interface reference used by the caller picks the one invoked; the same holds for
        /// Draw and Preview below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.QueryTextExtent([In] double labelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Draw([In] double labelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Preview([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);
        
        /// <summary>
        /// CreateElement builds a graphic element for the label from the same inputs as Draw and
        /// returns it as an IElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement CreateElement([In] double labelValue, [In, MarshalAs(UnmanagedType.Interface)] IPoint Location, [In] esriGridAxisEnum axis, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL as an int: nonzero clears the dirty state once the stream is
        /// written, zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
