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
    /// new NgDirectProperty() becomes creation of NgDirectPropertyClass because of CoClass. Members
    /// are inherited from INgDirectProperty.
    /// </summary>
    [ComImport, Guid("5B8DD5F5-5901-411C-A668-259B32197C32"), CoClass(typeof(NgDirectPropertyClass))]
    public interface NgDirectProperty : INgDirectProperty
    {
    }
}
