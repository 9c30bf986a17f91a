/*
 * Wraps a creatable COM grid-label object that turns numeric label values into text on a display.
 * Each extern InternalCall member is forwarded by the runtime to the COM object. For one label
 * value, location, axis and display, a caller can measure the text with QueryTextExtent, paint it
 * with Draw, or get it back as an element with CreateElement. The appearance settings (font,
 * color, offset and per-axis alignment) are exposed through IGridLabel2. Several operations appear
 * twice, once public and once as an explicit IGridLabel2 slot, and both reach the same object.
 * Save and Load carry the object's state through a stream.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of ClassInterfaceType.None, COM clients see this class only through the interfaces
    /// it lists. FCanCreate lets new FormattedGridLabelClass() create the registered COM object.
    /// </summary>
    [ComImport()]
    [Guid("CE41C507-9DF9-11D2-AADE-000000000000")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FormattedGridLabelClass : ESRI.ArcObjects.Core.FormattedGridLabel, ESRI.ArcObjects.Core.IGridLabel, ESRI.ArcObjects.Core.IGridLabel2, ESRI.ArcObjects.Core.IFormattedGridLabel, ESRI.ArcObjects.Core.IGridLabelExport, ESRI.ArcObjects.Core.IPersistStream {

        /// <summary>
        /// Takes the same four arguments as Draw, but returns the result as an IElement instead of
        /// painting it on the display.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IElement CreateElement([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);        

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads the object's state from the current position of a stream that Save wrote.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// A nonzero fClearDirty clears the dirty flag after writing, as in IPersistStream.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Gives an upper bound, in bytes, for what Save would write, so a stream can be sized in
        /// advance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// This method and set_LabelAlignment form a property indexed by axis. SpecialName marks
        /// both as property accessors. They are written as plain methods because C# cannot declare
        /// a named property that takes an argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_LabelAlignment([In] ESRI.ArcObjects.Core.esriGridAxisEnum axis);
        
        /// <summary>
        /// The axis comes first and the new value second, which is the argument order an
        /// indexed-property setter uses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_LabelAlignment([In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] bool Horizontal);
        
        /// <summary>
        /// Returns nothing. The measured extent is handed back through the IEnvelope object the
        /// caller passes in, so the caller must create that envelope before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        /// <summary>
        /// Paints the text for labelValue at Location on the given Display, taking the same
        /// arguments as QueryTextExtent apart from the envelope.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// hDC carries a device-context handle as an int under the OLE_HANDLE alias. The tagRECT is
        /// passed by reference, so the COM side receives a pointer to the caller's rectangle
        /// struct.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Preview([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcObjects.Core.tagRECT rectangle);

        /// <summary>
        /// Has only a getter. The name comes back marshalled from a BSTR.
        /// </summary>
        extern string ESRI.ArcObjects.Core.IGridLabel2.DisplayName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This get-only indexer is keyed by an IMapGrid and yields a bool for that grid. It is
        /// reached only through an IGridLabel2 reference.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IGridLabel2.this[[In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapGrid grid] {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Typed as object and marshalled as IUnknown in both directions, so any COM object can be
        /// stored here. A caller casts the value it reads back to the interface it needs.
        /// </summary>
        extern object ESRI.ArcObjects.Core.IGridLabel2.EditObject {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// Uses the OLE font interface IFontDisp rather than a managed font type, so a caller must
        /// supply and receive stdole font objects.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        extern stdole.IFontDisp ESRI.ArcObjects.Core.IGridLabel2.Font {
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        
        /// <summary>
        /// The color is passed in and out as an IColor COM interface pointer.
        /// </summary>
        extern ESRI.ArcObjects.Core.IColor ESRI.ArcObjects.Core.IGridLabel2.Color {
            [return: MarshalAs(UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// A plain double, read and written with no marshalling attributes beyond the [In] on the
        /// setter.
        /// </summary>
        extern double ESRI.ArcObjects.Core.IGridLabel2.LabelOffset {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
                
        /// <summary>
        /// This IGridLabel2 slot mirrors the public QueryTextExtent, with the same envelope-filling
        /// contract, but is reached only through an IGridLabel2 reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.QueryTextExtent([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        /// <summary>
        /// This is the IGridLabel2 version of Draw, reached only through an IGridLabel2 reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Draw([In] double labelValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [In] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// This is the IGridLabel2 version of Preview. It receives the same handle and a rectangle
        /// passed by reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Preview([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcObjects.Core.tagRECT rectangle);
    }
}
