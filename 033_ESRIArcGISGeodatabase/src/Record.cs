// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty wrapper over IRecord: the CoClass attribute lets `new Record()` create a
    /// RecordClass object typed by this interface.
    /// </summary>
    [ComImport, Guid("35ADA03F-97A3-4A98-B02D-865E631446A0"), CoClass(typeof(RecordClass))]
    public interface Record : IRecord
    {
    }
}
