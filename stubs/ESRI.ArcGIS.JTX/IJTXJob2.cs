// Stands in for the workflow manager's IJTXJob2 interface (not served): the members the custom steps call.
using System;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.JTX
{
    public interface IJTXJob2 : IJTXJob
    {
        IPolygon AOIExtent { get; set; }
        IJTXDatabase ActiveDatabase { get; }
        object JobType { get; }
        string VersionName { get; set; }
        void Store();
    }
}
