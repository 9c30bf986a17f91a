// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares one method, get_Items, which takes a class name, a style set and a category as
    /// three BSTR strings in that order and returns an IEnumStyleGalleryItem interface pointer.
    /// </summary>
    [ComImport, Guid("8CC354B8-D7F8-469E-9337-4D61C8B2CC27"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStyleGallery
    {
            IEnumStyleGalleryItem get_Items([In, MarshalAs(UnmanagedType.BStr)] string ClassName, [In, MarshalAs(UnmanagedType.BStr)] string styleSet, [In, MarshalAs(UnmanagedType.BStr)] string Category);
    }
}
