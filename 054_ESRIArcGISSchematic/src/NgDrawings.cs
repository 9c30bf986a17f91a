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
    /// Lets callers write new NgDrawings(). The compiler creates the NgDrawingsClass coclass and
    /// returns it as this interface, whose members all come from INgDrawings.
    /// </summary>
    [ComImport, Guid("BB520940-2B48-43D8-A708-2756FD9976AD"), CoClass(typeof(NgDrawingsClass))]
    public interface NgDrawings : INgDrawings
    {
    }
}
