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
    /// Lets new AnnotationExpressionParser() create the AnnotationExpressionParserClass COM object,
    /// which callers use through IAnnotationExpressionParser because this interface declares no
    /// members of its own.
    /// </summary>
    [ComImport, Guid("F7C1DC64-A54C-4704-A0DC-4146A2D8A611"), CoClass(typeof(AnnotationExpressionParserClass))]
    public interface AnnotationExpressionParser : IAnnotationExpressionParser
    {
    }
}
