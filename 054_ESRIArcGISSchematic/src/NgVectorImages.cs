// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Gives INgVectorImages a constructible name. Calling new NgVectorImages() builds
    /// NgVectorImagesClass via COM interop and returns it typed as this empty interface.
    /// </summary>
    [ComImport, Guid("C1F49B28-2A2D-4A84-A11C-E672FFCF6244"), CoClass(typeof(NgVectorImagesClass))]
    public interface NgVectorImages : INgVectorImages
    {
    }
}
