// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// The CoClass attribute maps new NAServerRecordSet() onto NAServerRecordSetClass, whose
    /// members are reached through INAServerRecordSet.
    /// </summary>
    [ComImport, Guid("4CC385DA-45F9-4D00-8529-9E0DFF70D8D1"), CoClass(typeof(NAServerRecordSetClass))]
    public interface NAServerRecordSet : INAServerRecordSet
    {
    }
}
