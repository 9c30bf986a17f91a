/*
 * Exposes a COM grid-label object that measures, draws, builds elements for and persists labels on
 * a map grid. Constructing the class makes COM create the object for its GUID, and every member is
 * an extern stub that the runtime routes to the matching interface method on that object. The
 * drawing calls appear twice: once as public members and once as explicit IGridLabel2
 * implementations, so each interface binds on its own. Font, colour, offset and per-corner values
 * are set through properties, while each drawing call takes the label value, location, axis and
 * display for one label.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// ComImport together with the Guid makes new ask COM for an object with that class ID instead
    /// of running a managed constructor. FCanCreate marks the class as creatable, and
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("FD52B61A-71CD-4108-A916-F818969404EA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(
        System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CornerGridLabelClass : CornerGridLabel, IGridLabel, IGridLabel2, ICornerGridLabel,             
        IPrincipalDigitsGridLabel, IGridLabelExport, IPersistStream
    {
        /// <summary>
        /// The get_/set_ names with SpecialName stand for a LabelAlignment property indexed by
        /// axis. C# properties cannot take an argument, so the two accessors surface as methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern bool get_LabelAlignment(
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis);
        
        /// <summary>
        /// The axis selects which alignment flag is written, and Horizontal is the new value; both
        /// are inputs only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_LabelAlignment(
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] bool Horizontal);
        
        /// <summary>
        /// Measures a label without returning anything. Because the call returns void and Extent is
        /// neither out nor ref, the result can only land in the envelope the caller passes, so an
        /// existing envelope must be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryTextExtent(
			[System.Runtime.InteropServices.In()] double labelValue, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Location, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Extent);
        
        /// <summary>
        /// Takes the same four inputs as QueryTextExtent, so a caller can measure a label and then
        /// draw it with one set of arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw(
			[System.Runtime.InteropServices.In()] double labelValue, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Location, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        /// <summary>
        /// hDC is a device context passed as a 32-bit OLE_HANDLE int. rectangle is a tagRECT passed
        /// by reference but marked In, so it marshals as a pointer that the callee only reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Preview(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
			[System.Runtime.InteropServices.In()] ref tagRECT rectangle);
        
        /// <summary>
        /// The explicit IGridLabel2 members from here on are reachable only through an IGridLabel2
        /// reference and bind apart from the public members above. DisplayName comes back as a BSTR
        /// converted to a string.
        /// </summary>
        extern string IGridLabel2.DisplayName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This indexer stands for a COM property keyed by a map grid; it is read-only here and
        /// yields a bool for the given grid.
        /// </summary>
        extern bool IGridLabel2.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IMapGrid grid]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// EditObject crosses as a bare IUnknown, so managed code sees a plain object and must cast
        /// it to the interface it needs.
        /// </summary>
        extern object IGridLabel2.EditObject
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// Font uses the stdole font dispatch interface in both directions, and ComAliasName
        /// records the type library's alias for that type.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        extern stdole.IFontDisp IGridLabel2.Font
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            set;
        }
        
        extern IColor IGridLabel2.Color
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// LabelOffset is a plain double, so the setter needs no marshaling attribute beyond In.
        /// </summary>
        extern double IGridLabel2.LabelOffset
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(
                System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This has the same signature as the public QueryTextExtent; the explicit form gives
        /// IGridLabel2 its own slot, and Extent is still the caller's envelope to fill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGridLabel2.QueryTextExtent(
			[System.Runtime.InteropServices.In()] double labelValue, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Location, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, 
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Extent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Draw(
			[System.Runtime.InteropServices.In()] double labelValue, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Location, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        /// <summary>
        /// IGridLabel2's Preview takes the same device context handle and read-only rectangle as
        /// the public Preview.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IGridLabel2.Preview(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, 
			[System.Runtime.InteropServices.In()] ref tagRECT rectangle);
        
        /// <summary>
        /// Indexed CornerValue getter: a value is addressed by a corner and axis pair, so one
        /// corner can hold a separate double for each axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern double get_CornerValue(
			[System.Runtime.InteropServices.In()] esriGridCornerEnum corner, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis);
        
        /// <summary>
        /// Setter for the same corner and axis pair. Value comes last because a COM property-put
        /// places the new value after the index arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_CornerValue(
			[System.Runtime.InteropServices.In()] esriGridCornerEnum corner, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Returns an IElement built from the same label value, location, axis and display that the
        /// drawing calls take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IElement CreateElement(
			[System.Runtime.InteropServices.In()] double labelValue, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPoint Location, 
			[System.Runtime.InteropServices.In()] esriGridAxisEnum axis, 
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display);
        
        /// <summary>
        /// IPersistStream starts here. GetClassID writes the class ID through an out Guid, which is
        /// how a loader knows which class to create before it calls Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Declared void, so no value reaches the managed caller; a failing HRESULT still surfaces
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads state from pstm at its current position, which must be where a matching Save
        /// started writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL int; a nonzero value asks the object to reset its dirty flag
        /// after writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save(
			[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, 
			[System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Fills pcbSize with the most bytes Save may write, as an unsigned 64-bit ULARGE_INTEGER,
        /// so a stream can be sized before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
            System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
