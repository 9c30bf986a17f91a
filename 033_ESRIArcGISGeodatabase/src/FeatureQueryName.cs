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
    /// Exposes only IName with nothing added; new FeatureQueryName() creates the
    /// FeatureQueryNameClass coclass named in its attribute.
    /// </summary>
    [ComImport, Guid("433B31E9-4023-4E70-BC6A-B3CBA0E20BA2"), CoClass(typeof(FeatureQueryNameClass))]
    public interface FeatureQueryName : IName
    {
    }
}
