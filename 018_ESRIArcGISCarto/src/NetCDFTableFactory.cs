// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM-imported interface over ITableFactory whose CoClass NetCDFTableFactoryClass is what new
    /// NetCDFTableFactory() creates; all members are inherited from ITableFactory.
    /// </summary>
    [ComImport, Guid("8E963A4D-54D3-4F26-86BB-35B0FC98948F"), CoClass(typeof(NetCDFTableFactoryClass))]
    public interface NetCDFTableFactory : ITableFactory
    {
    }
}
