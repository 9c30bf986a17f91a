/*
 * Declares managed wrappers for several creatable COM classes: marker, polygon, text and TrueType
 * symbols, a simple renderer and a value-map label renderer. Each class is a ComImport shell whose
 * Guid is the CLSID the runtime uses to create the native object. Its extern InternalCall members
 * have no managed body, so every call is forwarded by the runtime to the COM object through the
 * matching interface. All of them expose the same persistence and cloning members. The value-map
 * label renderer adds a list of entries built with Add and read or changed per index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach the object only through the interfaces in the base list. FCanCreate marks the coclass
    /// as creatable, which is what lets managed code construct it with new and have the runtime
    /// activate the native object by this CLSID.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("7FE0318E-3246-483F-9590-ED69E9C09AF8")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACSimpleMarkerSymbolClass : ACSimpleMarkerSymbol, IACAxl, IACSimpleMarkerSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
        /// <summary>
        /// Public implementation of IPersist's GetClassID, filling pClassID with the CLSID of the
        /// native object behind this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// IPersistStream redeclares GetClassID in its own vtable, so this explicit implementation
        /// binds that slot as well; without it the interface would lack a mapping for the inherited
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// Dirty-state query from IPersistStream, forwarded unchanged to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads the object's state from pstm. The stream is handed over as a COM interface
        /// pointer, so it must be positioned where a previous Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// Writes the object's state to pstm. fClearDirty stands in for a COM BOOL: any nonzero
        /// value asks the object to reset its dirty flag after writing, while zero leaves it as it
        /// was, as when saving a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        /// <summary>
        /// Reports, in a 64-bit unsigned structure, the most bytes Save may write, so a caller can
        /// size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the new copy typed only as IClone; callers cast it to the symbol interface they
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Copies the state of src into this existing object instead of creating a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        /// <summary>
        /// Compares the contents of this object with other through the native IClone
        /// implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        /// <summary>
        /// Separate IClone test alongside IsEqual; the comparison itself runs in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);
            
    }

    /// <summary>
    /// Wrapper for the simple polygon symbol coclass; same creation rules and persistence members
    /// as the marker symbol, but it also implements IACSimplePolygonSymbol instead of the marker
    /// interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("72341CC3-1A6B-4EE9-9810-BA77FD277A2A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACSimplePolygonSymbolClass : ACSimplePolygonSymbol, IACAxl, IACSimplePolygonSymbol, IACSymbol, IPersist, IPersistStream, IClone
    {
        /// <summary>
        /// Satisfies IPersist; the explicit IPersistStream version below covers the second vtable
        /// slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit binding for IPersistStream's own GetClassID slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// Nonzero fClearDirty clears the dirty flag once the write succeeds; zero keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The result is typed IClone and must be cast back to a polygon symbol interface before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);
    }

    /// <summary>
    /// Wrapper for the simple renderer coclass; it implements IACRenderer and IACSimpleRenderer in
    /// place of a symbol interface, but persists and clones the same way.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("EE16A1E6-BDE9-47ED-BE03-D711DB3102E5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACSimpleRendererClass : ACSimpleRenderer, IACAxl, IACRenderer, IACSimpleRenderer, IPersist, IPersistStream, IClone
    {
        /// <summary>
        /// Public IPersist implementation returning this coclass's CLSID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit binding needed because IPersistStream carries its own GetClassID slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// fClearDirty is an int standing in for a COM BOOL; zero leaves the dirty flag set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// A clone of a renderer comes back as IClone and needs a cast to IACRenderer or
        /// IACSimpleRenderer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);
    }

    /// <summary>
    /// Wrapper for the text marker symbol coclass; it implements both IACTextMarkerSymbol and
    /// IACTextSymbol, so one object can be passed where either interface is expected.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("2C231F73-0467-473C-B257-23CE3B89D31C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACTextMarkerSymbolClass : ACTextMarkerSymbol, IACAxl, IACSymbol, IACTextMarkerSymbol, IACTextSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit IPersistStream binding alongside the public IPersist method above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// Nonzero fClearDirty resets the dirty flag after the write; zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the copy as IClone; cast it to IACTextMarkerSymbol or IACTextSymbol as needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

    }

    /// <summary>
    /// Wrapper for the text symbol coclass; unlike the text marker symbol it implements
    /// IACTextSymbol without the marker interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("22E484B7-1AE7-4B13-92AA-3E081D00B539")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACTextSymbolClass : ACTextSymbol, IACAxl, IACSymbol, IACTextSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit binding for IPersistStream's GetClassID slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// fClearDirty stands in for a COM BOOL, where nonzero clears the dirty flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Overwrites this symbol's state with that of src rather than allocating a new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

    }

    /// <summary>
    /// Wrapper for the TrueType marker symbol coclass, reachable through IACTrueTypeMarkerSymbol
    /// and the common symbol interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("58063155-BDED-4188-B996-A09A73E93F0A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACTrueTypeMarkerSymbolClass : ACTrueTypeMarkerSymbol, IACAxl, IACSymbol, IACTrueTypeMarkerSymbol, IPersist, IPersistStream, IClone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit IPersistStream binding; without it that interface's slot would have no mapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// Nonzero fClearDirty clears the dirty flag after the write; zero keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The copy is typed IClone and must be cast to the TrueType marker interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);
    }

    /// <summary>
    /// Wrapper for the value-map label renderer. It keeps a list of entries, each holding a symbol,
    /// a range type, a value, a label and lower and upper bounds. Entries are appended with Add and
    /// then read or changed field by field through the indexed accessors.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    [Guid("3D7551D0-6EEF-4DC8-9098-99C9925EB233")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ACValueMapLabelRendererClass : ACValueMapLabelRenderer, IACAxl, IACRenderer, IACLabelRenderer, IACValueMapRenderer, IACValueMapLabelRenderer, IPersist, IPersistStream, IClone
    {

        /// <summary>
        /// C# cannot declare named indexed properties for COM, so the indexed RangeType property
        /// appears as get_/set_ methods marked SpecialName; callers pass the entry index
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern acRangeType get_RangeType(
            [In]            
            int Index);
        /// <summary>
        /// Replaces the range type of the entry at Index, leaving its other fields as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_RangeType(
            [In]            
            int Index, 
            [In]            
            acRangeType range);

        /// <summary>
        /// Returns the entry's value as a string marshalled from a COM BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Value(
            [In]            
            int Index);
        /// <summary>
        /// Sets the entry's value, marshalled to the native object as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Value(
            [In]            
            int Index, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Value);

        /// <summary>
        /// Reads the label text stored for the entry at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label(
            [In]            
            int Index);
        /// <summary>
        /// Changes only the label of the entry at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Label(
            [In]            
            int Index, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Label);

        /// <summary>
        /// Upper bound of the entry, held as a string like every other bound and value here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Upper(
            [In]            
            int Index);
        /// <summary>
        /// Sets the entry's upper bound; it travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Upper(
            [In]            
            int Index, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Value);

        /// <summary>
        /// Lower bound of the entry at Index, returned as a BSTR-marshalled string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Lower(
            [In]            
            int Index);
        /// <summary>
        /// Sets the entry's lower bound without touching its upper bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Lower(
            [In]            
            int Index, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Value);

        /// <summary>
        /// Appends one entry carrying all six fields at once. Each string crosses as a BSTR, and
        /// the symbol is passed as an interface pointer. For example, two calls to Add leave two
        /// entries, and the accessors can then reach the second one by its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add(
            [MarshalAs(UnmanagedType.Interface)]
            [In]
            
            IACSymbol Symbol, 
            [In]            
            acRangeType range, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Value, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Label, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Lower, 
            [MarshalAs(UnmanagedType.BStr)]
            [In]
            
            string Upper);

        /// <summary>
        /// Removes every entry from the renderer's list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Removes the single entry at Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove(
            [In]            
            int Index);
        
        /// <summary>
        /// Public IPersist implementation for the renderer's CLSID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit binding for the IPersistStream copy of GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm);

        /// <summary>
        /// fClearDirty stands in for a COM BOOL; nonzero resets the dirty flag after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IStream pstm,
            [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Returns the renderer copy as IClone, which must be cast to reach the entry accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Copies src's state, including its entries as kept by the native object, into this
        /// renderer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical(
            [MarshalAs(UnmanagedType.Interface)]
            [In] IClone other);
 
    }
}
