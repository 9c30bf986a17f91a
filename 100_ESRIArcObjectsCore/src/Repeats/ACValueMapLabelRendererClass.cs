/*
 * Wraps a creatable COM renderer whose entries are stored and managed by the COM object itself,
 * since the class keeps no fields. Add supplies a whole entry in one call. The get_ and set_ pairs
 * then read or change one part of the entry chosen by Index: its range type, value, label, upper
 * or lower bound. Remove drops one entry by position and Clear drops them all. The IPersistStream
 * and IClone members save, restore, copy and compare the whole renderer.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3D7551D0-6EEF-4DC8-9098-99C9925EB233")]
    [ClassInterface((short)0)]
    [ComImport()]
    public class ACValueMapLabelRendererClass : ACValueMapLabelRenderer, IACValueMapLabelRenderer, IACLabelRenderer, IACValueMapRenderer, IACRenderer, IACAxl, IPersistStream, IClone, IPersist {
        
        /// <summary>
        /// SpecialName marks these get_/set_ methods as accessors of indexed properties; Index
        /// picks the entry, and the same Index must be used with each set_ method to change that
        /// entry.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern acRangeType get_RangeType([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_RangeType([In] int Index, [In] acRangeType range);
        
        /// <summary>
        /// The entry's value travels as a BSTR in both directions, marshaled to and from a .NET
        /// string.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Value([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// The label is text apart from the value, so an entry can show a caption that differs from
        /// the value it matches.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Label([In] int Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Label([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Label);
        
        /// <summary>
        /// Both bounds cross the boundary as BSTR strings rather than numbers, so a caller gives
        /// numeric bounds as text.
        /// </summary>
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
        /// Takes a whole entry at once: the symbol as an interface pointer, its acRangeType, then
        /// four strings in the order Value, Label, lower, upper. Lower comes before upper here,
        /// while the accessors above are declared with upper first, so positional arguments must
        /// follow this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IACSymbol Symbol, [In] acRangeType range, [In] [MarshalAs(UnmanagedType.BStr)] string Value, [In] [MarshalAs(UnmanagedType.BStr)] string Label, [In] [MarshalAs(UnmanagedType.BStr)] string lower, [In] [MarshalAs(UnmanagedType.BStr)] string upper);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Removes by position, taking the same Index the accessors use, rather than by value or
        /// label.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        
        /// <summary>
        /// IPersist and IPersistStream each declare GetClassID, so this public method and the
        /// explicit one below give each interface its own binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// Writes every entry's state to pstm for Load to read back; a nonzero fClearDirty, such as
        /// 1, asks the object to reset its dirty state afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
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
