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
    /// Pairs a COM interface GUID with a CoClass, so C# code can use new on this interface to
    /// create the named class. All members come from the base interface.
    /// </summary>
    [ComImport, Guid("F26A2327-8D73-41A8-AB3F-2D6381DE9B36"), CoClass(typeof(IMSGlobeXMLNodeClass))]
    public interface IMSGlobeXMLNode : IIMSGlobeXMLNode
    {
    }
}
