// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Coclass that offers IMessage for XML reading and writing and IPersistStream for stream
    /// persistence. Both sides take the same COM IStream type.
    /// </summary>
    [ComImport, Guid("54CB6015-F552-4E66-92B0-3CCD78703A14"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BinaryMessageClass : BinaryMessage, IMessage, IPersistStream
    {
        /// <summary>
        /// Both accessors marshal as BSTR; the setter's In attribute sends the string one way only.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string NamespaceURI { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Both XML methods take the stream as a COM interface pointer, so a managed stream has to
        /// be exposed as IStream before it is passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadXML([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteXML([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        /// <summary>
        /// The class ID comes back through the out parameter, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Under IPersistStream, Load reads from the stream's current position, so the stream
        /// should be positioned where a matching Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int, not a bool: a nonzero value asks the object to clear its dirty
        /// state after the write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Reports an upper bound in bytes for Save, as an unsigned 64-bit struct, so the target
        /// can be sized before writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
