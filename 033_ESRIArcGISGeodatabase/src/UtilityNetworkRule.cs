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
    /// Creatable COM interface: new UtilityNetworkRule() instantiates UtilityNetworkRuleClass
    /// through the CoClass attribute, and through this type exposes only members inherited from
    /// IUtilityNetworkRule.
    /// </summary>
    [ComImport, Guid("0FF500FD-3F6A-4599-BB72-A5ADCCBED2F9"), CoClass(typeof(UtilityNetworkRuleClass))]
    public interface UtilityNetworkRule : IUtilityNetworkRule
    {
    }
}
