// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface for walking XML element by element: ReadFrom takes the IStream
    /// holding the XML, OpenElement, NextElement and CloseElement move through it, and
    /// NamespaceURI, HasElementChildren and IsLastChild are read-only reports.
    /// IXMLSerializer.ReadObject accepts an instance of this interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("695F80E2-12E1-4F3F-9D3B-0D3BA792550C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLReader
    {
        /// <summary>
        /// A MemoryBlobStreamClass instance implements IStream and so can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReadFrom([In, MarshalAs(UnmanagedType.Interface)] IStream inputStream);
        string NamespaceURI { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        bool HasElementChildren { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        bool IsLastChild { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void OpenElement();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void NextElement();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void CloseElement();
    }
}
