// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Creating with new DBGridPattern() yields DBGridPatternClass, typed only as
    /// IXMLVersionSupport, so other members need a cast.
    /// </summary>
    [ComImport, Guid("E90E4593-9A35-4A33-94E4-7E7D590C429E"), CoClass(typeof(DBGridPatternClass))]
    public interface DBGridPattern : ESRI.ArcGIS.esriSystem.IXMLVersionSupport
    {
    }
}
