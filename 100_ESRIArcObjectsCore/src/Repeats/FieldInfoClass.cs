/*
 * Makes a creatable COM class usable from managed code. Every method is extern with InternalCall,
 * so none has a managed body, and the runtime forwards each call to the COM object registered
 * under the Guid. The persistence members follow the COM IPersistStream pattern: Save writes the
 * object's state to a stream, GetSizeMax reports how much room that needs, and Load restores the
 * state from a stream written that way.
 */
namespace ESRI.ArcObjects.Core
{
    using System;

    /// <summary>
    /// Coclass implementation of <see cref="IFieldInfo" /> interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("A2BAAE2D-969B-11D2-AE77-080009EC732A"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FieldInfoClass : FieldInfo, IFieldInfo, IPersistStream, IPersist
    {
        // Methods:

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([System.Runtime.InteropServices.Out] out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads the object's state from the stream's current position, so the stream must hold
        /// data that Save wrote for this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// As in IPersistStream, a nonzero fClearDirty clears the object's dirty flag after
        /// writing, and zero leaves the flag as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        /// <summary>
        /// Gives an upper bound, in bytes, for what Save would write, so a caller can size a stream
        /// before saving into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// This explicit implementation is reached only through an IPersist reference. Calls on the
        /// class itself, or through IPersistStream, go to the public GetClassID above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID([System.Runtime.InteropServices.Out] out System.Guid pClassID);
    }
}
