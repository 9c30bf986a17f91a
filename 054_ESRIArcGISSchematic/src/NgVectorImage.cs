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
    /// ComImport and CoClass make NgVectorImage creatable: new NgVectorImage() yields an
    /// NgVectorImageClass object. The interface declares nothing itself and relies on
    /// INgVectorImage for its members.
    /// </summary>
    [ComImport, Guid("8E134A58-7261-497C-9184-6A56C775E77E"), CoClass(typeof(NgVectorImageClass))]
    public interface NgVectorImage : INgVectorImage
    {
    }
}
