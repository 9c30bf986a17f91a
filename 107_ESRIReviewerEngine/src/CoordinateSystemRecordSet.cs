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
    /// new CoordinateSystemRecordSet() creates CoordinateSystemRecordSetClass via the CoClass
    /// attribute. Its members come only from ICoordinateSystemRecordSet.
    /// </summary>
    [ComImport, Guid("DB407E92-C868-432F-B2E7-D7E4088D6171"), CoClass(typeof(CoordinateSystemRecordSetClass))]
    public interface CoordinateSystemRecordSet : ICoordinateSystemRecordSet
    {
    }
}
