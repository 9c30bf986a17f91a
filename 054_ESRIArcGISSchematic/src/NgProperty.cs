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
    /// Pairs INgProperty with its NgPropertyClass coclass, so new NgProperty() builds that object.
    /// The Guid identifies the interface when COM casts the object to it.
    /// </summary>
    [ComImport, Guid("F295093A-BAA1-4C46-BABB-61604B46B8E7"), CoClass(typeof(NgPropertyClass))]
    public interface NgProperty : INgProperty
    {
    }
}
