/*
 * Declares a COM class that the runtime binds to the registered component with this GUID. Every
 * member is extern with InternalCall, so each call goes straight to the native object and no logic
 * runs in C#. IElementCollection gives access to the stored elements, and IPersist and
 * IPersistStream save and restore them. Because of ClassInterfaceType.None, callers reach the
 * object only through those interfaces. The type-library flag (short)2 is the numeric form of
 * TypeLibTypeFlags.FCanCreate, so the class is marked creatable.
 */
namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// An element collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("CE8F3972-E9BE-11D1-A232-080009B6F22B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ElementCollectionClass : ESRI.ArcObjects.Core.ElementCollection, IElementCollection, IPersist, IPersistStream {
        
        /// <summary>
        /// LinkedFeatureID carries [Optional], so a C# caller may leave it out, and default(int),
        /// which is 0, is passed in its place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Optional] int LinkedFeatureID);
        
        /// <summary>
        /// Both results come back through out parameters, and the element arrives as a runtime
        /// callable wrapper typed as IElement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryItem([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IElement Element, [System.Runtime.InteropServices.Optional] out int LinkedFeatureID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// The public GetClassID above answers callers holding an IPersist reference. This explicit
        /// implementation is reached only through an IPersistStream reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersistStream.GetClassID(out System.Guid pClassID);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL passed as int; under IPersistStream a nonzero value asks the
        /// object to clear its dirty state once writing succeeds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.InAttribute()] int fClearDirty);
        
        /// <summary>
        /// Reports, as an unsigned 64-bit _ULARGE_INTEGER, an upper bound in bytes on what Save
        /// would write. A caller can use it to size a stream before saving.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
