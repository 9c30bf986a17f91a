// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets new GlobeControl() create the GlobeControlClass COM object through the CoClass
    /// attribute; it adds no members, so callers work through IGlobeControlDefault.
    /// </summary>
    [ComImport, Guid("86CC010D-958E-44EE-BF93-36EACDC0413B"), CoClass(typeof(GlobeControlClass))]
    public interface GlobeControl : IGlobeControlDefault
    {
    }
}
