// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Holds a named message with a namespace URI and serializes it as XML to or from a COM stream.
    /// The property accessors come first, each getter before its setter, so the slots run get/set
    /// Name, get/set NamespaceURI, ReadXML, WriteXML.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FBA1072F-306D-440F-ACF7-003B9B77F3B6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMessage
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string NamespaceURI { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The stream is passed as an interface pointer of this library's IStream, which carries
        /// the standard IStream IID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadXML([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteXML([In, MarshalAs(UnmanagedType.Interface)] IStream pStream);
    }
}
