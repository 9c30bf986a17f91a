// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Coclass implementation of <see cref="IFileName" /> interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("53DA75DF-D01A-11D2-9F27-00C04F6BC69E"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FileNameClass : FileName, IName, IFileName, IPersistStream
    {
        /// <summary>
        /// Explicit interface implementation: NameString can be reached only through an IName
        /// reference, not through FileNameClass or IFileName. Both accessors are InternalCall and
        /// go to the native object.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        // Methods:

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Open();
        /// <summary>
        /// GetClassID, IsDirty, Load, Save and GetSizeMax form the IPersistStream side, which
        /// writes this object to a COM stream and restores it. GetClassID returns the class GUID
        /// through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID([System.Runtime.InteropServices.Out] out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Reads from the stream's current position under IPersistStream. The stream must therefore
        /// be positioned at the data an earlier Save wrote, and a mismatch surfaces as a
        /// COMException from the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag: nonzero clears the dirty state after writing, and zero
        /// leaves it set, as IPersistStream defines for saving a copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        /// <summary>
        /// Gives an upper bound in bytes for Save as an unsigned 64-bit struct, so a buffer or
        /// stream can be sized before writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax([System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Backs IFileName.Path. Unlike NameString it is public, so it can be used on the class
        /// itself or through the FileName and IFileName interfaces.
        /// </summary>
        public virtual extern string Path { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
