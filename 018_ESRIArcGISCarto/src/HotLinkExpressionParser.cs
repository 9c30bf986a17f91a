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
    /// `new HotLinkExpressionParser()` creates a HotLinkExpressionParserClass object, which callers
    /// reach through the general IAnnotationExpressionParser members only.
    /// </summary>
    [ComImport, Guid("C79C970C-F94D-4967-A8A7-7128910A4326"), CoClass(typeof(HotLinkExpressionParserClass))]
    public interface HotLinkExpressionParser : IAnnotationExpressionParser
    {
    }
}
