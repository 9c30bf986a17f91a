// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that turns objects into XML and back in two ways: SaveToString and
    /// LoadFromString work on whole strings, while WriteObject and ReadObject work through an
    /// IXMLWriter or IXMLReader so the object can sit inside a larger document. Each call takes
    /// IPropertySet options, and objects cross as raw IUnknown pointers, so the caller casts a
    /// loaded object to the interface it needs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("23B0FCDA-D732-458F-AF9B-BF81989772B9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLSerializer
    {
        /// <summary>
        /// Reserved is a second IPropertySet declared like Properties; passing null sends a null
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveToString([In, MarshalAs(UnmanagedType.IUnknown)] object obj, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Reserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object LoadFromString([In, MarshalAs(UnmanagedType.BStr)] string fromString, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Properties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet Reserved);
        /// <summary>
        /// WriteObject takes the element name and namespace URI the object is written under; Flags
        /// is an untyped IUnknown, so any COM object or null can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] void WriteObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLWriter pWriter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertySet Properties, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Flags, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string elementName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string elementNamespaceURI, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object obj);
        /// <summary>
        /// ReadObject takes no element name and returns the loaded object as IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ReadObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLReader pReader, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertySet Properties, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Flags);
    }
}
