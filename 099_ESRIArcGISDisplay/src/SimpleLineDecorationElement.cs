// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new SimpleLineDecorationElement() construct a
    /// SimpleLineDecorationElementClass, reached only through the members of
    /// ISimpleLineDecorationElement.
    /// </summary>
    [ComImport, Guid("F240BC84-D8DB-4F3F-BCB6-6D6C84FEB584"), CoClass(typeof(SimpleLineDecorationElementClass))]
    public interface SimpleLineDecorationElement : ESRI.ArcGIS.Display.ISimpleLineDecorationElement
    {
    }
}
