// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new SimpleLineCallout() construct a SimpleLineCalloutClass, seen
    /// by callers only through its ISimpleLineCallout members.
    /// </summary>
    [ComImport, Guid("30F9EF2C-4AA6-45AA-882C-1967391471BF"), CoClass(typeof(SimpleLineCalloutClass))]
    public interface SimpleLineCallout : ESRI.ArcGIS.Display.ISimpleLineCallout
    {
    }
}
