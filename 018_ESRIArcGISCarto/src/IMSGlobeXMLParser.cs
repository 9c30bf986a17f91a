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
    /// Lets new IMSGlobeXMLParser() create the coclass named in its CoClass attribute, typed as
    /// this interface. All its members are inherited.
    /// </summary>
    [ComImport, Guid("FE6646EE-EE88-4EE3-AA8A-4CD303C46BA1"), CoClass(typeof(IMSGlobeXMLParserClass))]
    public interface IMSGlobeXMLParser : IIMSGlobeXMLParser
    {
    }
}
