// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// CoClass interface: new MTMaskingRule() creates an MTMaskingRuleClass object, used through
    /// the ICDBObject members it inherits.
    /// </summary>
    [ComImport, Guid("872BBD33-E858-4752-9AB1-9E1AD68818EF"), CoClass(typeof(MTMaskingRuleClass))]
    public interface MTMaskingRule : ICDBObject
    {
    }
}
