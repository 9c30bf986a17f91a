// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that builds XML tag by tag and writes it to an IStream.
    /// WriteStartTag takes the element's local name, namespace URI, attributes as an IPropertySet,
    /// extra bindings as IXMLNamespaces and an isEmpty flag, while WriteEndTag takes no name.
    /// IXMLSerializer.WriteObject accepts an instance.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("381698C9-AB53-41A4-A488-A6940F701700"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLWriter
    {
        /// <summary>
        /// WriteTo takes the same IStream type that MemoryBlobStreamClass implements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] void WriteTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream outputStream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void WriteStartTag([In, MarshalAs(UnmanagedType.BStr)] string localName, [In, MarshalAs(UnmanagedType.BStr)] string uri, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet attributes, [In, MarshalAs(UnmanagedType.Interface)] IXMLNamespaces namespaces, [In] bool isEmpty);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void WriteEndTag();
    }
}
