// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Reads and writes an XML-backed property set through path strings. Values cross COM as BSTRs,
    /// or as VARIANTs where MarshalAs Struct is given.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5152FB54-1912-4980-B642-D673047103D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXmlPropertySet
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetXml([In, MarshalAs(UnmanagedType.BStr)] string Path);
        void SetXml([In, MarshalAs(UnmanagedType.BStr)] string xml);
        /// <summary>
        /// Returns a VARIANT. SimpleGetProperty below returns the same lookup as a BSTR string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Path);
        void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [return: MarshalAs(UnmanagedType.BStr)]
        string SimpleGetProperty([In, MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// The result comes back through the out parameter as a VARIANT, not as the return value.
        /// The attribute name is passed apart from the element path.
        /// </summary>
        void GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.BStr)] string attribute, [MarshalAs(UnmanagedType.Struct)] out object Values);
    }
}
