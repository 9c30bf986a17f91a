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
    /// Text3DElement() creates a Text3DElementClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("7967890F-6156-4483-9271-FE2282A6D340"), CoClass(typeof(Text3DElementClass))]
    public interface Text3DElement : IElement
    {
    }
}
