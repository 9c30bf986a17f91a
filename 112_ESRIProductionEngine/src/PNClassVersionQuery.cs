// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Adds no members to ICDBObject; new PNClassVersionQuery() compiles into creating
    /// PNClassVersionQueryClass and returns it through this interface.
    /// </summary>
    [ComImport, Guid("8F7BFABD-56B2-431B-B298-9E46609A79B2"), CoClass(typeof(PNClassVersionQueryClass))]
    public interface PNClassVersionQuery : ICDBObject
    {
    }
}
