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
    /// The CoClass attribute maps new NgLinks() onto NgLinksClass. The resulting object is used
    /// through this empty interface, which takes all its members from INgLinks.
    /// </summary>
    [ComImport, Guid("617F1E2A-EE48-414A-B77A-D3712DAB80F7"), CoClass(typeof(NgLinksClass))]
    public interface NgLinks : INgLinks
    {
    }
}
