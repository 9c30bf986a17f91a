// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Serializer with two ways in. ReadObject and WriteObject are explicit IXMLSerializer members
    /// that work through an IXMLReader or an IXMLWriter. SaveToString and LoadFromString are public
    /// and work on a whole string.
    /// </summary>
    [ComImport, Guid("5339325A-AC2D-4F4A-8E2E-8D29650892A6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLSerializerClass : XMLSerializer, IXMLSerializer
    {
        /// <summary>
        /// ReadObject can be reached only through an IXMLSerializer reference. Flags goes out as a
        /// raw IUnknown, and the result comes back as object for the caller to cast. The fully
        /// qualified attribute names change nothing about marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] extern object ESRI.ArcGIS.esriSystem.IXMLSerializer.ReadObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLReader pReader, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet Properties, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Flags);

        /// <summary>
        /// WriteObject takes the writer, a property set, Flags, the element name and the namespace
        /// URI to write under, and obj as a raw IUnknown. It returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] extern void ESRI.ArcGIS.esriSystem.IXMLSerializer.WriteObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLWriter pWriter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet Properties, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Flags, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string elementName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string elementNamespaceURI, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object obj);

        /// <summary>
        /// SaveToString returns a string and LoadFromString takes one, so the output of one has the
        /// type the other accepts. Both calls take a Properties set and a Reserved set, and obj
        /// travels as a raw IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveToString([In, MarshalAs(UnmanagedType.IUnknown)] object obj, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Reserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object LoadFromString([In, MarshalAs(UnmanagedType.BStr)] string fromString, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Reserved);
    }
}
