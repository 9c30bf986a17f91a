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
    /// CoClass maps new JSONDeserializerGdb() to a JSONDeserializerGdbClass instance, seen through
    /// the IJSONDeserializer interface.
    /// </summary>
    [ComImport, Guid("72157F03-92D6-4812-BCDB-E34AB87E2191"), CoClass(typeof(JSONDeserializerGdbClass))]
    public interface JSONDeserializerGdb : IJSONDeserializer
    {
    }
}
