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
    /// Creatable alias: new MTMaskingRuleManager() yields an MTMaskingRuleManagerClass instance,
    /// reached through ICDBManager.
    /// </summary>
    [ComImport, Guid("6447D9A7-484B-4359-8317-964948302F9A"), CoClass(typeof(MTMaskingRuleManagerClass))]
    public interface MTMaskingRuleManager : ICDBManager
    {
    }
}
