// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface that loads an object from an XML string when the caller names its
    /// type by TypeName and TypeNamespaceURI, the same pair IXMLSerializeData exposes as
    /// properties; the result is a raw IUnknown to cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B76000FE-A651-4A7F-AB5A-32574CD0CC11"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLSerializerAlt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)] object LoadFromString([In, MarshalAs(UnmanagedType.BStr)] string Xml, [In, MarshalAs(UnmanagedType.BStr)] string TypeName, [In, MarshalAs(UnmanagedType.BStr)] string TypeNamespaceURI);
    }
}
