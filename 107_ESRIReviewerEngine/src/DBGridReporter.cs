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
    /// new DBGridReporter() creates DBGridReporterClass, seen through ITrackCancel alone. Any other
    /// interface must be reached by casting.
    /// </summary>
    [ComImport, Guid("24454F3E-29F2-4405-85A6-1F79FF411806"), CoClass(typeof(DBGridReporterClass))]
    public interface DBGridReporter : ESRI.ArcGIS.esriSystem.ITrackCancel
    {
    }
}
