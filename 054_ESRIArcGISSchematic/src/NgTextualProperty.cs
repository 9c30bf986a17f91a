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
    /// Lets callers write new NgTextualProperty() to get an NgTextualPropertyClass object from COM.
    /// The interface adds nothing and exposes the members inherited from INgTextualProperty.
    /// </summary>
    [ComImport, Guid("8E255DD2-233F-4D75-80FC-3217B00CBEF5"), CoClass(typeof(NgTextualPropertyClass))]
    public interface NgTextualProperty : INgTextualProperty
    {
    }
}
