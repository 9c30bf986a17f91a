// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Lets C# code write `new ImageDisplay()`: the CoClass attribute turns that into creating an
    /// ImageDisplayClass instance, typed as IImageDisplay with no extra members.
    /// </summary>
    [ComImport, Guid("59A9C63B-361B-41CE-B22F-5F3A14645B43"), CoClass(typeof(ImageDisplayClass))]
    public interface ImageDisplay : IImageDisplay
    {
    }
}
