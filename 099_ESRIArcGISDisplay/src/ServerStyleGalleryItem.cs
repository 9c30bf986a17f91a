// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new ServerStyleGalleryItem() construct a
    /// ServerStyleGalleryItemClass, seen by callers only through its IStyleGalleryItem members.
    /// </summary>
    [ComImport, Guid("F2921E6F-300B-41A3-BBA2-754089E74E54"), CoClass(typeof(ServerStyleGalleryItemClass))]
    public interface ServerStyleGalleryItem : IStyleGalleryItem
    {
    }
}
