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
    /// Combines IEnvironment with ICDBEvents_Event so callers can subscribe to OnCKBChange and
    /// OnCDRChange.
    /// </summary>
    [ComImport, Guid("4D9A9EBB-E84A-4A90-AA1C-C5009CCE536C"), CoClass(typeof(CDBEnvironmentClass))]
    public interface CDBEnvironment : IEnvironment, ICDBEvents_Event
    {
    }
}
