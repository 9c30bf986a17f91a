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
    /// Because it is declared with ComImport and CoClass, `new FeatureFindData()` creates a
    /// FeatureFindDataClass object that callers use through IFeatureFindData2.
    /// </summary>
    [ComImport, Guid("EC52D7B4-ADCD-4710-8D04-BC3F0AA74576"), CoClass(typeof(FeatureFindDataClass))]
    public interface FeatureFindData : IFeatureFindData2
    {
    }
}
