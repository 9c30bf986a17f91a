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
    /// new NetWeight() creates a NetWeightClass object, seen through the INetWeight interface.
    /// </summary>
    [ComImport, Guid("81A6172D-7AD9-4930-9AF2-FAA29BE96972"), CoClass(typeof(NetWeightClass))]
    public interface NetWeight : INetWeight
    {
    }
}
