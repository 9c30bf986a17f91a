/*
 * Declares a creatable COM class with no managed method bodies: every member is an InternalCall
 * extern, so the runtime forwards each call to the COM object registered under the Guid attribute.
 * The indexed accessors read and write the fields of one entry (range type, value, label, lower
 * and upper bound) chosen by an integer Index. Add, Remove and Clear manage those entries. Load,
 * Save and GetSizeMax handle stream persistence, and Clone, Assign, IsEqual and IsIdentical handle
 * copying and comparison.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ClassInterface((short)0) is ClassInterfaceType.None, so no class interface is generated and
    /// the members are reached through the implemented interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("05B3287E-DB2B-436B-BB3D-B01EF5236446")]
    [ClassInterface((short)0)]
    [ComImport()]
    public class ACValueMapRendererClass : ACValueMapRenderer, IACValueMapRenderer, IACRenderer, IACAxl, IPersistStream, IClone, IPersist {
        
        /// <summary>
        /// The SpecialName get_/set_ pairs are accessor methods of indexed properties. Index
        /// selects the entry, and its valid range is enforced by the COM object, not by this
        /// declaration.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern acRangeType get_RangeType([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_RangeType([In] int Index, [In] acRangeType range);
        
        /// <summary>
        /// The string results and arguments are marshalled as COM BSTRs, so managed strings are
        /// converted on every call.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Value([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Label([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Label);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_upper([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_upper([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_lower([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_lower([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Add supplies every field of one entry in a single call. Note that lower comes before
        /// upper here, while the accessors list upper first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IACSymbol Symbol, [In] acRangeType range, [In] [MarshalAs(UnmanagedType.BStr)] string Value, [In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] [MarshalAs(UnmanagedType.BStr)] string lower, [In] [MarshalAs(UnmanagedType.BStr)] string upper);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        /// <summary>
        /// The explicit IPersistStream implementation binds interface calls to this declaration,
        /// while the public GetClassID serves callers through IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is an integer flag rather than a bool: following the IPersistStream
        /// convention, a non-zero value asks the object to clear its dirty state after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The upper bound on the bytes Save would write is returned through an out
        /// _ULARGE_INTEGER, the 64-bit COM structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
    
}
