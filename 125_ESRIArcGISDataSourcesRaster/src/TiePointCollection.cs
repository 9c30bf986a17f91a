// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Wraps ITiePointCollection in a memberless COM-imported interface. Through its CoClass
    /// mapping, new TiePointCollection() constructs a TiePointCollectionClass and returns it as
    /// this interface.
    /// </summary>
    [ComImport, Guid("A65FD463-260E-4F2C-98F9-652F55CE243E"), CoClass(typeof(TiePointCollectionClass))]
    public interface TiePointCollection : ITiePointCollection
    {
    }
}
