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
    /// Empty COM interface over ICDBManager; new PCatSeriesManager() yields a
    /// PCatSeriesManagerClass object used through the inherited manager members.
    /// </summary>
    [ComImport, Guid("4A292E45-C287-4ECE-8374-4D4414B84D77"), CoClass(typeof(PCatSeriesManagerClass))]
    public interface PCatSeriesManager : ICDBManager
    {
    }
}
