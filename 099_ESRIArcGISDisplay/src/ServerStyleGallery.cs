// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Because of the CoClass attribute, new ServerStyleGallery() in C# creates a
    /// ServerStyleGalleryClass and returns it typed as IStyleGallery.
    /// </summary>
    [ComImport, Guid("05B939EA-B056-4A08-861F-6D8D6DE90B6B"), CoClass(typeof(ServerStyleGalleryClass))]
    public interface ServerStyleGallery : IStyleGallery
    {
    }
}
