// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("1D22DD20-CC16-44E4-9529-80CC4B050F75"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLWriterClass : XMLWriter, IXMLWriter
    {
        /// <summary>
        /// WriteTo is the only member that takes an output IStream, and the two tag methods take no
        /// stream at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteTo([In, MarshalAs(UnmanagedType.Interface)] IStream outputStream);

        /// <summary>
        /// attributes is a property set and namespaces an XMLNamespaces object. isEmpty is passed
        /// as a bool. WriteEndTag takes no name, so the native writer tracks which start tag it
        /// closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void WriteStartTag([In, MarshalAs(UnmanagedType.BStr)] string localName, [In, MarshalAs(UnmanagedType.BStr)] string uri, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet attributes, [In, MarshalAs(UnmanagedType.Interface)] IXMLNamespaces namespaces, [In] bool isEmpty);

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void WriteEndTag();
    }
}
