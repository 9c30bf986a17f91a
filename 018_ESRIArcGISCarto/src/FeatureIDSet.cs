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
    /// Declaring this interface with ComImport and CoClass makes `new FeatureIDSet()` create a
    /// FeatureIDSetClass object, which callers reach through IFeatureIDSet.
    /// </summary>
    [ComImport, Guid("02EE3F34-B282-4CA9-A540-0A3C80066A3B"), CoClass(typeof(FeatureIDSetClass))]
    public interface FeatureIDSet : IFeatureIDSet
    {
    }
}
