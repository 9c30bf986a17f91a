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
    /// Empty COM-imported interface over IRoundingRule. Through the CoClass attribute, new
    /// RoundingRule() instantiates RoundingRuleClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("4A8CF2F7-0EF5-48BC-BB98-CC1ECC979912"), CoClass(typeof(RoundingRuleClass))]
    public interface RoundingRule : IRoundingRule
    {
    }
}
