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
    /// Every member is inherited from IPCatSeriesCollection; new PCatSeriesCollection() creates the
    /// PCatSeriesCollectionClass coclass behind this interface type.
    /// </summary>
    [ComImport, Guid("281DCC88-31B8-4BF1-9AFE-EA5661126622"), CoClass(typeof(PCatSeriesCollectionClass))]
    public interface PCatSeriesCollection : IPCatSeriesCollection
    {
    }
}
