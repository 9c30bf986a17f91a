// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members, so an object obtained as this type must be cast to IStyleGalleryItem2
    /// or IStyleGalleryItem3 before anything can be read.
    /// </summary>
    [ComImport, Guid("F48FC0C7-368B-4EDD-8575-F0FA6F12C651"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStyleGalleryItem
    {
    }
}
