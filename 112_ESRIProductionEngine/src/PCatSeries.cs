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
    /// Adds nothing to IPCatSeries; the CoClass attribute turns new PCatSeries() into creation of a
    /// PCatSeriesClass instance.
    /// </summary>
    [ComImport, Guid("909BED59-8F3A-46EB-8A2B-188F763B673F"), CoClass(typeof(PCatSeriesClass))]
    public interface PCatSeries : IPCatSeries
    {
    }
}
