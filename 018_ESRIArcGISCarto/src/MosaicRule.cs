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
    /// Pairs IMosaicRule with MosaicRuleClass through CoClass, so new MosaicRule() yields that
    /// class; the interface itself declares no additional members.
    /// </summary>
    [ComImport, Guid("C4A7AAB3-0C8B-4259-B7EB-11E1F4817C1C"), CoClass(typeof(MosaicRuleClass))]
    public interface MosaicRule : IMosaicRule
    {
    }
}
