// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the creatable COM class behind Message: a message with BSTR Name and NamespaceURI
    /// properties that ReadXML and WriteXML load from or save to XML in an IStream. A
    /// MemoryBlobStreamClass instance can serve as that stream, since it implements IStream.
    /// </summary>
    [ComImport, Guid("C9D80BDA-977B-4DE4-95A9-B6955E543C0B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MessageClass : Message, IMessage
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string NamespaceURI { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadXML([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteXML([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
    }
}
