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
    /// Adds no members to IElementCollection. The CoClass attribute lets callers write new
    /// ElementCollection() to obtain an ElementCollectionClass object.
    /// </summary>
    [ComImport, Guid("AC726077-C570-4D59-983E-B4D0F791E910"), CoClass(typeof(ElementCollectionClass))]
    public interface ElementCollection : IElementCollection
    {
    }
}
