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
    /// Through CoClass, new NgAttributeScript() creates NgAttributeScriptClass and returns it as
    /// this type. The members are those of INgAttributeScript.
    /// </summary>
    [ComImport, Guid("FFB9C66F-4B59-4575-AF00-5501E401235E"), CoClass(typeof(NgAttributeScriptClass))]
    public interface NgAttributeScript : INgAttributeScript
    {
    }
}
