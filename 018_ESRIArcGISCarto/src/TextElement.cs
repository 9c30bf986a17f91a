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
    /// COM interface exposing only the members of IElement; because of its CoClass attribute, new
    /// TextElement() creates a TextElementClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("F22B21AB-C421-4048-9443-9343CB53FB60"), CoClass(typeof(TextElementClass))]
    public interface TextElement : IElement
    {
    }
}
