/*
 * Declares managed entry points for a native COM grid-label style, so every call passes through
 * COM interop to the native object, and no member has a managed body. Callers create it with new,
 * set its look through Font, Color, LabelOffset, EditObject and the per-axis label alignment, then
 * measure a label with QueryTextExtent and either draw it with Draw or turn it into a graphic
 * element with CreateElement. All of this state lives in the native object; the wrapper holds
 * none. The IPersistStream members save and restore that state through a stream. Several members
 * appear twice, once public and once as an explicit IGridLabel2 member, so each interface gets its
 * own entry for the same call.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// TypeLibType value 2 is the FCanCreate flag, which marks the coclass as creatable. ComImport
    /// together with the Guid binds the class to the native class id, so new activates the native
    /// object through COM rather than running a managed constructor.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CE41C50E-9DF9-11D2-AADE-000000000000")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ContinuousTabStyleClass : ESRI.ArcObjects.Core.ContinuousTabStyle, IIndexGridTabStyle, IGridLabel, IGridLabel2, IGridLabelExport, IPersistStream {
        /// <summary>
        /// labelValue is marshalled as a BSTR, so a managed string becomes a length-prefixed COM
        /// string for this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void PrepareDraw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string labelValue, [System.Runtime.InteropServices.In()] double tabWidthPage, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis);
        
        /// <summary>
        /// This SpecialName getter/setter pair exposes a COM property indexed by grid axis. Each
        /// axis has its own horizontal flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual bool get_LabelAlignment([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis);
        
        /// <summary>
        /// C# cannot call this as an indexed property, so C# callers invoke
        /// set_LabelAlignment(axis, value) directly, and read the flag back with get_LabelAlignment
        /// for the same axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public extern virtual void set_LabelAlignment([System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] bool Horizontal);
        
        /// <summary>
        /// Extent has no In attribute, but an interface pointer passed by value still lets the
        /// callee update only the envelope object passed. The callee cannot substitute a different
        /// one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void QueryTextExtent([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        /// <summary>
        /// Draw takes labelValue as a double, while PrepareDraw takes it as a string, so the same
        /// label may have to be passed in both forms. Display is the output target, and Location
        /// gives the label's anchor point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Draw([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// OLE_HANDLE is carried as a 32-bit int. The rectangle is passed by ref, so the native
        /// side reads the caller's struct in place and can write back to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Preview([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] ref ESRI.ArcObjects.Core.tagRECT rectangle);
        
        /// <summary>
        /// DisplayName is read-only because only a getter is declared. Being explicit, it is
        /// reachable only through an IGridLabel2 reference, for example
        /// ((IGridLabel2)style).DisplayName.
        /// </summary>
        extern string ESRI.ArcObjects.Core.IGridLabel2.DisplayName {
            // The BSTR the native side returns is converted into a managed string by the
            // marshaler, so the caller receives an ordinary System.String.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This C# indexer maps to a COM property that takes the map grid as its argument.
        /// </summary>
        extern bool ESRI.ArcObjects.Core.IGridLabel2.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMapGrid grid] {
            // C# reads this only through an IGridLabel2 reference, written as
            // ((IGridLabel2)style)[grid], with an IMapGrid as the key.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// EditObject is marshalled as a raw IUnknown, so any COM object can be passed. Its actual
        /// interfaces are decided by the native side.
        /// </summary>
        extern object ESRI.ArcObjects.Core.IGridLabel2.EditObject {
            // The getter hands back a plain object wrapping whatever IUnknown the native side
            // returns. Casting it to an interface performs a QueryInterface, which throws
            // InvalidCastException if the object does not support that interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            // The setter passes the object's IUnknown pointer across, so the native side decides
            // which interfaces it will query on it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The font travels as the OLE Automation IFontDisp from stdole. Callers need a COM font
        /// object, not a System.Drawing font.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        extern stdole.IFontDisp ESRI.ArcObjects.Core.IGridLabel2.Font {
            // The getter returns an IFontDisp wrapper, and changing that font object is done
            // through the OLE font interfaces.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            get;
            // The setter takes any object that implements stdole.IFontDisp, passed as that
            // interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            set;
        }
        
        /// <summary>
        /// Color accepts any object implementing IColor; the CmykColorClass in this document is one
        /// such object, since it lists IColor among its interfaces.
        /// </summary>
        extern ESRI.ArcObjects.Core.IColor ESRI.ArcObjects.Core.IGridLabel2.Color {
            // The getter returns the color as an IColor interface pointer, wrapped for managed
            // use.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the caller's IColor pointer to the native side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// LabelOffset is a double passed by value in both directions, so no conversion takes place
        /// on the way through.
        /// </summary>
        extern double ESRI.ArcObjects.Core.IGridLabel2.LabelOffset {
            // Reads the offset currently held by the native object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes the offset into the native object, where the following Draw or
            // QueryTextExtent calls can read it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This explicit copy fills the IGridLabel2 entry with the same argument rules as the
        /// public QueryTextExtent. The caller supplies an existing envelope, and the native side
        /// writes the label's bounds into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.QueryTextExtent([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Extent);
        
        /// <summary>
        /// This is the IGridLabel2 entry for Draw, and it takes the same four arguments as the
        /// public Draw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Draw([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// This is the IGridLabel2 entry for Preview. As with the public one, hDC is a 32-bit
        /// OLE_HANDLE and the rectangle is passed by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IGridLabel2.Preview([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [System.Runtime.InteropServices.In()] ref ESRI.ArcObjects.Core.tagRECT rectangle);
        
        /// <summary>
        /// CreateElement takes exactly the arguments Draw takes, but returns a new IElement instead
        /// of drawing onto the display, so the label can be kept as a graphic element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ESRI.ArcObjects.Core.IElement CreateElement([System.Runtime.InteropServices.In()] double labelValue, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location, [System.Runtime.InteropServices.In()] ESRI.ArcObjects.Core.esriGridAxisEnum axis, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display);
        
        /// <summary>
        /// The IPersistStream members follow the COM persistence contract: GetClassID reports the
        /// CLSID written alongside the saved data, and Load reads what Save wrote.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// IsDirty returns nothing in this managed signature. A failing HRESULT from it, or from
        /// any other member here, surfaces as a managed exception rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        
        /// <summary>
        /// pstm is the ESRI.ArcObjects.Core.IStream type declared in this namespace, not
        /// System.Runtime.InteropServices.ComTypes.IStream, so callers must pass an object of that
        /// interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as int. Any nonzero value asks the object to clear its
        /// dirty state after saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// pcbSize is the ULARGE_INTEGER upper bound on the bytes that Save would write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
    }
}
